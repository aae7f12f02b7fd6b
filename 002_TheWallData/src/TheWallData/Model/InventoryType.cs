namespace TheWallData.Model
{
	/// <summary>
	/// What an inventory is opened for: browsing the player's items, or choosing units to sacrifice.
	/// </summary>
	public enum InventoryType
	{
		STANDARD,
		SACRIFICE,
	}
}
