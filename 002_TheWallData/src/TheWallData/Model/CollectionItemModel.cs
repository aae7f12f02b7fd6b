using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using SolvaRexData;
using TheWallData.Data;
using TheWallData.Logic;

namespace TheWallData.Model
{
	/// <summary>
	/// A unit of the game's collection (a CollectionItemData record, by refID) and how many of it
	/// the player has collected.
	/// </summary>
	public class CollectionItemModel
	{
		public string refID;

		[JsonIgnore]
		public CollectionItemData data;

		public int totalCollected;

		/// <summary>
		/// The item is the one of its group that the inventory shows apart.
		/// </summary>
		[JsonIgnore]
		public bool displayAsSpecial { get; set; }

		/// <summary>
		/// The ID of the hero, beast or legion record the item is.
		/// </summary>
		public string GetUnitID ()
		{
			return ((GameDataReference)data.hero ?? (GameDataReference)data.beast ?? data.legion).RefID;
		}

		public ArmyUnitDefinitionData GetDefinition ()
		{
			return GetUnit ().definition;
		}

		/// <summary>
		/// The player level from which the unit can be had.
		/// </summary>
		public int GetMinLevel ()
		{
			return GetDefinition ().minLevel;
		}

		public int GetMaxPow ()
		{
			return GetUnit ().GetMaxPow ();
		}

		public bool isUnitInInventory ()
		{
			return CountInInventory () > 0;
		}

		/// <summary>
		/// How many units of the item the player owns.
		/// </summary>
		public int CountInInventory ()
		{
			PlayerData player = Player.Instance.model.data;
			IEnumerable<BattleUnitModel> units = player.heroInventory.Cast<BattleUnitModel> ().Concat (player.beastInventory).Concat (player.legionInventory);
			ArmyUnitDefinitionData definition = GetDefinition ();
			return units.Count (unit => unit.definition == definition);
		}

		/// <summary>
		/// The unit as its record makes it, at level 1 with its IVs unscaled.
		/// </summary>
		private BattleUnitModel GetUnit ()
		{
			if (data.hero != null)
				return new HeroModel (new HeroModelData { hero = data.hero, level = 1, hpIv = 1, actionIv = 1 });
			if (data.beast != null)
				return new BeastModel (new BeastModelData { beast = data.beast, level = 1, hpIv = 1, actionIv = 1 });
			return new LegionModel (new LegionModelData { legion = data.legion, level = 1, hpIv = 1, actionIv = 1 });
		}
	}
}
