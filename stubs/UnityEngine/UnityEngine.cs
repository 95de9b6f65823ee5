// Stand-in for the Unity engine, not the engine: the scene objects and the frame loop, with only
// the members that the project's scripts and its example call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Base of everything the engine names.
    /// </summary>
    public class Object
    {
        public string name { get; set; }
    }

    /// <summary>
    /// An image asset; only its name is kept.
    /// </summary>
    public class Sprite : Object
    {
    }

    /// <summary>
    /// An object of the scene: a name, a Transform and the components added to it.
    /// </summary>
    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();

        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        /// <summary>
        /// Adds a component; a MonoBehaviour gets its Awake at once, as in the engine.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            (component as MonoBehaviour)?.Awaken();
            return component;
        }

        /// <summary>
        /// The first component of type T, or null.
        /// </summary>
        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }

    /// <summary>
    /// A part attached to a GameObject.
    /// </summary>
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    /// <summary>
    /// Position and place in the hierarchy. The position is kept as given, not relative to the parent.
    /// </summary>
    public class Transform : Component
    {
        private readonly List<Transform> children = new List<Transform>();
        private Transform parent;

        public Vector3 position { get; set; }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public void SetParent(Transform parent)
        {
            this.parent?.children.Remove(this);
            this.parent = parent;
            parent?.children.Add(this);
        }
    }

    /// <summary>
    /// A component that can be switched off.
    /// </summary>
    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    /// <summary>
    /// A script. The engine calls its Awake, Start and Update by name, whatever their access.
    /// </summary>
    public class MonoBehaviour : Behaviour
    {
        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private bool started;

        internal void Awaken()
        {
            behaviours.Add(this);
            Send("Awake");
        }

        /// <summary>
        /// Runs one frame: each enabled behaviour that has not started gets Start, then each enabled
        /// behaviour gets Update. A disabled behaviour gets neither.
        /// </summary>
        public static void RunFrame()
        {
            MonoBehaviour[] frame = behaviours.ToArray();
            foreach (MonoBehaviour behaviour in frame.Where(b => b.enabled && !b.started))
            {
                behaviour.started = true;
                behaviour.Send("Start");
            }
            foreach (MonoBehaviour behaviour in frame.Where(b => b.enabled))
            {
                behaviour.Send("Update");
            }
        }

        private void Send(string message)
        {
            GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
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

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
        }
    }
}
