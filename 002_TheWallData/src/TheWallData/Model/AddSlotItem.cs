namespace TheWallData.Model
{
	/// <summary>
	/// A slot of an inventory list that is not an item: buying or crafting more, or the header of
	/// the collection units that unlock at level starRange.
	/// </summary>
	public class AddSlotItem
	{
		public int starRange;
	}
}
