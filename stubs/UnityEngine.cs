/*
 * Plain stand-in for the Unity engine, the host that runs this library; it is not rebuilt. It has
 * only what src/, the example and the tests use: components on GameObjects in a Transform
 * hierarchy, the engine's messages (SendMessage) and the editor's context-menu commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString() => $"({x}, {y}, {z})";
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public override string ToString() => $"RGBA({r}, {g}, {b}, {a})";
    }

    public class Object : Il2CppSystem.Object
    {
        public Object(nint pointer) : base(pointer)
        {
        }

        protected Object()
        {
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public string name;
        public readonly Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>Calls the method of that name, public or not, on each component that has one.</summary>
        public void SendMessage(string methodName)
        {
            foreach (var component in components.ToList())
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke(component, null);
        }
    }

    public class Component : Object
    {
        public Component(nint pointer) : base(pointer)
        {
        }

        protected Component()
        {
        }

        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        /// <summary>This GameObject's components of type T first, then its children's, depth first.</summary>
        public T[] GetComponentsInChildren<T>()
        {
            var found = new List<T>();
            Collect(transform, found);
            return found.ToArray();
        }

        static void Collect<T>(Transform node, List<T> found)
        {
            found.AddRange(node.gameObject.components.OfType<T>());
            foreach (var child in node.children)
                Collect(child, found);
        }
    }

    public class MonoBehaviour : Component
    {
        public MonoBehaviour(nint pointer) : base(pointer)
        {
        }

        public MonoBehaviour()
        {
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform _parent;

        public Transform parent
        {
            get => _parent;
            set
            {
                _parent?.children.Remove(this);
                _parent = value;
                value?.children.Add(this);
            }
        }
    }

    public class Rigidbody : Component
    {
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class ContextMenuAttribute : Attribute
    {
        public readonly string menuItem;

        public ContextMenuAttribute(string itemName)
        {
            menuItem = itemName;
        }

        /// <summary>Runs the target's method that carries this menu item, as the editor's menu does.</summary>
        public static void Run(Component target, string menuItem) =>
            target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Single(m => m.GetCustomAttributes<ContextMenuAttribute>().Any(a => a.menuItem == menuItem))
                .Invoke(target, null);
    }
}
