// Stands in for Unity with only what src/ and example/ use.
using System.Reflection;
using Numerics = System.Numerics;

namespace UnityEngine;

public class SerializeField : Attribute { }

public struct Vector2 { public float x, y; }

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 up => new(0, 1, 0);
    public static Vector3 operator *(Vector3 value, float factor) => (Numerics.Vector3)value * factor;
    public static implicit operator Numerics.Vector3(Vector3 value) => new(value.x, value.y, value.z);
    public static implicit operator Vector3(Numerics.Vector3 value) => new(value.X, value.Y, value.Z);
    public override string ToString() => $"({x:F1}, {y:F1}, {z:F1})";
}

public static class Mathf { public static float Sin(float angle) => MathF.Sin(angle); }

public static class Time { public const float deltaTime = 1 / 50f; public static float time; }

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public class Object
{
    public bool destroyed;
    /// <summary>
    /// Destroy here only sets the flag, and SendMessage then skips the object; Unity removes the
    /// object after the current Update loop.
    /// </summary>
    public static void Destroy(Object obj) => obj.destroyed = true;
}

public class GameObject : Object
{
    internal List<Component> components = new();
    public Transform transform = new();
    public T AddComponent<T>() where T : Component, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }
    public void SendMessage(string methodName, params object[] values)
    {
        foreach (var component in destroyed ? [] : components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, values);
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component { }
public class Camera : Component { }
public class Collider : Component { }

public class Rigidbody : Component
{
    public Vector3 velocity;
    /// <summary>
    /// Unlike Unity, this ignores mass and force mode and never moves the transform, so Scene.Frame
    /// moves it.
    /// </summary>
    public void AddForce(Vector3 force) => velocity = (Numerics.Vector3)velocity + force * Time.deltaTime;
}

public class Transform
{
    public Vector3 position;
    Numerics.Quaternion rotation = Numerics.Quaternion.Identity;
    public void RotateAround(Vector3 point, Vector3 axis, float angle)
    {
        var turn = Numerics.Quaternion.CreateFromAxisAngle(Numerics.Vector3.Normalize(axis), angle * MathF.PI / 180);
        position = (Numerics.Vector3)point + Numerics.Vector3.Transform((Numerics.Vector3)position - point, turn);
        rotation = turn * rotation;
    }
    public Vector3 TransformDirection(Vector3 direction) => Numerics.Vector3.Transform(direction, rotation);
}
