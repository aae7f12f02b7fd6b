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
	}
}
