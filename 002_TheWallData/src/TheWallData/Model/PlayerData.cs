using System.Collections.Generic;
using Framework.Collections;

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

		public int maxHeroSlot;
		public int maxBeastSlot;
		public int maxLegionSlot;
		public IList<ResourceModel> allCustomResources = new List<ResourceModel> ();
		public IList<BattleItemModel> battleItemInventory = new List<BattleItemModel> ();
		/// <summary>
		/// The teams built and waiting to sail.
		/// </summary>
		public ObservableCollection<BattleTeamModel> allReadyBattleTeam = new ObservableCollection<BattleTeamModel> ();
		public IList<BookmarkBattleTeam> allBookmark = new List<BookmarkBattleTeam> ();
		/// <summary>
		/// The highest pow of a team the player has built.
		/// </summary>
		public int maxPowBuilt;
		// What the helpdesk is told about the player: seconds played, money spent, crashes.
		public float totalPlayTime;
		public float dollarSpent;
		public int TotalCrashNumber;
	}
}
