// A plain stand-in for the Unity engine, not the engine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    private bool _destroyed;

    public static void Destroy(Object obj)
    {
        obj._destroyed = true;
    }

    // False for null, for a destroyed object and for a component of a destroyed object.
    public static implicit operator bool(Object obj)
    {
        return obj != null && !obj._destroyed && (obj is not Component component || component.gameObject);
    }
}

public class GameObject : Object
{
    internal static readonly List<GameObject> live = new();
    internal readonly List<Component> components = new();
    public string tag = "Untagged";
    public Transform transform;

    public GameObject()
    {
        live.Add(this);
        transform = AddComponent<Transform>();
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public static GameObject FindGameObjectWithTag(string tag)
    {
        return live.FirstOrDefault(o => o && o.tag == tag);
    }

    // Calls the named method, public or private, on each component that has one.
    public void SendMessage(string methodName, object value = null)
    {
        foreach (Component component in components)
        {
            MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            method?.Invoke(component, method.GetParameters().Length > 0 ? new[] { value } : null);
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;

    public T GetComponent<T>()
    {
        return gameObject.components.OfType<T>().FirstOrDefault();
    }
}

public class MonoBehaviour : Component
{
}

public class Collider2D : Component
{
}

public class Transform : Component
{
    public Vector3 position;
}

public class Collision2D
{
    public Collider2D collider;
}

public enum ForceMode2D
{
    Impulse
}

public record struct Vector2(float x, float y);

public record struct Vector3(float x, float y, float z);

// A body of mass 1 that is never turned, so an impulse adds the force to its velocity.
public class Rigidbody2D : Component
{
    public Vector2 velocity;

    public void AddRelativeForce(Vector2 force, ForceMode2D mode)
    {
        velocity = new Vector2(velocity.x + force.x, velocity.y + force.y);
    }
}

public class Animator : Component
{
    private readonly Dictionary<string, bool> _bools = new();

    public void SetBool(string name, bool value)
    {
        _bools[name] = value;
    }

    public bool GetBool(string name)
    {
        return _bools.GetValueOrDefault(name);
    }
}

public static class Input
{
    public static readonly Dictionary<string, float> axes = new();

    public static float GetAxis(string axisName)
    {
        return axes.GetValueOrDefault(axisName);
    }
}

public static class Application
{
    public static event Action quitting;

    // Leaves the process running: the tests run in it.
    public static void Quit()
    {
        quitting?.Invoke();
    }
}
