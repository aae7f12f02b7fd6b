/*
 * Backs a BattleUnitModel with a HeroModelData: definition, battle stats, build time and usage
 * cost are each read from the hero record that data.hero resolves to.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using TheWallData.Data;

namespace TheWallData.Model
{
	public class HeroModel : BattleUnitModel
	{
		public HeroModelData data;

		public HeroModel ()
		{
		}

		public HeroModel (HeroModelData data)
		{
			this.data = data;
		}

		[JsonIgnore]
		public override ArmyUnitDefinitionData definition {
			get { return data.hero.Resolve ().definition; }
		}

		protected override BattleUnitModelData GetModelData ()
		{
			return data;
		}

		protected override IEnumerable<BattleDefinitionData> GetBattleDefinitions ()
		{
			// A one-element array, so the base class's sum of pows is just this hero's own pow.
			return new [] { data.hero.Resolve ().battleDefinition };
		}

		protected override FloatInterval GetBuildTimeInterval ()
		{
			return data.hero.Resolve ().buildTimeInterval;
		}

		public override CostData GetBuildingCost ()
		{
			return data.hero.Resolve ().usageCost;
		}
	}
}
