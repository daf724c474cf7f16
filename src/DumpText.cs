/*
 * Ends the run on contact with an object named Dump: it shows a hint, reveals the hidden buttons
 * and freezes the linked stopwatch.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class DumpText : MonoBehaviour
{
    public Text hint;
    public Stopwatch st;
    public GameObject buttons;

    private void Start()
    {
        buttons.SetActive(false);
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.name == "Dump")
        {
            hint.text = "Fuj... skládka! Řeknu to zítra ve škole, třeba mi s tím někdo pomůže.";
            buttons.SetActive(true);
            // Makes Stopwatch.Update return early, so the displayed time stops changing.
            st.isRunning = false;
        }
    }
}
