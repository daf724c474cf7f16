using UnityEngine;
using UnityEngine.UI;

public class Points : MonoBehaviour
{
    public PlayerMovement pm;
    public Text text;

    // Start is called before the first frame update
    void Start() { }

    // Update is called once per frame
    void Update()
    {
        // Rewritten every frame so the score follows the points on PlayerMovement.
        text.text = "Body: " + pm.points.ToString() + "/60";
    }
}
