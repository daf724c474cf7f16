/*
 * A collectible that reacts when an object tagged Player enters its trigger. It destroys itself,
 * adds addPoints to the player's points, increments garbageCount and sets a hint for the first
 * four pickups.
 */
using UnityEngine;
using UnityEngine.UI;

public class Pickup : MonoBehaviour
{
    public PlayerMovement pm;
    public float addPoints;
    public Text hint;

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.tag == "Player")
        {
            // Destroy takes effect after the current frame, so the lines below still run.
            Destroy(gameObject);
            pm.points += addPoints;
            pm.garbageCount++;

            // From the fifth pickup on, no branch matches, so the hint keeps its last text.
            if (pm.garbageCount == 1)
            {
                hint.text = "Fuj..... co to tady je? Kde se to tu vzalo? To musím sebrat!";
            }

            if (pm.garbageCount == 2)
            {
                hint.text = "Tady je další!";
            }

            if (pm.garbageCount == 3)
            {
                hint.text = "A zase!";
            }

            if (pm.garbageCount == 4)
            {
                hint.text = "A další! Je tu toho čím dál víc! Kde se to tu bere?";
            }
        }
    }
}
