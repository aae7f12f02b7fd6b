using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using SolvaRexData;
using TheWallData.Data;

namespace TheWallData.Model
{
	/// <summary>
	/// A team of a hero, a beast and a legion: a ship.
	/// </summary>
	public class BattleTeamModel
	{
		public HeroModel heroModel;
		public BeastModel beastModel;
		public LegionModel legionModel;

		/// <summary>
		/// How many of the hero's synergies the legion's synergy pool holds.
		/// </summary>
		public float synergyBonus;

		public BattleTeamModel (HeroModel heroModel, BeastModel beastModel, LegionModel legionModel)
		{
			this.heroModel = heroModel;
			this.beastModel = beastModel;
			this.legionModel = legionModel;
			List<GameDataReference<SkillData>> synergies = heroModel.data.hero.Resolve ().syngergies;
			List<GameDataReference<SkillData>> pool = legionModel.data.legion.Resolve ().synergyPool;
			if (synergies != null && pool != null)
				synergyBonus = synergies.Count (synergy => pool.Any (skill => skill.RefID == synergy.RefID));
		}

		[JsonIgnore]
		public string heroModelUID {
			get { return heroModel.UID; }
		}

		[JsonIgnore]
		public string beastModelUID {
			get { return beastModel.UID; }
		}

		[JsonIgnore]
		public string legionModelUID {
			get { return legionModel.UID; }
		}

		public int GetPow ()
		{
			return heroModel.GetPow () + beastModel.GetPow () + legionModel.GetPow ();
		}
	}
}
