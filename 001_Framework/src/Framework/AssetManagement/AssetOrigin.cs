namespace Framework.AssetManagement
{
	/// <summary>
	/// Where an asset is loaded from.
	/// </summary>
	public enum AssetOrigin
	{
		Resources,
		StreamingAssets,
		PersistentDataPath
	}
}
