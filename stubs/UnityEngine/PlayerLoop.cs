// Stand-in for the engine's (UnityEngine) frame loop: the host, or a test, calls Tick once a frame.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        static readonly List<Coroutine> coroutines = new List<Coroutine>();

        internal static Coroutine Start(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(routine);
            coroutine.Step();
            if (!coroutine.isDone)
                coroutines.Add(coroutine);
            return coroutine;
        }

        /// <summary>
        /// One frame: advances every running coroutine by one step.
        /// </summary>
        public static void Tick()
        {
            foreach (Coroutine coroutine in coroutines.ToArray())
                coroutine.Step();
            coroutines.RemoveAll(coroutine => coroutine.isDone);
        }
    }
}
