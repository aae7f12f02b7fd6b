// Stand-in for HSMiniJSON, the JSON reader bundled with the helpdesk SDK: Deserialize hands the
// parsing to Newtonsoft.Json and returns the value as plain objects (dictionaries, lists, strings,
// numbers, booleans, null).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace HSMiniJSON
{
    public static class Json
    {
        /// <summary>
        /// An object gives a Dictionary&lt;string, object&gt;, an array a List&lt;object&gt;; strings stay
        /// strings (dates are not read). Text that isn't JSON throws.
        /// </summary>
        public static object Deserialize(string json)
        {
            using (var reader = new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None })
                return Plain(JToken.ReadFrom(reader));
        }

        static object Plain(JToken token)
        {
            JObject obj = token as JObject;
            if (obj != null)
                return obj.Properties().ToDictionary(property => property.Name, property => Plain(property.Value));
            JArray array = token as JArray;
            if (array != null)
                return array.Select(Plain).ToList();
            return ((JValue)token).Value;
        }
    }
}
