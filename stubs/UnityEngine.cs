// A plain stand-in for the Unity engine: only what the game's scripts and Program.cs call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component;

public class Collider : Component;

public class Transform
{
    public Vector3 position;
}

public class GameObject
{
    public Transform transform = new();
    private List<Component> components = new();

    public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    /// <summary>
    /// Finding no receiver does nothing here, where Unity by default logs an error.
    /// </summary>
    public void SendMessage(string methodName)
    {
        foreach (var component in components)
        {
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

    public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
    {
        var x = target.x - current.x;
        var y = target.y - current.y;
        var z = target.z - current.z;
        var distance = MathF.Sqrt(x * x + y * y + z * z);
        if (distance <= maxDistanceDelta)
        {
            return target;
        }
        var part = maxDistanceDelta / distance;
        return new Vector3(current.x + x * part, current.y + y * part, current.z + z * part);
    }
}

public record struct Rect(float x, float y, float width, float height);

public static class Time
{
    /// <summary>
    /// Set by hand here; in Unity it is read-only and the engine updates it each frame.
    /// </summary>
    public static float deltaTime;
}

public static class Random
{
    private static System.Random random = new();

    public static int Range(int min, int max) => random.Next(min, max);
}

public static class GUI
{
    public static void Label(Rect position, string text) => Console.WriteLine(text);
}
