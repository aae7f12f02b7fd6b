namespace TheWallData.Data
{
    public class LeaderBoardDataManager : DataManager<LeaderBoardDataManager, LeaderBoardDefinitionData>
    {
        /// <summary>
        /// The loot of the leaderboard's reward whose rank and score ranges (bounds included) hold
        /// the values; null when the leaderboard or such a reward is unknown.
        /// </summary>
        public LootData GetRewardForLeaderboardIDAndRankAndScore(string id, int rank, int score)
        {
            var leaderboard = this[id];
            if (leaderboard == null || leaderboard.leaderboardReward == null)
                return null;
            foreach (var reward in leaderboard.leaderboardReward)
            {
                if (reward.rank.min <= rank && rank <= reward.rank.max && reward.scoreRange.min <= score && score <= reward.scoreRange.max)
                    return reward.loot;
            }
            return null;
        }
    }
}
