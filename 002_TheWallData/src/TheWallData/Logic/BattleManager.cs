using Framework.LogicManagement;
using TheWallData.Data;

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

		/// <summary>
		/// The index of the opponent's wave being fought: the teams of the waves before it are dead.
		/// </summary>
		public int waveInProgress;

		/// <summary>
		/// What the teams sent to the battle must meet; null when the battle has no restriction.
		/// </summary>
		public TeamRestrictionData currentRestriction;

		/// <summary>
		/// How many of the player's teams have died in the battle.
		/// </summary>
		public int numberOfDeath;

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
