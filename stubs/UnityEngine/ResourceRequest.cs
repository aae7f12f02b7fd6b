// Stand-in for the engine's (UnityEngine) ResourceRequest: complete when made; only the members the client calls.
namespace UnityEngine
{
    public class ResourceRequest
    {
        internal ResourceRequest(Object asset)
        {
            this.asset = asset;
        }

        public Object asset { get; }
    }
}
