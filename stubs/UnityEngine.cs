// Stand-in for the Unity engine: what the scripts call, and the host's part as Scene.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine;

public class SerializeFieldAttribute : System.Attribute { }
public class GameObject { public string name; }
public record struct Vector3(float x, float y);
public struct Quaternion { public static Quaternion identity; }
public class Transform { public Vector3 position; }
public record WaitForSeconds(float seconds);
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }

public class MonoBehaviour
{
    public Transform transform = new();
    public void StartCoroutine(IEnumerator routine) => Scene.Step(routine);
    public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        Scene.log.Add($"{Scene.time}s: {original.name} at ({position.x}, {position.y})");
        System.Console.WriteLine(Scene.log[^1]);
    }
}

public static class Scene
{
    public static List<string> log = new();
    internal static float time;
    static List<(float at, IEnumerator routine)> waiting = new();
    const BindingFlags Fields = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    // As a scene file and the engine do: makes, places, fills and starts the script.
    public static T Load<T>(Vector3 position, object values) where T : MonoBehaviour, new()
    {
        T script = new();
        script.transform.position = position;
        foreach (var value in values.GetType().GetProperties()) typeof(T).GetField(value.Name, Fields).SetValue(script, value.GetValue(values));
        typeof(T).GetMethod("Start", Fields).Invoke(script, null);
        return script;
    }

    // Plays frames of 1/64 s; a coroutine resumes on the first at or past the end of its wait.
    public static void Run(float seconds)
    {
        for (float end = time + seconds; time < end;)
        {
            time += 1 / 64f;
            foreach (var due in waiting.FindAll(w => w.at <= time)) { waiting.Remove(due); Step(due.routine); }
        }
    }

    internal static void Step(IEnumerator routine)
    {
        if (routine.MoveNext()) waiting.Add((time + ((WaitForSeconds)routine.Current).seconds, routine));
    }

    public static void Clear() { time = 0; waiting.Clear(); log.Clear(); }
}
