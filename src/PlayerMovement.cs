/*
 * Holds the points and garbage count that Pickup and Points share via pm.
 */
using UnityEngine;

public class PlayerMovement : MonoBehaviour
{
    public float points;
    public int garbageCount;
}
