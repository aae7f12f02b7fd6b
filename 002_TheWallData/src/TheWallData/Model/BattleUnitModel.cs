using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using TheWallData.Data;

namespace TheWallData.Model
{
	/// <summary>
	/// A unit the player owns: its stats (level, evo, IVs) over its game-data record.
	/// </summary>
	public abstract class BattleUnitModel
	{
		/// <summary>
		/// Tells this unit from the others of its kind; teams and bookmarks name it by this.
		/// </summary>
		public string UID = Guid.NewGuid ().ToString ("N");

		/// <summary>
		/// The player has not looked at the unit since getting it.
		/// </summary>
		public bool isNew;

		[JsonIgnore]
		public abstract ArmyUnitDefinitionData definition { get; }

		[JsonIgnore]
		public int currentEvoLevel {
			get { return GetModelData ().evoLevel; }
		}

		protected abstract BattleUnitModelData GetModelData ();

		/// <summary>
		/// The battle stats whose pows add up to the unit's: its own, or its soldiers' for a legion.
		/// </summary>
		protected abstract IEnumerable<BattleDefinitionData> GetBattleDefinitions ();

		protected abstract FloatInterval GetBuildTimeInterval ();

		/// <summary>
		/// What the unit costs to use in a team that is built.
		/// </summary>
		public abstract CostData GetBuildingCost ();

		public int GetPow ()
		{
			return GetPowForLevel (GetModelData ().level);
		}

		/// <summary>
		/// The pow the unit has at its last level.
		/// </summary>
		public int GetMaxPow ()
		{
			return GetPowForLevel (GetMaxLevel ());
		}

		/// <summary>
		/// Seconds to build the unit: its build time interval at its level.
		/// </summary>
		public float GetBuildlingTime ()
		{
			return GetBuildTimeInterval ().GetInterpolatedValue (GetLevelPercentage (GetModelData ().level), ValueInterpolation.LINEAR);
		}

		/// <summary>
		/// The number of levels of the unit's xp table; a unit without one stays at its level.
		/// </summary>
		private int GetMaxLevel ()
		{
			XpTableData xpTable = definition.xpData != null ? definition.xpData.Resolve () : null;
			return xpTable != null ? xpTable.levels.Count : GetModelData ().level;
		}

		private float GetLevelPercentage (int level)
		{
			return (float)level / GetMaxLevel ();
		}

		private int GetPowForLevel (int level)
		{
			BattleUnitModelData data = GetModelData ();
			return GetBattleDefinitions ().Sum (battle => battle.GetPowForLevel (GetLevelPercentage (level), data.hpIv, data.actionIv));
		}
	}
}
