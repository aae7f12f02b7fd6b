// Stand-in for the engine's (UnityEngine) frame loop: the host, or a test, calls Tick once a frame
// and Quit at the end; it calls the behaviours' Start, Update and OnApplicationQuit and runs the coroutines.
// As in the engine, an exception a script throws is logged and the frame goes on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<MonoBehaviour> starting = new List<MonoBehaviour>();

        internal static Coroutine Start(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(routine);
            coroutine.Step();
            if (!coroutine.isDone)
                coroutines.Add(coroutine);
            return coroutine;
        }

        internal static void Add(MonoBehaviour behaviour)
        {
            Call(behaviour, "Awake");
            behaviours.Add(behaviour);
            starting.Add(behaviour);
        }

        internal static void Remove(MonoBehaviour behaviour)
        {
            behaviours.Remove(behaviour);
            starting.Remove(behaviour);
        }

        /// <summary>
        /// One frame of deltaTime seconds: new behaviours start, every behaviour updates, and every
        /// running coroutine advances by one step.
        /// </summary>
        public static void Tick(float deltaTime = 1f / 30)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            foreach (MonoBehaviour behaviour in starting.ToArray())
            {
                starting.Remove(behaviour);
                Call(behaviour, "Start");
            }
            foreach (MonoBehaviour behaviour in behaviours.ToArray())
                Call(behaviour, "Update");
            foreach (Coroutine coroutine in coroutines.ToArray())
                coroutine.Step();
            coroutines.RemoveAll(coroutine => coroutine.isDone);
        }

        /// <summary>
        /// The end of the run: each behaviour hears OnApplicationQuit.
        /// </summary>
        public static void Quit()
        {
            foreach (MonoBehaviour behaviour in behaviours.ToArray())
                Call(behaviour, "OnApplicationQuit");
        }

        static void Call(MonoBehaviour behaviour, string name)
        {
            MethodInfo method = behaviour.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method != null)
                Invoke(behaviour, method, null);
        }

        /// <summary>
        /// Calls the behaviour's method; as the engine does, an exception the script throws is logged
        /// and the frame goes on.
        /// </summary>
        internal static void Invoke(MonoBehaviour behaviour, MethodInfo method, object[] args)
        {
            try
            {
                method.Invoke(behaviour, args);
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
            }
        }
    }
}
