// Stand-in for the engine's (UnityEngine) Time: the frame loop (PlayerLoop.Tick) sets it.
namespace UnityEngine
{
    public static class Time
    {
        /// <summary>Seconds since the first frame.</summary>
        public static float time { get; internal set; }

        /// <summary>Seconds the last frame took.</summary>
        public static float deltaTime { get; internal set; }
    }
}
