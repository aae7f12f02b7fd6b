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
	}
}
