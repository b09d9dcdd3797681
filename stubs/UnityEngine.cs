// A stand-in for the Unity engine.
using static System.Reflection.BindingFlags;
using System.Numerics;

namespace UnityEngine;

public class SerializeField : Attribute { }
public enum KeyCode { L }
public enum ForceMode2D { Impulse }

public static class Input
{
    public static string KeyDown;
    public static bool GetKeyDown(KeyCode key) => key.ToString() == KeyDown;
}

public static class Time { public static float deltaTime; }

public static class VectorExtensions
{
    extension(Vector2 vector)
    {
        public float magnitude => vector.Length();
        public Vector2 normalized => Vector2.Normalize(vector);
    }
}

/// <summary>
/// Fixed at positive y, unlike Unity, where it follows rotation.
/// </summary>
public class Transform { public Vector2 up => Vector2.UnitY; }

public class GameObject
{
    internal List<Component> components = [];
    public bool activeSelf;
    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public void SendMessage(string method) =>
        components.ForEach(component => component.GetType().GetMethod(method, Instance | NonPublic)?.Invoke(component, null));
}

public class Component
{
    public GameObject gameObject;
    public Transform transform = new();
    public T GetComponent<T>() => gameObject.components.OfType<T>().First();

    public void SetSerializedField(string name, object value) =>
        GetType().GetField(name, Instance | NonPublic).SetValue(this, value);
}

public class MonoBehaviour : Component { }

public class Rigidbody2D : Component
{
    public Vector2 velocity;
    /// <summary>
    /// Adds force straight to velocity, ignoring mode and mass; Unity divides an impulse by mass.
    /// </summary>
    public void AddForce(Vector2 force, ForceMode2D mode) => velocity += force;
}
