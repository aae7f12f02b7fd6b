// Stand-in for the engine's (UnityEngine) Resources: reads the files under a folder on disk; only the members the client calls.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        /// <summary>
        /// The folder the assets are read from; "Resources" beside the program by default.
        /// </summary>
        public static string Folder { get; set; } = Path.Combine(AppContext.BaseDirectory, "Resources");

        /// <summary>
        /// The asset at path (relative to the folder, without extension) as the given type; null when there is no such file.
        /// </summary>
        public static Object Load(string path, Type type)
        {
            string file = Path.Combine(Folder, path);
            string directory = Path.GetDirectoryName(file);
            if (!Directory.Exists(directory))
                return null;
            foreach (string found in Directory.GetFiles(directory, Path.GetFileName(file) + ".*"))
            {
                if (Path.GetFileNameWithoutExtension(found) == Path.GetFileName(file))
                    return Object.Create(type, Path.GetFileName(file), File.ReadAllBytes(found));
            }
            return null;
        }

        public static ResourceRequest LoadAsync(string path, Type type)
        {
            return new ResourceRequest(Load(path, type));
        }
    }
}
