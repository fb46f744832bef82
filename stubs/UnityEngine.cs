// Stand-in for the Unity engine: only what these scripts call. A host plays the engine's part
// through SendMessage and Frame. No JVM runs here: Java calls are printed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    // Each running coroutine, with the time at which its wait runs out.
    readonly Dictionary<IEnumerator, float> waiting = new Dictionary<IEnumerator, float>();
    float time;

    public void SendMessage(string methodName)
    {
        Call(methodName);
    }

    public void StartCoroutine(string methodName)
    {
        Resume((IEnumerator)Call(methodName));
    }

    // One frame of the engine: Update, then each coroutine whose wait has run out.
    public void Frame(float deltaTime)
    {
        time += deltaTime;
        Call("Update");
        foreach (var routine in waiting.Where(w => w.Value <= time).Select(w => w.Key).ToList())
        {
            waiting.Remove(routine);
            Resume(routine);
        }
    }

    object Call(string methodName)
    {
        var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        return method?.Invoke(this, null);
    }

    void Resume(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            waiting[routine] = time + ((routine.Current as WaitForSeconds)?.seconds ?? 0);
        }
    }
}

public class WaitForSeconds
{
    internal readonly float seconds;

    public WaitForSeconds(float seconds)
    {
        this.seconds = seconds;
    }
}

public class GameObject
{
    public bool activeSelf { get; private set; }

    public void SetActive(bool value)
    {
        activeSelf = value;
    }
}

public static class Debug
{
    public static void Log(object message)
    {
        Console.WriteLine(message);
    }
}

// Kept in memory for the run.
public static class PlayerPrefs
{
    static readonly Dictionary<string, int> values = new Dictionary<string, int>();

    public static int GetInt(string key, int defaultValue)
    {
        return values.TryGetValue(key, out var value) ? value : defaultValue;
    }

    public static void SetInt(string key, int value)
    {
        values[key] = value;
    }
}

public class AndroidJavaObject
{
    protected readonly string className;

    public AndroidJavaObject(string className)
    {
        this.className = className;
    }

    public void Call(string methodName, params object[] args)
    {
        Console.WriteLine("Java " + className + "." + methodName + "(" + string.Join(", ", args) + ")");
    }
}

public class AndroidJavaClass : AndroidJavaObject
{
    public AndroidJavaClass(string className) : base(className)
    {
    }

    public T CallStatic<T>(string methodName)
    {
        Call(methodName);
        return GetStatic<T>(methodName);
    }

    public T GetStatic<T>(string fieldName)
    {
        return (T)(object)new AndroidJavaObject(className);
    }
}
