// Stand-in for the engine's (UnityEngine) Material: an asset type the client loads by name; a blank placeholder.
namespace UnityEngine
{
    public class Material : Object
    {
    }
}
