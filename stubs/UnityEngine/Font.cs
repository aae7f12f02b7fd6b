// Stand-in for the engine's (UnityEngine) Font: an asset type the client loads by name; a blank placeholder.
namespace UnityEngine
{
    public class Font : Object
    {
    }
}
