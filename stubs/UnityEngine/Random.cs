// Stand-in for the engine's (UnityEngine) Random: only the members the client calls.
namespace UnityEngine
{
    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        /// <summary>An integer from min included to max excluded; min when max is not above it.</summary>
        public static int Range(int min, int max)
        {
            if (max <= min)
                return min;
            return generator.Next(min, max);
        }
    }
}
