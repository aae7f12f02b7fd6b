/*
 * Tracks one loaded asset: its path, whose Id it exposes, the loaded data, and a reference count
 * set from within the assembly.
 */
namespace Framework.AssetManagement
{
	internal sealed class AssetInfo
	{
		private readonly AssetPath _assetPath;
		private object _data;
		private int _refCount;

		internal AssetInfo(AssetPath assetPath) => _assetPath = assetPath;

		public string Id => _assetPath.Id;

		public AssetPath Path => _assetPath;

		public object Data { get => _data; internal set => _data = value; }

		internal int RefCount { get => _refCount; set => _refCount = value; }
	}
}
