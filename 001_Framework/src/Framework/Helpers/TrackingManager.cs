using System.Collections.Generic;
using System.Linq;
using Framework.Core;

namespace Framework.Helpers
{
    /// <summary>
    /// The game's analytics events. No analytics service is reached here: each event is recorded
    /// through Log, as "Tracking Name: key=value, ...".
    /// </summary>
    public class TrackingManager : Singleton<TrackingManager>
    {
        public void LogEvent(string eventName, Dictionary<string, object> info)
        {
            Log.Trace("Tracking " + eventName + ": " + string.Join(", ", info.Select(entry => entry.Key + "=" + entry.Value)));
        }
    }
}
