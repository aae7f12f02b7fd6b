namespace Framework.AssetManagement
{
	/// <summary>
	/// Told the outcome once a load ends.
	/// </summary>
	public interface IAssetHandler
	{
		void InvokeLoadCallback(LoadAssetResult result);
	}
}
