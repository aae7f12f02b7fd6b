// Stand-in for the engine's (UnityEngine) GameObject: only the members the client calls.
using System;

namespace UnityEngine
{
    public class GameObject : Object
    {
        public GameObject(string name)
        {
            this.name = name;
        }

        public T AddComponent<T>() where T : MonoBehaviour
        {
            T component = (T)Activator.CreateInstance(typeof(T), true);
            component.gameObject = this;
            return component;
        }
    }
}
