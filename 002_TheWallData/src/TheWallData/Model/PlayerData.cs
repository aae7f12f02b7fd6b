using System.Collections.Generic;

namespace TheWallData.Model
{
	/// <summary>
	/// What the player owns and has reached.
	/// </summary>
	public class PlayerData
	{
		public int level;
		public int coins;
		public int gems;
		public IList<HeroModel> heroInventory = new List<HeroModel> ();
		public IList<BeastModel> beastInventory = new List<BeastModel> ();
		public IList<LegionModel> legionInventory = new List<LegionModel> ();
		// What the helpdesk is told about the player: seconds played, money spent, crashes.
		public float totalPlayTime;
		public float dollarSpent;
		public int TotalCrashNumber;
	}
}
