/*
 * Fix adds to progress; finished turns true at 1 and then stays true.
 */
using UnityEngine;

public class BuildingScript : MonoBehaviour
{
    public float progress;
    public bool finished;

    public void Fix(float amount)
    {
        progress += amount;
        finished |= progress >= 1f;
    }
}
