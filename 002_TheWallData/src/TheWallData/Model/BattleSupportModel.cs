using TheWallData.Data;

namespace TheWallData.Model
{
	/// <summary>
	/// A support unit of a team in battle, over its game-data record. It has no level: its values are
	/// its battle definition's mid values.
	/// </summary>
	public class BattleSupportModel
	{
		public BattleSupportData data;

		public BattleSupportModel (BattleSupportData data)
		{
			this.data = data;
		}

		public float GetCurrentHPValue ()
		{
			return data.battleDefinition.GetInterpolatedHp ();
		}

		public float GetCurrentActionValue ()
		{
			return data.battleDefinition.GetInterpolatedActionValue (1);
		}
	}
}
