// Stand-in for the engine's (UnityEngine) AudioClip: an asset type the client loads by name; a blank placeholder.
namespace UnityEngine
{
    public class AudioClip : Object
    {
    }
}
