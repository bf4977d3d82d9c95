// A plain stand-in for the Unity engine, with only the members that the scripts call.
using System;
using System.Collections.Generic;
using System.Linq;
namespace UnityEngine {
public class Object {
    public string name;
    public static GameObject Instantiate(GameObject original) {
        var copy = new GameObject(original.name + "(Clone)");
        copy.components = original.components.Select(c => { var k = (Component)c.MemberwiseClone(); k.gameObject = copy; return k; }).ToList();
        return copy;
    }
}
public class GameObject : Object {
    static readonly List<GameObject> made = new();
    internal List<Component> components = new();
    public bool activeSelf = true;
    public GameObject(string name) { this.name = name; AddComponent<Transform>(); made.Add(this); }
    public Transform transform => GetComponent<Transform>();
    public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    /// <summary>
    /// Only sets the flag; Unity also sends OnEnable or OnDisable.
    /// </summary>
    public void SetActive(bool value) => activeSelf = value;
    public static GameObject Find(string name) => made.LastOrDefault(o => o.activeSelf && o.name == name);
}
public class Component : Object {
    public GameObject gameObject;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class MonoBehaviour : Component { }
public class Transform : Component {
    public Vector3 position;
    public Quaternion rotation;
    /// <summary>
    /// Ignores rotation; Unity's Translate moves along the object's own axes by default.
    /// </summary>
    public void Translate(float x, float y, float z) => position.Set(position.x + x, position.y + y, position.z + z);
}
public class Camera : Component {
    public float nearClipPlane;
    /// <summary>
    /// Fixed 16 by 10 view centred on the origin with z copied; Unity projects through the real
    /// camera and treats z as distance from it.
    /// </summary>
    public Vector3 ViewportToWorldPoint(Vector3 point) => new Vector3((point.x - 0.5f) * 16, (point.y - 0.5f) * 10, point.z);
}
public class Sprite : Object { }
public class SpriteRenderer : Component { public Sprite sprite; }
public class Rigidbody2D : Component { public Vector2 velocity; }
public class Collider2D : Component { }
public struct Vector3 {
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public void Set(float x, float y, float z) => this = new Vector3(x, y, z);
}
public struct Vector2 {
    public float x, y;
    public static Vector2 zero => default;
    public Vector2 normalized => this * (1 / MathF.Sqrt(x * x + y * y));
    public static Vector2 operator *(Vector2 v, float f) => new Vector2 { x = v.x * f, y = v.y * f };
}
public struct Quaternion {
    public Vector3 eulerAngles;
    public static Quaternion Euler(float x, float y, float z) => new Quaternion { eulerAngles = new Vector3(x, y, z) };
}
public static class Mathf {
    public const float PI = MathF.PI;
    public static float Cos(float f) => MathF.Cos(f);
    public static float Sin(float f) => MathF.Sin(f);
}
public static class Random {
    static readonly System.Random random = new();
    public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
    public static int Range(int min, int max) => random.Next(min, max);
}
public static class Debug {
    public static void Log(object message) => Console.WriteLine(message);
}
}
namespace UnityEngine.UI {
public class Text : Component { public string text; }
}
