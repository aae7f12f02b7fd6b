// Stand-in for the engine's (UnityEngine) GameObject: only the members the client calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject : Object
    {
        static readonly List<GameObject> all = new List<GameObject>();
        readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public Transform transform { get; } = new Transform();

        public GameObject(string name)
        {
            this.name = name;
            all.Add(this);
        }

        /// <summary>
        /// Creates the component on this object; it wakes (Awake) now and starts at the next frame.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour
        {
            T component = (T)Activator.CreateInstance(typeof(T), true);
            component.gameObject = this;
            components.Add(component);
            PlayerLoop.Add(component);
            return component;
        }

        /// <summary>
        /// Takes the object out of the scene: it is no longer found, and its components no longer
        /// start or update.
        /// </summary>
        internal void Remove()
        {
            all.Remove(this);
            foreach (MonoBehaviour component in components)
                PlayerLoop.Remove(component);
        }

        /// <summary>
        /// The last object made with that name, or null.
        /// </summary>
        public static GameObject Find(string name)
        {
            return all.FindLast(o => o.name == name);
        }

        /// <summary>
        /// Calls the method of that name on each component that has one, with the value when the
        /// method takes one; an exception it throws is logged.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (MonoBehaviour component in components)
            {
                MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method != null)
                    PlayerLoop.Invoke(component, method, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }
}
