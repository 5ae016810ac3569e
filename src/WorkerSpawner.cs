/*
 * UpdateBuildings replaces the buildings array with a new array holding only the unfinished
 * buildings.
 */
using System.Linq;
using UnityEngine;

public class WorkerSpawner : MonoBehaviour
{
    public BuildingScript[] buildings;

    public void UpdateBuildings()
    {
        buildings = buildings.Where(b => !b.finished).ToArray();
    }
}
