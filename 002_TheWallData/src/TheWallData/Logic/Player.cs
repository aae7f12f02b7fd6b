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

		#region Battle teams

		/// <summary>
		/// The strongest team the player can build: the inventory's strongest hero, beast and legion;
		/// null when one of the three inventories is empty.
		/// </summary>
		public BattleTeamModel GetTopTeam ()
		{
			return GetRequiredTeam (null);
		}

		/// <summary>
		/// The strongest team the player can build that meets the restriction (any team when it is
		/// null); null when none does. Its restrictionTarget tells which of the team's units must pass
		/// it: ANY one, TWO, ALL, or the one HERO_ONLY, BEAST_ONLY or LEGION_ONLY names.
		/// </summary>
		public BattleTeamModel GetRequiredTeam (TeamRestrictionData restriction)
		{
			var teams = from hero in StrongestUnits (model.data.heroInventory, restriction)
			            from beast in StrongestUnits (model.data.beastInventory, restriction)
			            from legion in StrongestUnits (model.data.legionInventory, restriction)
			            where restriction == null || TeamMeetsRestriction (restriction, hero, beast, legion)
			            orderby hero.GetPow () + beast.GetPow () + legion.GetPow () descending
			            select new BattleTeamModel (hero, beast, legion);
			return teams.FirstOrDefault ();
		}

		/// <summary>
		/// The strongest unit of the inventory and its strongest unit that passes the restriction:
		/// passing more never fails a restriction, so the strongest team that meets it takes one of
		/// these of each kind.
		/// </summary>
		private static IEnumerable<T> StrongestUnits<T> (IList<T> inventory, TeamRestrictionData restriction) where T : BattleUnitModel
		{
			List<T> strongestFirst = inventory.OrderByDescending (unit => unit.GetPow ()).ToList ();
			return strongestFirst.Take (1).Concat (strongestFirst.Where (unit => restriction != null && UnitMeetsRestriction (unit, restriction)).Take (1)).Distinct ();
		}

		private static bool TeamMeetsRestriction (TeamRestrictionData restriction, HeroModel hero, BeastModel beast, LegionModel legion)
		{
			int passing = new BattleUnitModel [] { hero, beast, legion }.Count (unit => UnitMeetsRestriction (unit, restriction));
			switch (restriction.restrictionTarget) {
			case RestrictionTarget.ANY:
				return passing >= 1;
			case RestrictionTarget.TWO:
				return passing >= 2;
			case RestrictionTarget.HERO_ONLY:
				return UnitMeetsRestriction (hero, restriction);
			case RestrictionTarget.BEAST_ONLY:
				return UnitMeetsRestriction (beast, restriction);
			case RestrictionTarget.LEGION_ONLY:
				return UnitMeetsRestriction (legion, restriction);
			}
			return passing == 3;
		}

		/// <summary>
		/// Whether the unit is of the restriction's race (any for NEUTRAL), gender (any for ALL; a
		/// unit of ALL genders passes either), element (element or element2; any for NONE) and star
		/// range (any when its max is 0). Nothing in a unit tells its season.
		/// </summary>
		private static bool UnitMeetsRestriction (BattleUnitModel unit, TeamRestrictionData restriction)
		{
			ArmyUnitDefinitionData definition = unit.definition;
			IntInterval stars = restriction.requiredStarRange;
			return (restriction.requiredRace == Races.NEUTRAL || definition.race == restriction.requiredRace)
				&& (restriction.requiredGender == UnitGenders.ALL || definition.gender == restriction.requiredGender || definition.gender == UnitGenders.ALL)
				&& (restriction.AllowedElement == UnitElements.NONE || definition.element == restriction.AllowedElement || definition.element2 == restriction.AllowedElement)
				&& (stars.max == 0 || (definition.rarity >= stars.min && definition.rarity <= stars.max));
		}

		#endregion
	}
}
