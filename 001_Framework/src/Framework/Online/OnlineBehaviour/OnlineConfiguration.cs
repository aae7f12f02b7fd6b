using System.Collections.Generic;

namespace Framework.Online.OnlineBehaviour
{
    /// <summary>
    /// The online settings: the base URL of each backend endpoint by name, and the id of the user
    /// signed in on this device (none: signed out).
    /// </summary>
    public class OnlineConfiguration
    {
        public string userId;
        public Dictionary<string, string> endpoints = new Dictionary<string, string>();

        public string GetEndpointUrl(string key)
        {
            return endpoints[key];
        }
    }
}
