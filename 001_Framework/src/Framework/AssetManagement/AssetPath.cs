using System.IO;
using UnityEngine;

namespace Framework.AssetManagement
{
	/// <summary>
	/// Names one asset: Id is the name it is asked for and kept by, Source where its origin reads it.
	/// </summary>
	public sealed class AssetPath
	{
		private readonly string _id;
		private readonly string _source;
		private readonly AssetOrigin _origin;

		/// <summary>
		/// The id is the path under the origin's folder, with its extension ("ui/icon.png"). Files of
		/// StreamingAssets and PersistentDataPath are read from a file URL.
		/// </summary>
		public AssetPath(string id, AssetOrigin origin)
		{
			_id = id;
			_origin = origin;
			switch (origin)
			{
				case AssetOrigin.StreamingAssets: _source = FileUrl(Application.streamingAssetsPath, id); break;
				case AssetOrigin.PersistentDataPath: _source = FileUrl(Application.persistentDataPath, id); break;
				default: _source = id; break;
			}
		}

		/// <summary>
		/// An asset inside a bundle: the source is its entry name.
		/// </summary>
		internal AssetPath(string entry)
		{
			_id = entry;
			_source = entry;
		}

		private static string FileUrl(string folder, string id) => PathHelper.FileScheme + Path.GetFullPath(Path.Combine(folder, id));

		public string Id => _id;

		public string Source => _source;

		/// <summary>
		/// With its leading dot, as the id writes it (".png").
		/// </summary>
		public string Extension => Path.GetExtension(_id);

		public AssetOrigin Origin => _origin;
	}
}
