namespace Framework.AssetManagement
{
	/// <summary>
	/// Turns a loaded file (a WWW or an AssetFileReader) into the asset kept under its Id.
	/// </summary>
	public interface IAssetProcessor
	{
		object Process(string id, object data);
	}
}
