using System.Collections.Generic;

namespace TheWallData.Model
{
	/// <summary>
	/// One category of PvP events: the battles fought in it and the last leaderboard reward the
	/// player got.
	/// </summary>
	public class PvpEventModel
	{
		public List<PvpBattle> pvpHistory = new List<PvpBattle> ();
		public string rewardLeaderboardId;
		public int rewardRank;
		public int rewardScore;

		public void AddBattleToPvpHistory (PvpBattle battle)
		{
			pvpHistory.Add (battle);
		}

		public void LogRewardScore (int rank, string leaderboardId, int score)
		{
			rewardLeaderboardId = leaderboardId;
			rewardRank = rank;
			rewardScore = score;
		}
	}
}
