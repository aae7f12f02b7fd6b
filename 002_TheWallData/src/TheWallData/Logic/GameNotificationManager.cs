using System.Collections.Generic;
using Framework.Core;
using Framework.LogicManagement;
using TheWallData.Model;

namespace TheWallData.Logic
{
	/// <summary>
	/// The game's notifications to the player: the PvP attacks shown until they expire.
	/// </summary>
	public class GameNotificationManager : IGameLogic
	{
		public List<PvpBattle> pvpAttacks = new List<PvpBattle> ();

		public static GameNotificationManager Instance {
			get {
				return GameLogicProvider.Instance.GetLogic <GameNotificationManager> ();
			}
		}

		public void Initialize ()
		{
		}

		public void OnDataUpdated ()
		{
		}

		/// <summary>
		/// Shows the player that the battle's opponent attacked.
		/// </summary>
		public void RegisterNewPvpAttackNotification (PvpBattle battle)
		{
			pvpAttacks.Add (battle);
			Log.Trace ("You were attacked by " + battle.OpponentScore.Owner.PlayerId + " (score " + battle.OpponentScore.Score + ")");
		}
	}
}
