using Framework.LogicManagement;

namespace TheWallData.Logic
{
	/// <summary>
	/// The battles' rules.
	/// </summary>
	public class BattleManager : IGameLogic
	{
		/// <summary>
		/// The pow bonus that one synergy gives a team (BattleTeamModel.synergyBonus).
		/// </summary>
		public float synergyBonusFactor = 0.1f;

		public static BattleManager Instance {
			get {
				return GameLogicProvider.Instance.GetLogic <BattleManager> ();
			}
		}

		public void Initialize ()
		{
		}

		public void OnDataUpdated ()
		{
		}
	}
}
