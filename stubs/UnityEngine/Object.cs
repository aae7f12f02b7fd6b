// Stand-in for the engine's (UnityEngine) Object, the base of every asset: only the members the client calls.
using System;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// Removes a GameObject from the scene.
        /// </summary>
        public static void Destroy(Object obj)
        {
            GameObject gameObject = obj as GameObject;
            if (gameObject != null)
                gameObject.Remove();
        }

        /// <summary>
        /// Makes an asset of the given type from a file's content: a TextAsset holds the bytes,
        /// the other types are blank placeholders named after the file.
        /// </summary>
        internal static Object Create(Type type, string name, byte[] bytes)
        {
            Object asset;
            if (type == typeof(TextAsset))
                asset = new TextAsset(bytes);
            else if (type == typeof(GameObject))
                asset = new GameObject(name);
            else
                asset = (Object)Activator.CreateInstance(type, true);
            asset.name = name;
            return asset;
        }
    }
}
