// Stand-in for the engine's (UnityEngine) Texture2D: an asset type the client loads by name; a blank placeholder.
namespace UnityEngine
{
    public class Texture2D : Object
    {
    }
}
