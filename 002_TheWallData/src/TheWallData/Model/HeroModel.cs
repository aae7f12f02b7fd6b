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
	}
}
