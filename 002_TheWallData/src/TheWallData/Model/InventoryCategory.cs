namespace TheWallData.Model
{
	/// <summary>
	/// The inventories the player can look at; the names are also the ids of their tabs and, after
	/// "InventoryCategory.", the keys of their titles.
	/// </summary>
	public enum InventoryCategory
	{
		HERO,
		BEAST,
		LEGION,
		MATERIAL,
		POTION,
	}
}
