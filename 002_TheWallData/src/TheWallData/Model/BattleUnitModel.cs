namespace TheWallData.Model
{
	/// <summary>
	/// A unit the player owns.
	/// </summary>
	public abstract class BattleUnitModel
	{
	}
}
