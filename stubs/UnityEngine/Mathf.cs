// Stand-in for the engine's (UnityEngine) Mathf: only the members the client calls.
namespace UnityEngine
{
    public static class Mathf
    {
        /// <summary>Rounds to the nearest integer; a value halfway between two goes to the even one.</summary>
        public static int RoundToInt(float f)
        {
            return (int)System.Math.Round(f);
        }
    }
}
