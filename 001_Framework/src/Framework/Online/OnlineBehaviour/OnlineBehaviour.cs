using Newtonsoft.Json;
using UnityEngine;

namespace Framework.Online.OnlineBehaviour
{
    /// <summary>
    /// Where the client's online services are: the settings file Resources/Online (JSON), read on
    /// first use.
    /// </summary>
    public static class OnlineBehaviour
    {
        static OnlineConfiguration configuration;

        public static OnlineConfiguration Configuration
        {
            get
            {
                if (configuration == null)
                    configuration = JsonConvert.DeserializeObject<OnlineConfiguration>(((TextAsset)Resources.Load("Online", typeof(TextAsset))).text);
                return configuration;
            }
        }
    }
}
