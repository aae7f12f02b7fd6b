namespace Framework.Leaderboard
{
    /// <summary>
    /// The player a leaderboard score belongs to.
    /// </summary>
    public class LeaderBoardUser
    {
        public string PlayerId { get; set; }
    }
}
