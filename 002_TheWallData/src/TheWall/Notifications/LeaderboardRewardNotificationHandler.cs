/*
 * Turns a leaderboard reward notification into either a scripted action or a reward mail. The
 * payload's rank, leaderboardName and score are read, then GenerateMailForLeaderboard checks
 * whether the leaderboard defines its own handling script, and if so that script runs instead of
 * everything else. Otherwise the reward loot is looked up. When loot is found, a mail with a
 * Collect button script, a filled-in body and an expiry timer goes to MailManager, and the score
 * is logged on the current PvP event.
 */
using System;
using Newtonsoft.Json.Linq;
using RalneTor;
using TheWallData.Data;
using TheWallData.Logic;

namespace TheWall.Notifications
{
	public class LeaderboardRewardNotificationHandler : IOnlineNotificationHandler
	{
		void IOnlineNotificationHandler.AddNotification (string id, float duration, DateTime sentDate, JObject payload)
		{
			// A missing field or a null payload throws here; NotificationHandler catches the
			// exception and moves on to the next notification.
			int rank = payload["rank"].ToObject<int>();
			string lb = payload["leaderboardName"].ToString();
			int score = payload["score"].ToObject<int>();

			GenerateMailForLeaderboard(id, lb, score, rank, duration, sentDate);
		}

		void IOnlineNotificationHandler.RegisterNotifications ()
		{
		}

		public static void GenerateMailForLeaderboard(string id, string leaderboard, int score, int rank, float duration, DateTime sentDate)
		{
			// A leaderboard whose handling script defines runScript takes over completely: no loot
			// check, no mail and no reward logging follow.
			if (!string.IsNullOrEmpty(LeaderBoardDataManager.Instance[leaderboard].handleRewardNotificationScript))
			{
				RalneTorProgram script = new RalneTorProgram(LeaderBoardDataManager.Instance[leaderboard].handleRewardNotificationScript);
				FunctionDefinition func = script.GetFunction("runScript");

				if (func != null)
				{
					func.CallFunction(id, leaderboard, score, rank, duration, sentDate);

					return;
				}
			}
			
			var lootData = TheWallData.Data.LeaderBoardDataManager.Instance.GetRewardForLeaderboardIDAndRankAndScore (leaderboard, rank, score);
			// When no loot matches this rank and score, a tracking event records the inputs and no
			// mail is created.
			if (lootData == null)
			{
				System.Collections.Generic.Dictionary <string, object> trackingInfos = new System.Collections.Generic.Dictionary<string, object> ();
				trackingInfos.Add ("LeaderboardName", leaderboard);
				trackingInfos.Add ("Score", score);
				trackingInfos.Add ("Rank", rank);
				Framework.Helpers.Singleton<Framework.Helpers.TrackingManager>.Instance.LogEvent("InvalidLeaderboardReward", trackingInfos);
				return;
			}

			var model = new TheWallData.Model.MailModel ();

			model.ObjectId = id;
			model.onButton1ClickScript = "void runScript(MailModel model, TELVETOButton sender){ LootData loot = LeaderBoardDataManager.Instance.GetRewardForLeaderboardIDAndRankAndScore([leaderboard], [rank],[score]); LootDataModel dataModel = new LootDataModel(loot); float collectTime = dataModel.Collect(sender); model.EraseMail(); GameInterface.ScheduleClose(sender.RootWindow, collectTime + 0.5f); }";
			// The placeholders are filled in so the button repeats the same lookup at click time.
			// For example, leaderboard weekly, rank 3 and score 1200 give
			// GetRewardForLeaderboardIDAndRankAndScore("weekly", 3,1200). The name is quoted so it
			// becomes a string literal.
			model.onButton1ClickScript = model.onButton1ClickScript.Replace ("[leaderboard]", "\"" + leaderboard + "\"");
			model.onButton1ClickScript = model.onButton1ClickScript.Replace ("[rank]", rank.ToString());
			model.onButton1ClickScript = model.onButton1ClickScript.Replace ("[score]", score.ToString());
			
		
			model.from = "RANKING REWARD";
			model.body = "You've just ranked [rank] on the [leaderboardName] leaderboard! Collect your reward NOW!";
			model.body = model.body.Replace ("[leaderboardName]", TheWallData.Data.LeaderBoardDataManager.Instance [leaderboard].leaderboardName);
			model.body = model.body.Replace ("[rank]", rank.ToString());
			model.shortName = "Leaderboard";
			model.customButton1String = "Collect!";
			model.duration = duration;
			model.isNew = true;
			model.originDate = sentDate;
			model.timerExpiration = new TheWallData.Model.TimerModel ("Mail model");
			model.timerExpiration.StartTimer (model.originDate, model.duration, model, "MailHasExpired", true);
			MailManager.Instance.ReceiveNewMail (model);

			PvPManager.Instance.CurrentEventModel.LogRewardScore(rank, leaderboard, score);
		}
	}
}
