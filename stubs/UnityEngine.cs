// Stand-in for the Unity engine, not rebuilt here: only the members that are called.
using System;
using System.IO;

namespace UnityEngine;

public class SerializeField: Attribute {}

public record struct Vector2(float x, float y) {
    public static Vector2 operator *(Vector2 a, float d) => new(a.x * d, a.y * d);
}

public record struct Vector3(float x, float y, float z) {
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static implicit operator Vector3(Vector2 v) => new(v.x, v.y, 0);
}

public static class Mathf {
    public const float PI = MathF.PI;
    public static float Sin(float f) => MathF.Sin(f);
    public static float Cos(float f) => MathF.Cos(f);
    public static float Abs(float f) => MathF.Abs(f);
}

public static class Time { public static float deltaTime; }

public class Transform {
    public Vector3 position;
    /// <summary>
    /// Here localPosition aliases position, while in Unity it is relative to the parent transform.
    /// </summary>
    public ref Vector3 localPosition => ref position;
}

public class GameObject {
    public bool activeSelf = true;
    public void SetActive(bool value) => activeSelf = value;
}

public class MonoBehaviour {
    public GameObject gameObject = new();
    public Transform transform = new();
}

/// <summary>
/// Play ignores its state here, while Unity's Animator starts that state.
/// </summary>
public class Animator { public void Play(int state) {} }

public class TextAsset { public string text; }

public static class Resources {
    public static T Load<T>(string path) where T: TextAsset, new() =>
        new T { text = File.ReadAllText(AppContext.BaseDirectory + "src/Resources/" + path + ".txt") };
}

public static class Debug {
    public static void Log(object message) => Console.WriteLine(message);
}
