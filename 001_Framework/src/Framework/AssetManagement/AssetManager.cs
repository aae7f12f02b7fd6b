using System.Collections;
using System.Collections.Generic;
using Framework.Core;


namespace Framework.AssetManagement
{
	/// <summary>
	/// Loads assets through the AssetLoader, keeps each loaded asset by Id with its use count, and
	/// tells the handler the outcome. A bundle is loaded for the child assets named with it.
	/// </summary>
	public sealed class AssetManager
	{
		private static AssetManager _instance;

		private readonly AssetProcessorManager _processorManager = new AssetProcessorManager();
		private readonly AssetLoader _loader;
		private readonly Dictionary<string, AssetInfo> _assets = new Dictionary<string, AssetInfo>();
		private readonly Stack<AssetLoadInfo> _loadInfoPool = new Stack<AssetLoadInfo>();


		private AssetManager() => _loader = new AssetLoader(_processorManager);

		public static AssetManager Instance => _instance ?? (_instance = new AssetManager());

		#region Load

		/// <summary>
		/// Loads the asset now (a bundle: its children, named by their entry in it).
		/// </summary>
		public LoadAssetResult Load(AssetPath asset, IAssetHandler handler, params string[] childs)
		{
			var loadInfo = PrepareLoad(asset, childs);
			if (!loadInfo.IsLoaded) _loader.Load(loadInfo);
			return EndLoad(loadInfo, handler);
		}

		/// <summary>
		/// Loads the asset in a coroutine; the progress reaches 1 when the handler has been told.
		/// </summary>
		public AssetDownloadInfo LoadAsync(AssetPath asset, IAssetHandler handler, params string[] childs)
		{
			var download = new AssetDownloadInfo(asset.Id);
			Loom.Current.StartCoroutine(LoadRoutine(PrepareLoad(asset, childs), handler, download));
			return download;
		}

		private IEnumerator LoadRoutine(AssetLoadInfo loadInfo, IAssetHandler handler, AssetDownloadInfo download)
		{
			if (!loadInfo.IsLoaded) yield return Loom.Current.StartCoroutine(_loader.LoadAsync(loadInfo));
			EndLoad(loadInfo, handler);
			download.Progress = 1f;
		}

		private AssetLoadInfo PrepareLoad(AssetPath asset, string[] childs)
		{
			var loadInfo = TakeLoadInfo(asset);
			if (loadInfo.IsBundle)
			{
				for (int i = 0; i < childs.Length; i++) loadInfo.AddChild(TakeLoadInfo(new AssetPath(childs[i])));
			}
			return loadInfo;
		}

		/// <summary>
		/// An asset already kept counts as loaded, with its data.
		/// </summary>
		private AssetLoadInfo TakeLoadInfo(AssetPath asset)
		{
			var loadInfo = _loadInfoPool.Count > 0 ? _loadInfoPool.Pop() : new AssetLoadInfo();
			loadInfo.PrepareLoad(asset);
			AssetInfo kept;
			if (_assets.TryGetValue(asset.Id, out kept)) loadInfo.Data = kept.Data;
			return loadInfo;
		}

		private LoadAssetResult EndLoad(AssetLoadInfo loadInfo, IAssetHandler handler)
		{
			// A bundle entry counts as loaded once its data is cleared, so its children decide.
			var loaded = loadInfo.IsLoaded;
			for (int i = 0; i < loadInfo.Childs.Count; i++) loaded &= loadInfo.Childs[i].IsLoaded;
			var result = loaded ? LoadAssetResult.Loaded : LoadAssetResult.Failed;
			if (loaded)
			{
				if (!loadInfo.IsBundle) Keep(loadInfo);
				for (int i = 0; i < loadInfo.Childs.Count; i++) Keep(loadInfo.Childs[i]);
			}
			for (int i = 0; i < loadInfo.Childs.Count; i++) ReturnLoadInfo(loadInfo.Childs[i]);
			ReturnLoadInfo(loadInfo);

			handler?.InvokeLoadCallback(result);
			return result;
		}

		private void Keep(AssetLoadInfo loadInfo)
		{
			AssetInfo info;
			if (!_assets.TryGetValue(loadInfo.Id, out info))
			{
				info = new AssetInfo(loadInfo.Asset) { Data = loadInfo.Data };
				_assets.Add(info.Id, info);
			}
			info.RefCount++;
		}

		private void ReturnLoadInfo(AssetLoadInfo loadInfo)
		{
			loadInfo.Reset();
			_loadInfoPool.Push(loadInfo);
		}

		#endregion


		#region Kept assets

		/// <summary>
		/// The data of a loaded asset, or null when it is not kept.
		/// </summary>
		public object GetAsset(string id)
		{
			AssetInfo info;
			return _assets.TryGetValue(id, out info) ? info.Data : null;
		}

		/// <summary>
		/// Ends one use of the asset; the last one lets it go.
		/// </summary>
		public void Unload(string id)
		{
			AssetInfo info;
			if (!_assets.TryGetValue(id, out info)) return;
			if (--info.RefCount <= 0) _assets.Remove(id);
		}

		#endregion


		public AssetProcessorManager ProcessorManager => _processorManager;
	}
}
