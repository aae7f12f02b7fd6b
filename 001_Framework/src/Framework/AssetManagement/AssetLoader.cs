/*
 * Loads an AssetLoadInfo's data from Unity Resources or from a file or URL, blocking or as a
 * coroutine, and stores it in Data. File data passes through a processor chosen by extension, or
 * the default one. For a bundle entry, the AssetBundle left in Data is then opened, each child is
 * loaded from it by name and type, and the bundle is unloaded.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Framework.Core;


namespace Framework.AssetManagement
{
	internal sealed class AssetLoader
	{
		private readonly Dictionary<string, Type> _typeByExtensionMap;
		private readonly string[] _fileReaderExtension;
		private readonly DefaultProcessor _defaultProcessor;
		private readonly AssetProcessorManager _processorsManager;
		private bool _escapeUrl;	// Escape for http files (espces chars "%" en 0,1,2 for example)


		internal AssetLoader(AssetProcessorManager manager)
		{
			// Keys include the dot and match case-sensitively, so ".PNG" finds no type and such an
			// asset is logged as an error and left unloaded.
			_typeByExtensionMap = new Dictionary<string, Type>
							  {
								{ ".prefab", typeof(GameObject) },
								{ ".png",    typeof(Texture2D) },
								{ ".jpg",    typeof(Texture2D) },
								{ ".mp3",    typeof(AudioClip) },
								{ ".ogg",    typeof(AudioClip) },
								{ ".txt",    typeof(TextAsset) },
								{ ".json",   typeof(TextAsset) },
								{ ".mat",    typeof(Material) },
								{ ".otf",    typeof(Font) },
								{ ".ttf",    typeof(Font) }
							  };

			// Sources with these suffixes are read through AssetFileReader instead of WWW in the
			// blocking path.
			_fileReaderExtension = new[] { AssetLoadInfo.BundleExtension };

			_defaultProcessor = new DefaultProcessor();
			_processorsManager = manager;
		}

		#region Load Assets

		public void Load(AssetLoadInfo assetInfo)
		{
			switch (assetInfo.Asset.Origin)
			{
				case AssetOrigin.Resources: LoadFromResources(assetInfo); break;
				case AssetOrigin.StreamingAssets:
				case AssetOrigin.PersistentDataPath: LoadFromFile(assetInfo); break;
			}
			// Runs after the origin step because it expects that step to have put an AssetBundle
			// into Data.
			if (assetInfo.IsBundle) LoadFromBundle(assetInfo);
		}

		public IEnumerator LoadAsync(AssetLoadInfo assetInfo)
		{
			AssetOrigin origin = assetInfo.Asset.Origin;

			switch (origin)
			{
				// Resources are loaded synchronously even here, so this branch completes without
				// yielding.
				case AssetOrigin.Resources: LoadFromResources(assetInfo); break;
				case AssetOrigin.StreamingAssets:
				case AssetOrigin.PersistentDataPath: yield return Loom.Current.StartCoroutine(LoadFromFileAsync(assetInfo)); break;
			}
			if (assetInfo.IsBundle) yield return Loom.Current.StartCoroutine(LoadFromBundleAsync(assetInfo));
		}

		#endregion


		#region Resources

		private void LoadFromResources(AssetLoadInfo assetInfo)
		{
			var path = assetInfo.Asset;

			var type = GetResourceType(path.Extension);
			if (type == null)
			{
				Log.Error("Could not get type for extension '" + path.Extension + "' in : '" + path.Id + "'");
				return;
			}

			// Resources.Load takes paths without extension, e.g. "ui/icon.png" with ".png" becomes
			// "ui/icon"; Replace removes every occurrence of the extension text.
			var finalPath = path.Source.Replace(path.Extension, string.Empty);
			
			assetInfo.Data = Resources.Load(finalPath, type);
		}

		private IEnumerator LoadFromResourcesAsync(AssetLoadInfo assetInfo)
		{
			var path = assetInfo.Asset;

			var type = GetResourceType(path.Extension);
			if (type == null) throw new Exception("Could not get type for extension '" + path.Extension + "' in : '" + path.Id + "'");
			var finalPath = path.Source.Replace(path.Extension, string.Empty);

			var resourceRequest = Resources.LoadAsync(finalPath, type);
			yield return resourceRequest;

			assetInfo.Data = resourceRequest.asset;
		}

		#endregion


		#region Files

		private void LoadFromFile(AssetLoadInfo assetInfo)
		{
			var path = assetInfo.Asset;

			if (!UseFileReader(path))
			{
				var source = path.Source;
				if (_escapeUrl) source = PathHelper.EscapeURL(source);
				var www = new WWW(source);

				// Spins until the request finishes, blocking the calling thread for the whole
				// download.
				while (!www.isDone) { }
				ProcessData(www, assetInfo);
			}
			else
			{
				var reader = new AssetFileReader(PathHelper.CleanPath(path.Source));
				ProcessData(reader, assetInfo);
			}
		}

		private IEnumerator LoadFromFileAsync(AssetLoadInfo assetInfo)
		{
			var path = assetInfo.Asset;
			var source = path.Source;
			if (_escapeUrl) source = PathHelper.EscapeURL(source);

			var www = new WWW(source);

			yield return www;
			ProcessData(www, assetInfo);
		}

		private bool UseFileReader(AssetPath path)
		{
			// On iPhone every file in this blocking path goes through the file reader.
			if (Application.platform == RuntimePlatform.IPhonePlayer) return true;
			for (int i = 0; i < _fileReaderExtension.Length; i++)
			{
				if (path.Source.EndsWith(_fileReaderExtension[i])) return true;
			}
			return false;
		}

		#endregion


		#region Common

		private Type GetResourceType(string extension)
		{
			Type type;
			return !_typeByExtensionMap.TryGetValue(extension, out type) ? null : type;
		}

		private void ProcessData(object data, AssetLoadInfo assetInfo)
		{
			var path = assetInfo.Asset;
			// For a bundle, the processor's result must be an AssetBundle for the bundle step to
			// find it.
			var processor = _processorsManager.GetProcessor(path.Extension) ?? _defaultProcessor;
			assetInfo.Data = processor.Process(path.Id, data);
		}

		#endregion


		#region Bundle

		private void LoadFromBundle(AssetLoadInfo loadInfo)
		{
			var bundle = loadInfo.Data as AssetBundle;
			// Without an AssetBundle in Data the children stay unloaded.
			if (bundle == null) return;

			var assetsToLoad = loadInfo.Childs;
			for (int i = 0; i < assetsToLoad.Count; i++)
			{
				var finalAssetInfo = assetsToLoad[i];
				var path = finalAssetInfo.Asset;


				var type = GetResourceType(path.Extension);
				if (type == null)
				{
					Log.Error("Could not get type for extension '" + path.Extension + "' in : '" + path.Id + "'");
					continue;
				}
				// Each child's Source serves as the asset name inside the bundle.
				finalAssetInfo.Data = bundle.LoadAsset(path.Source, type);
			}

			// Clearing Data drops the bundle reference but, through the setter, marks the bundle
			// entry loaded; Unload(false) frees the bundle while keeping assets already loaded
			// from it.
			loadInfo.Data = null;
			bundle.Unload(false);
		}

		private IEnumerator LoadFromBundleAsync(AssetLoadInfo loadInfo)
		{
			var bundle = loadInfo.Data as AssetBundle;
			if (bundle == null) yield break;

			var assetsToLoad = loadInfo.Childs;
			for (int i = 0; i < assetsToLoad.Count; i++)
			{
				AssetLoadInfo finalAssetInfo = null; 
				AssetBundleRequest assetBundleRequest = null;
				try
				{
					finalAssetInfo = assetsToLoad[i];
					var path = finalAssetInfo.Asset;

					// The type is not checked here; any exception while creating the request is
					// logged and that child keeps no data.
					var type = GetResourceType(path.Extension);
					assetBundleRequest = bundle.LoadAssetAsync(path.Source, type);
				} 
				catch(Exception ex)
				{
					Log.Error("Could not load assets " + assetsToLoad[i].Asset.Source + "\n" + ex.Message);
				}
				yield return assetBundleRequest;
				
				if(assetBundleRequest != null)
					finalAssetInfo.Data = assetBundleRequest.asset;
			}

			loadInfo.Data = null;
			bundle.Unload(false);
		}

		#endregion


		#region Properties

		/// <summary>
		/// Applies to sources passed to WWW only, not to the file reader path.
		/// </summary>
		internal bool EscapeUrl { get => _escapeUrl; set => _escapeUrl = value; }

		#endregion
	}
}
