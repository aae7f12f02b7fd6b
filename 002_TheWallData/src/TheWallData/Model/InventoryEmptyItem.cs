namespace TheWallData.Model
{
	/// <summary>
	/// Stands for no item in an inventory list.
	/// </summary>
	public class InventoryEmptyItem
	{
	}
}
