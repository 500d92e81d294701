// Stand-in for the Unity engine, which does not run here: only what src/ calls, and a frame loop
// (MonoBehaviour.Frame) that the host, the example or a test, drives in the engine's place.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        /// <summary>
        /// Only marks the object; Frame later removes marked GameObjects alone, so a destroyed
        /// component stays attached and running, unlike Unity, which removes it.
        /// </summary>
        public static void Destroy(Object obj) => obj.destroyed = true;

        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var copy = new GameObject(original.name + "(Clone)");
            copy.transform.position = position;
            copy.SetActive(original.activeSelf);
            foreach (var component in original.components)
                copy.Attach((Component)component.MemberwiseClone());
            return copy;
        }
    }

    public class GameObject : Object
    {
        public static readonly List<GameObject> Scene = new();
        internal readonly List<Component> components = new();
        public readonly Transform transform = new();
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            Scene.Add(this);
        }

        public T AddComponent<T>() where T : Component, new() => (T)Attach(new T());

        internal Component Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            (component as MonoBehaviour)?.Call("Awake");
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public void SetActive(bool value) => activeSelf = value;
        public static GameObject Find(string name) => Scene.FirstOrDefault(g => g.activeSelf && g.name == name);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour
    {
        static readonly HashSet<MonoBehaviour> started = new();
        static readonly List<(MonoBehaviour behaviour, string method, float time)> invokes = new();

        public void Invoke(string methodName, float time) => invokes.Add((this, methodName, Time.time + time));

        internal void Call(string method) =>
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);

        // One frame for the behaviours of active objects; then what Destroy marked leaves the scene.
        public static void Frame(float deltaTime)
        {
            var live = GameObject.Scene.Where(g => g.activeSelf).SelectMany(g => g.components).OfType<MonoBehaviour>().ToList();
            foreach (var behaviour in live.Where(started.Add)) behaviour.Call("Start");
            foreach (var behaviour in live) behaviour.Call("Update");
            foreach (var due in invokes.Where(i => i.time <= Time.time && live.Contains(i.behaviour)).ToList())
            {
                invokes.Remove(due);
                due.behaviour.Call(due.method);
            }
            // Called once a frame here, unlike Unity, which calls OnGUI once per GUI event, often
            // several times a frame.
            foreach (var behaviour in live) behaviour.Call("OnGUI");
            GameObject.Scene.RemoveAll(g => g.destroyed);
            Time.time += deltaTime;
        }
    }

    public class Transform
    {
        public Vector3 position;
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public struct Quaternion
    {
        public static readonly Quaternion identity;
    }

    public struct Rect
    {
        public Rect(float x, float y, float width, float height) { }
    }

    public class GUIStyle { }

    public static class GUI
    {
        /// <summary>
        /// Prints the text and ignores position and style, unlike Unity, which draws it on screen.
        /// </summary>
        public static void Label(Rect position, string text, GUIStyle style) => Console.WriteLine(text);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Input
    {
        public static readonly Dictionary<string, float> Axes = new();
        /// <summary>
        /// An axis never set gives 0 here, unlike Unity, which throws for an axis not set up.
        /// </summary>
        public static float GetAxis(string axisName) => Axes.GetValueOrDefault(axisName);
    }

    public static class Time
    {
        public static float time { get; internal set; }
    }

    public class SerializeField : Attribute { }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData { }
    public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
}

namespace UnityEngine.UI { }
