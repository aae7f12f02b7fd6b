namespace TheWallData.Model
{
	/// <summary>
	/// A team the player marked, by the UIDs of its units.
	/// </summary>
	public class BookmarkBattleTeam
	{
		public string heroModelUID;
		public string beastModelUID;
		public string legionModelUID;
	}
}
