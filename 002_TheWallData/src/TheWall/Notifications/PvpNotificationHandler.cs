/*
 * Collects PvP battle notifications during a fetch batch and, once the batch ends, resolves the
 * opponents' PVP scores in one leaderboard call. AddNotification creates a GameNotificationModel
 * with an expiry timer and stores a PvpBattle for each opponent in shared state.
 * RegisterNotifications then fetches all those scores, updates each battle, registers it with
 * GameNotificationManager, adds it to the standard event's history and clears the state.
 */
using System;
using System.Collections.Generic;

using Framework.Leaderboard;

using Newtonsoft.Json.Linq;
using TheWallData.Logic;
using TheWallData.Model;

namespace TheWall.Notifications
{
	public class PvpNotificationHandler : IOnlineNotificationHandler
	{
		private List<string> _opponentIds;
		private Dictionary<string, PvpBattle> _latest;
		
		public PvpNotificationHandler()
		{
		}
		
		public void AddNotification(string id, float duration, DateTime sentDate, JObject payload)
		{
			if (payload == null)
			{
				return;
			}

			var notif = new GameNotificationModel();
			notif.ObjectId = id;
			notif.timerExpiration = new TimerModel("PvpBattle_expiration");
			// Expiry is counted from the current time, not from the sent date.
			notif.timerExpiration.StartTimer(Player.Now(), duration, notif, "NotificationExpire", true);
	
			CreatePvpBattle(notif, payload);
		}

		public void RegisterNotifications()
		{
			if (_opponentIds != null && _opponentIds.Count > 0)
			{
				RetrieveBattleIdentities();
			}
		}

		private void CreatePvpBattle(GameNotificationModel notif, JObject json)
		{
			if (_opponentIds == null)
			{
				_opponentIds = new List<string>();
				_latest = new Dictionary<string, PvpBattle>();
			}

			notif.notifType = GameNotificationType.BATTLE_PVP;

			string categoryName = "PVP";

			var pvpBattle = new PvpBattle(json, categoryName);
            notif.DataContext = pvpBattle;
   
			// One battle is kept per opponent: the id list holds first-seen order without
			// duplicates, and a later battle against the same opponent replaces the stored one.
			if (!_latest.ContainsKey(pvpBattle.OpponentScore.Owner.PlayerId))
			{
				_opponentIds.Add(pvpBattle.OpponentScore.Owner.PlayerId);
			}
			_latest[pvpBattle.OpponentScore.Owner.PlayerId] = pvpBattle;
		}


        void RetrieveBattleIdentities() {
            LeaderBoard.GetScoreForUsers(
                "PVP",
                _opponentIds,
                (opponentScores) => {
                    for (int i = 0; i < _opponentIds.Count; i++) {
                        var opponentId = _opponentIds[i];
                        var opponentScore = opponentScores[opponentId];
                        var battle = _latest[opponentScore.Owner.PlayerId];
                        battle.OpponentScore = opponentScore;
						GameNotificationManager.Instance.RegisterNewPvpAttackNotification(battle);

                        var eventModel = PvPManager.Instance.GetEventModelForCategory("standard");
                        eventModel.AddBattleToPvpHistory(battle);
                    }

                    // Nulling the state makes the next batch start with fresh collections in
                    // CreatePvpBattle.
                    _latest = null;
                    _opponentIds = null;
                });
        }
	}
}
