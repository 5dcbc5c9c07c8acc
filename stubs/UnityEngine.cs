// Plain stand-in for the Unity engine, the host of src/: only the members src/ calls; no physics.
using System;
using System.Collections.Generic;

namespace UnityEngine;

/// <summary>
/// Imitates the Unity types the scripts use: Input reads host-fed frames, and Instantiate clones a
/// Transform into a shared scene list.
/// </summary>
public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a) => a * -1;
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
    public override string ToString() => $"({x}, {y}, {z})";
}

public record struct Quaternion(Vector3 eulerAngles)
{
    public static Quaternion identity => default;
}

public class Object
{
    public static List<Transform> scene = new();

    public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
    {
        var clone = (Transform)original.MemberwiseClone();
        clone.position = position;
        clone.eulerAngles = rotation.eulerAngles;
        clone.rigidbody = new();
        scene.Add(clone);
        return clone;
    }
}

public class MonoBehaviour : Object
{
    public Transform transform;
}

public class Transform : Object
{
    public Vector3 position, eulerAngles;
    public Rigidbody rigidbody = new();
    public Vector3 forward => new(MathF.Sin(eulerAngles.y * MathF.PI / 180), 0, MathF.Cos(eulerAngles.y * MathF.PI / 180));
}

public class Rigidbody
{
    public Vector3 force;
    /// <summary>
    /// Only sums forces; unlike Unity, nothing ever moves the body.
    /// </summary>
    public void AddForce(Vector3 f) => force += f;
}

public static class Time
{
    public static float deltaTime;
}

public static class Input
{
    static HashSet<string> held = new(), down = new();

    // The host calls this as each frame starts, with the buttons held in it.
    public static void StartFrame(string[] buttons)
    {
        down = new(buttons);
        down.ExceptWith(held);
        held = new(buttons);
    }

    public static bool GetButton(string name) => held.Contains(name);
    public static bool GetButtonDown(string name) => down.Contains(name);
}
