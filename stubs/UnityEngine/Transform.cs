// Stand-in for the engine's (UnityEngine) Transform: only the members the client calls.
namespace UnityEngine
{
    public class Transform
    {
        public Vector3 localScale { get; set; } = Vector3.one;
    }
}
