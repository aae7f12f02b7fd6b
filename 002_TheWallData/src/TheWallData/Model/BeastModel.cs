/*
 * Backs a BattleUnitModel with a BeastModelData: definition, battle stats, build time and usage
 * cost are each read from the beast record that data.beast resolves to.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using TheWallData.Data;

namespace TheWallData.Model
{
	public class BeastModel : BattleUnitModel
	{
		public BeastModelData data;

		public BeastModel ()
		{
		}

		public BeastModel (BeastModelData data)
		{
			this.data = data;
		}

		[JsonIgnore]
		public override ArmyUnitDefinitionData definition {
			get { return data.beast.Resolve ().definition; }
		}

		protected override BattleUnitModelData GetModelData ()
		{
			return data;
		}

		protected override IEnumerable<BattleDefinitionData> GetBattleDefinitions ()
		{
			// A one-element array, so the base class's sum of pows is just this beast's own pow.
			return new [] { data.beast.Resolve ().battleDefinition };
		}

		protected override FloatInterval GetBuildTimeInterval ()
		{
			return data.beast.Resolve ().buildTimeInterval;
		}

		public override CostData GetBuildingCost ()
		{
			return data.beast.Resolve ().usageCost;
		}
	}
}
