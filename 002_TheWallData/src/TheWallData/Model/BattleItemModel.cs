namespace TheWallData.Model
{
	/// <summary>
	/// A potion the player holds.
	/// </summary>
	public class BattleItemModel
	{
		public int Quantity;
	}
}
