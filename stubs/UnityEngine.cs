// A plain stand-in for Unity, which no registry here serves.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;

    /// <summary>
    /// Only a null check here; Unity also treats destroyed objects as false.
    /// </summary>
    public static implicit operator bool(Object o) => o != null;

    /// <summary>
    /// Removes at once, where Unity delays destruction until the end of the frame.
    /// </summary>
    public static void Destroy(Component component) => component.gameObject.components.Remove(component);
}

public class Component : Object
{
    public GameObject gameObject;
}

public class MonoBehaviour : Component
{
}

public class Animator : Component
{
}

public class Sprite : Object
{
}

public class GameObject : Object
{
    static List<GameObject> all = [];
    internal List<Component> components = [];

    public GameObject(string name)
    {
        this.name = name;
        all.Add(this);
    }

    public static GameObject Find(string name) => all.Find(o => o.name == name);

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        foreach (var message in new[] { "Awake", "OnEnable" })
        {
            typeof(T).GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);

    public static void LogError(object message) => Console.Error.WriteLine(message);
}

public class AssetBundle : Object
{
    string[] assets;

    public static AssetBundle LoadFromFile(string path) => File.Exists(path) ? new AssetBundle { assets = File.ReadAllLines(path) } : null;

    public T LoadAsset<T>(string name) where T : Object, new() => assets.Contains(name) ? new T { name = name } : null;

    /// <summary>
    /// The argument is ignored.
    /// </summary>
    public void Unload(bool unloadAllLoadedObjects) => assets = null;
}
