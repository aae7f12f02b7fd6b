using UnityEngine;

namespace Framework.Core
{
    /// <summary>
    /// Runs the client's coroutines on the main thread, on its own GameObject made on first use.
    /// </summary>
    public class Loom : MonoBehaviour
    {
        static Loom current;

        public static Loom Current
        {
            get
            {
                if (current == null)
                    current = new GameObject("Loom").AddComponent<Loom>();
                return current;
            }
        }
    }
}
