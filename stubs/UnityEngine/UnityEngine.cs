// A plain stand-in for the Unity engine, so that the game's scripts build and run on .NET: only
// the members that src/ calls, and the engine's part that runs the scripts (Engine.RunFrame).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject, new() => new T();
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        public readonly Transform transform;

        public GameObject()
        {
            transform = AddComponent<Transform>();
        }

        /// <summary>
        /// Adds the component; a new behaviour's Awake runs at once.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            if (component is MonoBehaviour behaviour)
                Engine.Add(behaviour);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Runs the coroutine to its first yield now; the frame loop moves it on after that.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(routine);
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);

        /// <summary>
        /// Nothing here rotates, so the local axes are the world's and both spaces move alike.
        /// </summary>
        public void Translate(Vector3 translation, Space relativeTo)
        {
            position = new Vector3(position.x + translation.x, position.y + translation.y, position.z + translation.z);
        }
    }

    public class Rigidbody : Component
    {
    }

    public class Animator : Component
    {
        /// <summary>
        /// The names of the triggers set, in order.
        /// </summary>
        public readonly List<string> triggers = new List<string>();

        public void SetTrigger(string name) => triggers.Add(name);
    }

    public class AudioClip : Object
    {
    }

    public class Sprite : Object
    {
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        /// <summary>
        /// Length 1, or zero for a vector too short to scale.
        /// </summary>
        public Vector3 normalized
        {
            get
            {
                float magnitude = MathF.Sqrt(x * x + y * y + z * z);
                return magnitude > 1e-5f ? this * (1 / magnitude) : new Vector3();
            }
        }

        public static Vector3 operator *(Vector3 v, float d) => new Vector3(v.x * d, v.y * d, v.z * d);
        public static Vector3 operator *(float d, Vector3 v) => v * d;
    }

    public enum Space
    {
        Self
    }

    public enum CursorLockMode
    {
        None,
        Locked
    }

    public static class Cursor
    {
        public static CursorLockMode lockState { get; set; }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Input
    {
        /// <summary>
        /// Set by the host: the value of each axis held.
        /// </summary>
        public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        /// <summary>
        /// Set by the host: the mouse buttons pressed in the coming frame; cleared after it.
        /// </summary>
        public static readonly HashSet<int> mouseButtonsDown = new HashSet<int>();

        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float value) ? value : 0;
        public static bool GetMouseButtonDown(int button) => mouseButtonsDown.Contains(button);
    }

    /// <summary>
    /// The engine's part that runs scripts: Awake when added; each frame Start once before a
    /// behaviour's first Update, then Update, then one step of each coroutine running before it.
    /// </summary>
    public static class Engine
    {
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        static readonly List<IEnumerator> coroutines = new List<IEnumerator>();

        internal static void Add(MonoBehaviour behaviour)
        {
            behaviours.Add(behaviour);
            Call(behaviour, "Awake");
        }

        internal static void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
                coroutines.Add(routine);
        }

        public static void RunFrame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            var running = coroutines.ToArray();
            foreach (var behaviour in behaviours.ToArray())
            {
                if (started.Add(behaviour))
                    Call(behaviour, "Start");
                Call(behaviour, "Update");
            }
            foreach (var routine in running)
            {
                if (!routine.MoveNext())
                    coroutines.Remove(routine);
            }
            Input.mouseButtonsDown.Clear();
        }

        static void Call(MonoBehaviour behaviour, string method)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            behaviour.GetType().GetMethod(method, flags, Type.EmptyTypes)?.Invoke(behaviour, null);
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class CreateAssetMenuAttribute : Attribute
    {
        public string fileName { get; set; }
        public string menuName { get; set; }
    }

    public class RangeAttribute : Attribute
    {
        public RangeAttribute(float min, float max)
        {
        }
    }

    public class TextAreaAttribute : Attribute
    {
        public TextAreaAttribute(int minLines, int maxLines)
        {
        }
    }

    public class SerializeField : Attribute
    {
    }

    public class HideInInspector : Attribute
    {
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
    }

    public interface IPointerEnterHandler
    {
        void OnPointerEnter(PointerEventData eventData);
    }

    public interface IPointerExitHandler
    {
        void OnPointerExit(PointerEventData eventData);
    }
}

namespace UnityEngine.UI
{
    /// <summary>
    /// Holds the namespace open for the scripts' using directive; nothing of the UI is used.
    /// </summary>
    class Placeholder
    {
    }
}
