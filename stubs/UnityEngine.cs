// A plain stand-in for the Unity engine: only what src/ and example/Scene.cs call.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public record struct Vector2(float x, float y)
{
    public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0f);
}

public record struct Vector3(float x, float y, float z);

public static class Mathf
{
    public static float Sin(float f) => (float)Math.Sin(f);

    public static float Cos(float f) => (float)Math.Cos(f);
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Time
{
    public static float deltaTime;
}

public static class Input
{
    public static Vector3 mousePosition;
}

public class Camera
{
    public static Camera main = new();

    /// <summary>
    /// Divides by a fixed 640 by 480 screen, unlike Unity, which uses the camera's real pixel size.
    /// </summary>
    public Vector3 ScreenToViewportPoint(Vector3 position) =>
        new Vector3(position.x / 640f, position.y / 480f, position.z);
}

public class Transform
{
    public Vector3 position;
    public Vector3 eulerAngles;

    public void Rotate(float x, float y, float z) =>
        eulerAngles = new Vector3(eulerAngles.x + x, eulerAngles.y + y, eulerAngles.z + z);
}

public class Rigidbody2D
{
    public Vector2 velocity;
}

public class Collision2D
{
    public GameObject gameObject;
}

public class GameObject
{
    private static List<GameObject> made = new();

    public string name;
    public Transform transform = new();
    /// <summary>
    /// Every object has a body here; in Unity it is null unless added.
    /// </summary>
    public Rigidbody2D rigidbody2D = new();

    public GameObject(string name)
    {
        this.name = name;
        made.Add(this);
    }

    public static GameObject Find(string name) => made.Find(o => o.name == name);

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T script = new T();
        script.gameObject = this;
        return script;
    }
}

public class MonoBehaviour
{
    public GameObject gameObject;

    public Transform transform => gameObject.transform;
}
