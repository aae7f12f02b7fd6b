// Stand-in for the engine's (UnityEngine) WWW: reads a local path or file:// URL, complete when made;
// only the members the client calls.
using System;
using System.IO;

namespace UnityEngine
{
    public class WWW
    {
        public WWW(string url)
        {
            string path = url.StartsWith("file://") ? Uri.UnescapeDataString(url.Substring("file://".Length)) : url;
            bytes = File.ReadAllBytes(path);
        }

        public bool isDone => true;

        public byte[] bytes { get; }
    }
}
