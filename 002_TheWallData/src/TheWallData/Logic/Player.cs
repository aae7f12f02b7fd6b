using System;
using System.Collections.Generic;
using System.Linq;
using Framework.LogicManagement;
using Framework.SaveManagement;
using Newtonsoft.Json;
using RalneTor;
using SolvaRexData;
using TheWallData.Data;
using TheWallData.Model;

namespace TheWallData.Logic
{
	/// <summary>
	/// The player: the game values in force and the player's own data, kept across runs.
	/// </summary>
	[Storage(
		Name = "Player",
		File = "Player.dat",
		SaveFrequency = SaveFrequency.Seconds,
		Frequency = 3.5f
	)]
	public class Player : SaveObject, IGameLogic
	{
		[JsonIgnore]
		public GameValues currentGameValues;

		public PlayerModel model;

		public static Player Instance {
			get {
				return GameLogicProvider.Instance.GetLogic <Player> ();
			}
		}

		public static DateTime Now ()
		{
			return DateTime.UtcNow;
		}

		/// <summary>
		/// A new player starts with the coins, gems and units of the game values, at level 1.
		/// </summary>
		public override void Initialize ()
		{
			currentGameValues = GameDataBroker.Instance.GetData<GameValues> ().FirstOrDefault ();
			if (FromSave || currentGameValues == null)
				return;
			var data = new PlayerData ();
			data.level = 1;
			data.coins = currentGameValues.initCoins;
			data.gems = currentGameValues.initGems;
			if (currentGameValues.initHero != null)
				data.heroInventory = currentGameValues.initHero.ConvertAll (d => new HeroModel (d));
			if (currentGameValues.initBeast != null)
				data.beastInventory = currentGameValues.initBeast.ConvertAll (d => new BeastModel (d));
			if (currentGameValues.initLegion != null)
				data.legionInventory = currentGameValues.initLegion.ConvertAll (d => new LegionModel (d));
			model = new PlayerModel ();
			model.data = data;
		}

		public void OnDataUpdated ()
		{
		}

		#region Inventory

		/// <summary>
		/// The coins that buy 6 more slots of an inventory.
		/// </summary>
		private const int InventorySlotsPrice = 100;

		public CostData GetCostToIncreaseInventory (InventoryCategory category)
		{
			CostData cost = new CostData ();
			cost.currency = Currencies.COINS;
			cost.amount = InventorySlotsPrice;
			return cost;
		}

		/// <summary>
		/// What building the team at once costs: the game values' instantShipCostScript,
		/// CostData runScript(BattleTeamModel team); null when they have none.
		/// </summary>
		public CostData GetTopTeamInstantCost (BattleTeamModel team)
		{
			FunctionDefinition function = new RalneTorProgram (currentGameValues.instantShipCostScript ?? "").GetFunction ("runScript");
			return function != null ? (CostData)function.CallFunction (team) : null;
		}

		/// <summary>
		/// Whether the unit passes the restriction: the restrictions on its definition, or
		/// TOP6/TOP12 (among the player's 6 or 12 strongest units of its kind), MAXED (at its max pow)
		/// and STAR1 to STAR6 (its evo level).
		/// </summary>
		public bool UnitBelongToInventoryRestriction (BattleUnitModel unit, UnitRestriction restriction)
		{
			switch (restriction) {
			case UnitRestriction.TOP6:
			case UnitRestriction.TOP12:
				IEnumerable<BattleUnitModel> kind = unit is HeroModel ? (IEnumerable<BattleUnitModel>)model.data.heroInventory
					: unit is BeastModel ? (IEnumerable<BattleUnitModel>)model.data.beastInventory : model.data.legionInventory;
				return kind.OrderByDescending (other => other.GetPow ()).Take (restriction == UnitRestriction.TOP6 ? 6 : 12).Contains (unit);
			case UnitRestriction.MAXED:
				return unit.GetPow () >= unit.GetMaxPow ();
			}
			if (restriction >= UnitRestriction.STAR1 && restriction <= UnitRestriction.STAR6)
				return unit.currentEvoLevel == restriction - UnitRestriction.STAR1 + 1;
			return UnitBelongToInventoryRestriction (unit.definition, restriction);
		}

		/// <summary>
		/// Whether a unit of that definition passes the restriction: ALL; an element (element or
		/// element2), a race or a gender (a unit of ALL genders passes either) of the same name;
		/// STAR1 to STAR6 (its rarity). Other restrictions (seasons, ...) nothing in a definition
		/// tells, so no definition passes them.
		/// </summary>
		public bool UnitBelongToInventoryRestriction (ArmyUnitDefinitionData definition, UnitRestriction restriction)
		{
			string name = restriction.ToString ();
			UnitElements element;
			Races race;
			UnitGenders gender;
			if (restriction == UnitRestriction.ALL)
				return true;
			if (restriction >= UnitRestriction.STAR1 && restriction <= UnitRestriction.STAR6)
				return definition.rarity == restriction - UnitRestriction.STAR1 + 1;
			if (Enum.TryParse (name, out element))
				return definition.element == element || definition.element2 == element;
			if (Enum.TryParse (name, out race))
				return definition.race == race;
			if (Enum.TryParse (name, out gender))
				return definition.gender == gender || definition.gender == UnitGenders.ALL;
			return false;
		}

		#endregion
	}
}
