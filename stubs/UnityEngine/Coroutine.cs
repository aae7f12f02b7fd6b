// Stand-in for the engine's (UnityEngine) Coroutine: a routine that PlayerLoop.Tick advances a frame at a time.
using System.Collections;

namespace UnityEngine
{
    public sealed class Coroutine
    {
        readonly IEnumerator routine;
        object current;

        internal Coroutine(IEnumerator routine)
        {
            this.routine = routine;
        }

        internal bool isDone { get; private set; }

        /// <summary>
        /// One frame: waits while the routine's last yield is an unfinished coroutine, else runs it
        /// to its next yield (null, a request or a WWW, all complete, wait one frame). A routine
        /// that throws is logged and stops.
        /// </summary>
        internal void Step()
        {
            Coroutine nested = current as Coroutine;
            if (isDone || (nested != null && !nested.isDone))
                return;
            try
            {
                if (routine.MoveNext())
                    current = routine.Current;
                else
                    isDone = true;
            }
            catch (System.Exception e)
            {
                // As the engine does: the exception is logged and the coroutine stops.
                System.Console.Error.WriteLine(e);
                isDone = true;
            }
        }
    }
}
