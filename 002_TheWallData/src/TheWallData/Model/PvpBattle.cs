using Framework.Leaderboard;
using Newtonsoft.Json.Linq;

namespace TheWallData.Model
{
	/// <summary>
	/// A PvP battle the player was drawn into, from the backend's notification payload; its
	/// opponent is the payload's opponentId.
	/// </summary>
	public class PvpBattle
	{
		public string category;

		/// <summary>
		/// The opponent's leaderboard entry: only the owner until the leaderboard's answer replaces it.
		/// </summary>
		public LeaderBoardScore OpponentScore { get; set; }

		public PvpBattle (JObject json, string category)
		{
			this.category = category;
			OpponentScore = new LeaderBoardScore { Owner = new LeaderBoardUser { PlayerId = (string)json ["opponentId"] } };
		}
	}
}
