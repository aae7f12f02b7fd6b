/*
 * Loads assets through the AssetManager singleton from real files that each test writes under its
 * own temporary folder. The constructor points Resources.Folder and
 * Application.streamingAssetsPath into that folder, and Dispose puts both back and deletes it.
 * Tests write plain files, or zip archives that act as bundles, then load them at once or through
 * LoadAsync and ticked frames. Every handler appends "owner:result" to one list, so one assertion
 * checks both the outcomes and the order of the callbacks. Each test unloads what it kept, because
 * the manager's cache outlives the test instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using Framework.AssetManagement;
using UnityEngine;
using Xunit;

namespace Client.Tests
{
    public class AssetLoadingTests : IDisposable
    {
        /// <summary>
        /// The Guid in "N" form gives each test instance a folder of its own, so files left by one
        /// test are never found by another.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "assets-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The current roots are read when the fields are initialised, which happens before the
        /// constructor overwrites them, so Dispose can restore them.
        /// </summary>
        readonly string resourcesFolder = Resources.Folder;
        readonly string streamingFolder = Application.streamingAssetsPath;
        readonly List<string> told = new List<string>();

        public AssetLoadingTests()
        {
            // Both roots move under the test folder, and the tests load by paths relative to them.
            Resources.Folder = Path.Combine(folder, "Resources");
            Application.streamingAssetsPath = Path.Combine(folder, "StreamingAssets");
        }

        public void Dispose()
        {
            Resources.Folder = resourcesFolder;
            Application.streamingAssetsPath = streamingFolder;
            // Deleting recursively removes every file and archive the test wrote. xUnit makes a
            // new instance for each test, so this runs once per test.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Creates any missing parent folders before writing, and returns the full path so a caller
        /// can delete the file later.
        /// </summary>
        static string Write(string root, string path, string text)
        {
            string file = Path.Combine(root, path);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, text);
            return file;
        }

        /// <summary>
        /// Takes alternating entry names and texts, so ("a.txt", "A", "b.txt", "B") gives two
        /// entries and the count must be even. Write first leaves an empty file, which ZipFile.Open
        /// in Update mode fills as a new archive.
        /// </summary>
        void WriteBundle(string path, params string[] entryThenText)
        {
            string file = Write(Application.streamingAssetsPath, path, "");
            using (ZipArchive zip = ZipFile.Open(file, ZipArchiveMode.Update))
                for (int i = 0; i < entryThenText.Length; i += 2)
                    using (StreamWriter writer = new StreamWriter(zip.CreateEntry(entryThenText[i]).Open()))
                        writer.Write(entryThenText[i + 1]);
        }

        /// <summary>
        /// The manager passes the owner object back as the callback's second argument, so a
        /// successful load against "label" records "label:Loaded".
        /// </summary>
        AssetHandler<string> Handler(string owner)
        {
            return new AssetHandler<string>((result, o) => told.Add(o + ":" + result), owner);
        }

        /// <summary>
        /// Expects the cached asset to be a TextAsset and returns its text decoded as UTF-8.
        /// </summary>
        static string Text(string id)
        {
            return ((TextAsset)AssetManager.Instance.GetAsset(id)).text;
        }

        /// <summary>
        /// Captures everything written to Console.Error while the action runs. The finally block
        /// restores the previous writer even when the action throws.
        /// </summary>
        static string Logged(Action action)
        {
            TextWriter error = Console.Error;
            StringWriter log = new StringWriter();
            Console.SetError(log);
            try { action(); }
            finally { Console.SetError(error); }
            return log.ToString();
        }

        /// <summary>
        /// Receives either a WWW or an AssetFileReader, depending on how the file was read. Its
        /// result replaces the raw bytes, so "data/table.csv" holding "a;b" becomes
        /// "data/table.csv=a;b".
        /// </summary>
        sealed class TaggingProcessor : IAssetProcessor
        {
            public object Process(string id, object data)
            {
                WWW www = data as WWW;
                byte[] bytes = www != null ? www.bytes : ((AssetFileReader)data).ReadAllBytes();
                return id + "=" + Encoding.UTF8.GetString(bytes);
            }
        }

        [Fact]
        public void TextAssetFromResourcesComesBackToItsHandler()
        {
            Write(Resources.Folder, "ui/greeting.txt", "hello");

            // Loading synchronously reports to the handler before Load returns, so told is already
            // filled on the next line.
            var result = AssetManager.Instance.Load(new AssetPath("ui/greeting.txt", AssetOrigin.Resources), Handler("label"));

            Assert.Equal(LoadAssetResult.Loaded, result);
            Assert.Equal(new[] { "label:Loaded" }, told);
            Assert.Equal("hello", Text("ui/greeting.txt"));
            AssetManager.Instance.Unload("ui/greeting.txt");
        }

        [Fact]
        public void KeptAssetIsSharedUntilItsLastUse()
        {
            string file = Write(Resources.Folder, "shared.json", "{}");
            var path = new AssetPath("shared.json", AssetOrigin.Resources);
            AssetManager.Instance.Load(path, null);
            object first = AssetManager.Instance.GetAsset("shared.json");
            // Deleting the file after the first load proves that the second Load is served from
            // the cache and does not read the disk.
            File.Delete(file);

            Assert.Equal(LoadAssetResult.Loaded, AssetManager.Instance.Load(path, null));
            Assert.Same(first, AssetManager.Instance.GetAsset("shared.json"));
            // Two loads need two unloads: the asset stays after the first Unload, and GetAsset
            // returns null only after the second.
            AssetManager.Instance.Unload("shared.json");
            Assert.Same(first, AssetManager.Instance.GetAsset("shared.json"));
            AssetManager.Instance.Unload("shared.json");
            Assert.Null(AssetManager.Instance.GetAsset("shared.json"));
        }

        [Fact]
        public void StreamingAssetsFileGoesThroughTheProcessorOfItsExtension()
        {
            Write(Application.streamingAssetsPath, "data/plain.bin", "raw");
            Write(Application.streamingAssetsPath, "data/table.csv", "a;b");
            // The processor is registered only for ".csv", so "plain.bin" comes back as its raw
            // bytes.
            AssetManager.Instance.ProcessorManager.Register(".csv", new TaggingProcessor());

            AssetManager.Instance.Load(new AssetPath("data/plain.bin", AssetOrigin.StreamingAssets), Handler("plain"));
            AssetManager.Instance.Load(new AssetPath("data/table.csv", AssetOrigin.StreamingAssets), Handler("table"));

            Assert.Equal(new[] { "plain:Loaded", "table:Loaded" }, told);
            Assert.Equal("raw", Encoding.UTF8.GetString((byte[])AssetManager.Instance.GetAsset("data/plain.bin")));
            Assert.Equal("data/table.csv=a;b", AssetManager.Instance.GetAsset("data/table.csv"));
            AssetManager.Instance.Unload("data/plain.bin");
            AssetManager.Instance.Unload("data/table.csv");
        }

        [Fact]
        public void BundleGivesItsTwoChildrenAndIsNotKept()
        {
            // Entries are cached under their names inside the archive, such as "sub/config.json",
            // and not under the bundle's path.
            WriteBundle("bundles/ui.unity3d", "title.txt", "Title", "sub/config.json", "{\"a\":1}");

            var result = AssetManager.Instance.Load(new AssetPath("bundles/ui.unity3d", AssetOrigin.StreamingAssets),
                Handler("window"), "title.txt", "sub/config.json");

            Assert.Equal(LoadAssetResult.Loaded, result);
            Assert.Equal(new[] { "window:Loaded" }, told);
            Assert.Equal("Title", Text("title.txt"));
            Assert.Equal("{\"a\":1}", Text("sub/config.json"));
            // Only the children that were asked for are kept; the bundle itself leaves nothing in
            // the cache.
            Assert.Null(AssetManager.Instance.GetAsset("bundles/ui.unity3d"));
            AssetManager.Instance.Unload("title.txt");
            AssetManager.Instance.Unload("sub/config.json");
        }

        [Fact]
        public void LoadAsyncEndsInACoroutineTickedByTheFrameLoop()
        {
            Write(Resources.Folder, "async/note.txt", "note");
            Write(Application.streamingAssetsPath, "async/plain.bin", "raw");
            WriteBundle("async/pack.unity3d", "first.txt", "1", "second.txt", "2");

            var note = AssetManager.Instance.LoadAsync(new AssetPath("async/note.txt", AssetOrigin.Resources), Handler("note"));
            var plain = AssetManager.Instance.LoadAsync(new AssetPath("async/plain.bin", AssetOrigin.StreamingAssets), Handler("plain"));
            var pack = AssetManager.Instance.LoadAsync(new AssetPath("async/pack.unity3d", AssetOrigin.StreamingAssets),
                Handler("pack"), "first.txt", "second.txt");
            // Nothing moves before the first frame. The loop stops once the bundle is done, or
            // after at most 20 frames.
            Assert.Equal(0f, pack.Progress);
            for (int frame = 0; frame < 20 && pack.Progress < 1f; frame++)
                PlayerLoop.Tick();

            Assert.Equal(new[] { 1f, 1f, 1f }, new[] { note.Progress, plain.Progress, pack.Progress });
            // The handlers are told in the order the loads were started.
            Assert.Equal(new[] { "note:Loaded", "plain:Loaded", "pack:Loaded" }, told);
            Assert.Equal("note", Text("async/note.txt"));
            Assert.Equal("raw", Encoding.UTF8.GetString((byte[])AssetManager.Instance.GetAsset("async/plain.bin")));
            Assert.Equal("1", Text("first.txt"));
            Assert.Equal("2", Text("second.txt"));
            Assert.Null(AssetManager.Instance.GetAsset("async/pack.unity3d"));
            foreach (string id in new[] { "async/note.txt", "async/plain.bin", "first.txt", "second.txt" })
                AssetManager.Instance.Unload(id);
        }

        [Fact]
        public void ExtensionWithNoTypeIsLoggedAndLeftNotLoaded()
        {
            Write(Resources.Folder, "docs/readme.md", "text");
            WriteBundle("docs/pack.unity3d", "kept.txt", "k", "notes.md", "n");
            AssetDownloadInfo download = null;

            string log = Logged(() =>
            {
                AssetManager.Instance.Load(new AssetPath("docs/readme.md", AssetOrigin.Resources), Handler("readme"));
                download = AssetManager.Instance.LoadAsync(new AssetPath("docs/pack.unity3d", AssetOrigin.StreamingAssets),
                    Handler("pack"), "kept.txt", "notes.md");
                for (int frame = 0; frame < 20 && download.Progress < 1f; frame++)
                    PlayerLoop.Tick();
            });

            // No type is known for ".md", so the Resources load logs the extension and the file's
            // id, and its handler is told Failed.
            Assert.Contains("Could not get type for extension '.md' in : 'docs/readme.md'", log);
            Assert.Contains("Could not load assets notes.md", log);
            // One child without a type is enough to fail the bundle's handler, even though its
            // other child has a known extension.
            Assert.Equal(new[] { "readme:Failed", "pack:Failed" }, told);
            Assert.Null(AssetManager.Instance.GetAsset("docs/readme.md"));
            Assert.Null(AssetManager.Instance.GetAsset("notes.md"));

            // Loaded at once, such a child is logged too and the handler told.
            WriteBundle("docs/sync.unity3d", "notes.md", "n", "later.txt", "l");
            // The bundle is loaded at once here, and its failing child is listed first.
            log = Logged(() => AssetManager.Instance.Load(new AssetPath("docs/sync.unity3d", AssetOrigin.StreamingAssets),
                Handler("sync"), "notes.md", "later.txt"));
            Assert.Contains("Could not get type for extension '.md' in : 'notes.md'", log);
            Assert.Equal(new[] { "readme:Failed", "pack:Failed", "sync:Failed" }, told);
        }
    }
}
