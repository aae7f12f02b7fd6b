// Stand-in for the engine's (UnityEngine) Network: only the member the client calls.
namespace UnityEngine
{
    public static class Network
    {
        /// <summary>This machine on the network.</summary>
        public static NetworkPlayer player
        {
            get { return new NetworkPlayer(); }
        }
    }
}
