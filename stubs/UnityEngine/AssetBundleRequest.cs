// Stand-in for the engine's (UnityEngine) AssetBundleRequest: complete when made; only the members the client calls.
namespace UnityEngine
{
    public class AssetBundleRequest
    {
        internal AssetBundleRequest(Object asset)
        {
            this.asset = asset;
        }

        public Object asset { get; }
    }
}
