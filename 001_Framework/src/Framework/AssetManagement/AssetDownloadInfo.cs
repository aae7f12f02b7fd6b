/*
 * Pairs an asset name with a download progress value that only code in this assembly can update.
 */
namespace Framework.AssetManagement
{
	public sealed class AssetDownloadInfo
	{
		private readonly string _asset;
		private float _progress;

		internal AssetDownloadInfo(string asset) => _asset = asset;

		public string Asset => _asset;

		public float Progress { get => _progress; internal set => _progress = value; }
	}
}
