using UnityEngine;

// Plays the engine for a frame of workers at a new house, a finished shed and no building.
BuildingScript house = new(), shed = new() { finished = true };
WorkerSpawner spawner = new() { buildings = new[] { house, shed } };
Time.time = 1.5f;
foreach (BuildingScript building in new[] { house, shed, null })
{
    Worker worker = new() { building = building, mySpawner = spawner, charMesh = new() };
    worker.SendMessage("Start");
    worker.SendMessage("Update");
    System.Console.WriteLine($"Gone {worker.destroyed}, tilt {worker.charMesh.transform.localEulerAngles.Z}");
}
System.Console.WriteLine($"House {house.progress}, buildings {spawner.buildings.Length}, shed {shed.finished}");
