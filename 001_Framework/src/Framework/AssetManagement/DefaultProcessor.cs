using UnityEngine;

namespace Framework.AssetManagement
{
	/// <summary>
	/// Keeps a file's bytes as the asset, or opens it as an AssetBundle when it is a bundle.
	/// </summary>
	internal sealed class DefaultProcessor : IAssetProcessor
	{
		public object Process(string id, object data)
		{
			var www = data as WWW;
			var bytes = www != null ? www.bytes : ((AssetFileReader)data).ReadAllBytes();
			if (id.EndsWith(AssetLoadInfo.BundleExtension)) return AssetBundle.LoadFromMemory(bytes);
			return bytes;
		}
	}
}
