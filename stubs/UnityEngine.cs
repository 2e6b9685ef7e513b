// Stand-in for Unity; Player plays the Unity player's part.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;
    public static List<Object> SceneObjects = new();

    public static Object Instantiate(Object original)
    {
        // Unity copies a GameObject with its components and children; this stub copies only the
        // fields of the object itself.
        Object copy = (Object)original.MemberwiseClone();
        copy.name += "(Clone)";
        SceneObjects.Add(copy);
        return copy;
    }
}

public class GameObject : Object
{
}

public class MonoBehaviour
{
}

public class SerializeField : Attribute
{
}

public static class Screen
{
    public static int sleepTimeout;
}

public static class SleepTimeout
{
    public const int NeverSleep = -1;
}

public static class Debug
{
    public static void LogWarning(object message) => Console.WriteLine(message);
}

public static class Player
{
    // Loads the first scene: args name manager prefabs, "" an empty slot. A second call is a reload.
    public static void Main(string[] args)
    {
        CIGFirst first = new();
        BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
        typeof(CIGFirst).GetField("persistentManagerPrefabs", flags)
            .SetValue(first, Array.ConvertAll(args, arg => arg == "" ? null : new GameObject { name = arg }));
        typeof(CIGFirst).GetMethod("Awake", flags).Invoke(first, null);
        typeof(CIGFirst).GetMethod("Start", flags).Invoke(first, null);
        Console.WriteLine(string.Join(", ", Object.SceneObjects.ConvertAll(o => o.name)));
    }
}
