/*
 * Describes one pending load: the asset path, its loaded data, whether it is a bundle, and a
 * bundle's child assets; PrepareLoad fills an instance and Reset clears it for reuse.
 */
using System.Collections.Generic;


namespace Framework.AssetManagement
{
	/// <summary>
	/// Asset info used for load, after defining if bundle exists can link asset to a corresponding bundle
	/// </summary>
	internal sealed class AssetLoadInfo
	{
		internal const string BundleExtension = ".unity3d";

		private AssetPath _mainAssets;
		private List<AssetLoadInfo> _childAssets = new List<AssetLoadInfo>(4);
		private bool _isBundle;
		private bool _isLoaded;

		private object _data;


		internal AssetLoadInfo() { }

		internal void PrepareLoad(AssetPath asset)
		{
			_mainAssets = asset;
			// Bundle detection is by suffix only, e.g. "ui/pack.unity3d" is a bundle while
			// "ui/pack.png" is not.
			_isBundle = asset.Source.EndsWith(BundleExtension);
		}

		internal void Reset()
		{
			_mainAssets = null;
			_isBundle = false;
			_isLoaded = false;
			_data = null;
			_childAssets.Clear();
		}

		internal void AddChild(AssetLoadInfo asset)
		{
			if (_childAssets == null) _childAssets = new List<AssetLoadInfo>();
			_childAssets.Add(asset);
		}


		public string Id => _mainAssets.Id;

		public AssetPath Asset => _mainAssets;

		public bool IsBundle => _isBundle;

		public bool IsLoaded
		{
			get
			{
				// A bundle counts as loaded once every child has data, reading the children's
				// flags directly; a bundle with no children reports true.
				if (_isLoaded) return true;
				if (_isBundle)
				{
					bool loaded = true;
					for (int i = 0; i < _childAssets.Count; i++) loaded &= _childAssets[i]._isLoaded;
					return loaded;
				}
				return false;
			}
			internal set => _isLoaded = value;
		}

		internal IList<AssetLoadInfo> Childs => _childAssets;

		internal object Data
		{
			get => _data;
			// Assigning marks the entry loaded even when the value is null.
			set
			{
				_data = value;
				_isLoaded = true;
			}
		}
	}
}
