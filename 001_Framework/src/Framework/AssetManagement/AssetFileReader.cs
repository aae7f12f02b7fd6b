using System.IO;

namespace Framework.AssetManagement
{
	/// <summary>
	/// Reads a local file at once, without a request.
	/// </summary>
	public sealed class AssetFileReader
	{
		private readonly string _path;

		public AssetFileReader(string path) => _path = path;

		public byte[] ReadAllBytes() => File.ReadAllBytes(_path);
	}
}
