// Stand-in for the Unity engine: only what this project calls; a script is its own game object.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public bool destroyed;
    public Transform transform = new();
    public GameObject gameObject => this;
    public T GetComponent<T>() where T : new() => new();
    // The engine's part: calls the script's Start or Update.
    public void SendMessage(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    public static void Destroy(GameObject obj) => obj.destroyed = true;
}

public class MonoBehaviour : GameObject { }
public class Transform { public Vector3 position, localEulerAngles; }
public static class Time { public static float time; }
public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
public static class Random { public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min); }
public static class Mathf { public static float PingPong(float t, float length) => length - System.MathF.Abs(t % (2 * length) - length); }
public static class Extensions { extension(Vector3 v) { public float sqrMagnitude => v.LengthSquared(); } }
