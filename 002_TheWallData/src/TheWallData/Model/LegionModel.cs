/*
 * Backs a BattleUnitModel with a LegionModelData, reading definition, build time and usage cost
 * from the legion record that data.legion resolves to.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using TheWallData.Data;

namespace TheWallData.Model
{
	public class LegionModel : BattleUnitModel
	{
		public LegionModelData data;

		public LegionModel ()
		{
		}

		public LegionModel (LegionModelData data)
		{
			this.data = data;
		}

		[JsonIgnore]
		public override ArmyUnitDefinitionData definition {
			get { return data.legion.Resolve ().definition; }
		}

		protected override BattleUnitModelData GetModelData ()
		{
			return data;
		}

		/// <summary>
		/// A legion fights with its soldiers (extraArmyUnits).
		/// </summary>
		protected override IEnumerable<BattleDefinitionData> GetBattleDefinitions ()
		{
			// Resolves the extraArmyUnits references and takes each soldier's battleDefinition.
			// The base class sums their pows at the same level and IVs, so soldiers of pow 40 and
			// 60 give the legion 100.
			return SolvaRexData.GameDataBroker.Instance.ResolveGameDataReference (data.legion.Resolve ().extraArmyUnits).ConvertAll (soldier => soldier.battleDefinition);
		}

		protected override FloatInterval GetBuildTimeInterval ()
		{
			return data.legion.Resolve ().buildTimeInterval;
		}

		public override CostData GetBuildingCost ()
		{
			return data.legion.Resolve ().usageCost;
		}
	}
}
