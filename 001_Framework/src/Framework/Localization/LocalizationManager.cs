using System.Collections.Generic;
using Framework.Helpers;
using UnityEngine;

namespace Framework.Localization
{
    /// <summary>
    /// The game's texts by key, read from Resources/Localization: one "key=text" a line. A key with
    /// no text reads as itself.
    /// </summary>
    public class LocalizationManager : Singleton<LocalizationManager>
    {
        readonly Dictionary<string, string> texts = new Dictionary<string, string>();

        public LocalizationManager()
        {
            var file = (TextAsset)Resources.Load("Localization", typeof(TextAsset));
            if (file == null)
                return;
            foreach (string line in file.text.Split('\n'))
            {
                int separator = line.IndexOf('=');
                if (separator > 0)
                    texts[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).TrimEnd('\r');
            }
        }

        public string GetLocalizedString(string key)
        {
            string text;
            return texts.TryGetValue(key, out text) ? text : key;
        }

        public string Get(string key)
        {
            return GetLocalizedString(key);
        }
    }
}
