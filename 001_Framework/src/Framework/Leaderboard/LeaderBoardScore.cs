namespace Framework.Leaderboard
{
    /// <summary>
    /// A player's entry in a leaderboard.
    /// </summary>
    public class LeaderBoardScore
    {
        public LeaderBoardUser Owner { get; set; }
        public int Score { get; set; }
    }
}
