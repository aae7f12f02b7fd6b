/*
 * Wraps a load callback with an optional context object, so the callback receives a
 * LoadAssetResult together with the object it was registered for.
 */
using System;

namespace Framework.AssetManagement
{
	public class AssetHandler<T> : IAssetHandler
	{
		private readonly T _referencingObject;
		private Action<LoadAssetResult, T> _loadCallback;


		public AssetHandler(Action<LoadAssetResult, T> loadCallback) => LoadCallback = loadCallback;

		public AssetHandler(Action<LoadAssetResult, T> loadCallback, T referencingObject)
		{
			LoadCallback = loadCallback;
			_referencingObject = referencingObject;
		}

		public override string ToString() => _referencingObject != null ? _referencingObject.ToString() : string.Empty;

		/// <summary>
		/// Does nothing when no callback was given; with the one-argument constructor the object
		/// passed is default(T).
		/// </summary>
		public void InvokeLoadCallback(LoadAssetResult result) => LoadCallback?.Invoke(result, _referencingObject);

		public Action<LoadAssetResult, T> LoadCallback { get => _loadCallback; private set => _loadCallback = value; }
	}
}
