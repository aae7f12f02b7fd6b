namespace Framework.AssetManagement
{
	/// <summary>
	/// The outcome of a load, passed to the load callback.
	/// </summary>
	public enum LoadAssetResult
	{
		Loaded,
		Failed
	}
}
