using System;
using System.Collections.Generic;
using System.Linq;
using Framework.Backend;
using Framework.Core;
using Framework.Helpers.Http;
using Framework.Online.OnlineBehaviour;
using Newtonsoft.Json.Linq;

namespace Framework.Leaderboard
{
    /// <summary>
    /// The backend's leaderboards (endpoint "leaderboard").
    /// </summary>
    public static class LeaderBoard
    {
        /// <summary>
        /// Asks for the scores of these players in the leaderboard, in one request; onDone gets them
        /// keyed by player id, on the frame loop. A player the leaderboard doesn't hold has no
        /// entry. When the request fails, the error is logged and onDone is not called.
        /// </summary>
        public static void GetScoreForUsers(string leaderboardId, List<string> playerIds, Action<IDictionary<string, LeaderBoardScore>> onDone)
        {
            string url = OnlineBehaviour.Configuration.GetEndpointUrl("leaderboard") + "/" + Uri.EscapeDataString(leaderboardId)
                + "/scores?players=" + string.Join(",", playerIds.Select(Uri.EscapeDataString));
            var request = new BackendRequest(url, HttpMethod.GET);
            request.Tag = "scoresForUsers";
            request.Call(new HttpStringResult(result =>
            {
                var backendResult = new BackendResult(result);
                if (backendResult.Error)
                {
                    Log.Error("GetScoreForUsers " + leaderboardId + " error: " + backendResult.ErrorMessage);
                    return;
                }
                var scores = new Dictionary<string, LeaderBoardScore>();
                foreach (JToken entry in (JArray)backendResult.Json["data"])
                {
                    string playerId = (string)entry["playerId"];
                    scores[playerId] = new LeaderBoardScore { Owner = new LeaderBoardUser { PlayerId = playerId }, Score = (int)entry["score"] };
                }
                onDone(scores);
            }));
        }
    }
}
