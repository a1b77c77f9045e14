// Stand-in for the Unity engine, not rebuilt here: only the members that the scripts and the example call.
using System;
using System.IO;

namespace UnityEngine;

public class SerializeField: Attribute {}

public struct Vector2 {
    public float x, y;
    public Vector2(float x, float y) => (this.x, this.y) = (x, y);
    public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
    public static Vector2 operator *(Vector2 a, float d) => new(a.x * d, a.y * d);
    public override string ToString() => $"({x:F2}, {y:F2})";
}

public static class Mathf {
    public const float PI = MathF.PI;
    public static float Sin(float f) => MathF.Sin(f);
    public static float Cos(float f) => MathF.Cos(f);
}

public static class Time { public static float deltaTime; }

public class Transform {
    public Vector2 position;
    public Vector2 localPosition => position;
}

public class GameObject {
    public bool activeSelf = true;
    public void SetActive(bool value) => activeSelf = value;
}

public class MonoBehaviour {
    public GameObject gameObject = new GameObject();
    public Transform transform = new Transform();
}

public class Animator {
    public void Play(int state) {}
}

public class TextAsset { public string text; }

public static class Resources {
    public static T Load<T>(string path) where T: TextAsset, new() =>
        new T { text = File.ReadAllText(AppContext.BaseDirectory + "Resources/" + path + ".txt") };
}

public static class Debug {
    public static void Log(object message) => Console.WriteLine(message);
}
