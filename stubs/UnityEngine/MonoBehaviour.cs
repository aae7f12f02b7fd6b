// Stand-in for the engine's (UnityEngine) MonoBehaviour: only the members the client calls.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Object
    {
        public GameObject gameObject { get; internal set; }

        /// <summary>
        /// Runs the routine up to its first yield now, then one step a frame (PlayerLoop.Tick).
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return PlayerLoop.Start(routine);
        }
    }
}
