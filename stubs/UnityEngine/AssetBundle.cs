// Stand-in for the engine's (UnityEngine) AssetBundle: a bundle is a zip archive whose entries are its assets;
// only the members the client calls.
using System;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        readonly ZipArchive archive;

        AssetBundle(ZipArchive archive)
        {
            this.archive = archive;
        }

        public static AssetBundle LoadFromMemory(byte[] binary)
        {
            return new AssetBundle(new ZipArchive(new MemoryStream(binary), ZipArchiveMode.Read));
        }

        /// <summary>
        /// The entry of that name as the given type; null when the bundle has no such entry.
        /// </summary>
        public Object LoadAsset(string name, Type type)
        {
            if (type == null)
                throw new ArgumentNullException(nameof(type));
            ZipArchiveEntry entry = archive.GetEntry(name);
            if (entry == null)
                return null;
            using (Stream stream = entry.Open())
            using (MemoryStream bytes = new MemoryStream())
            {
                stream.CopyTo(bytes);
                return Object.Create(type, Path.GetFileNameWithoutExtension(name), bytes.ToArray());
            }
        }

        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            return new AssetBundleRequest(LoadAsset(name, type));
        }

        /// <summary>
        /// Closes the bundle; the assets already loaded from it stay (the flag would also destroy them).
        /// </summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            archive.Dispose();
        }
    }
}
