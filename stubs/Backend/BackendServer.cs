// Stand-in for the game backend: serves, over HTTP on 127.0.0.1, what its JSON file holds:
//   { "notifications": { "<userId>": [ { "type": 2, "id": "...", "time": "...", "duration": 3600, "payload": { ... } } ] },
//     "leaderboards": { "<leaderboardId>": { "<playerId>": <score> } } }
// GET /player/<userId>/notifications/unread  -> { "data": [ the user's notifications not served yet ] },
//     each payload given as a JSON object sent as the client reads it (Base64 of its UTF-8 text);
// GET /leaderboard/<leaderboardId>/scores?players=<id>,<id>  -> { "data": [ { "playerId", "score" } ] }
//     for the players the leaderboard holds.
// The file is read at each request, so items added to it are served next time.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Backend
{
    public sealed class BackendServer : IDisposable
    {
        private readonly string _file;
        private readonly TextWriter _log;
        private readonly HttpListener _listener = new HttpListener();
        private readonly HashSet<string> _served = new HashSet<string>();

        public int Port { get; private set; }

        /// <summary>
        /// Serves the file on 127.0.0.1:port, printing each request to log.
        /// </summary>
        public BackendServer(string file, int port, TextWriter log)
        {
            _file = file;
            _log = TextWriter.Synchronized(log);
            Port = port;
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                int status = 200;
                string body;
                try
                {
                    body = Answer(context.Request.Url.AbsolutePath.Trim('/').Split('/'), context.Request.QueryString["players"]);
                    if (body == null)
                    {
                        status = 404;
                        body = "{ \"error\": \"unknown path\" }";
                    }
                }
                catch (Exception e)
                {
                    status = 500;
                    body = JsonConvert.SerializeObject(new { error = e.Message });
                }
                _log.WriteLine("{0} {1} ({2}) -> {3}", context.Request.HttpMethod, context.Request.Url.PathAndQuery, context.Request.Headers["X-Request-Tag"], status);
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        /// <summary>
        /// The JSON answer to the path, null for a path this backend doesn't serve.
        /// </summary>
        private string Answer(string[] path, string players)
        {
            JObject file = JObject.Parse(File.ReadAllText(_file));
            var data = new JArray();
            if (path.Length == 4 && path[0] == "player" && path[2] == "notifications" && path[3] == "unread")
            {
                foreach (JObject item in (file["notifications"]?[path[1]] as JArray ?? new JArray()).Cast<JObject>())
                {
                    if (!_served.Add(path[1] + "/" + item["id"]))
                        continue;
                    JObject payload = item["payload"] as JObject;
                    if (payload != null)
                        item["payload"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(payload.ToString(Formatting.None)));
                    data.Add(item);
                }
            }
            else if (path.Length == 3 && path[0] == "leaderboard" && path[2] == "scores")
            {
                JObject scores = file["leaderboards"]?[path[1]] as JObject ?? new JObject();
                foreach (string player in (players ?? "").Split(',').Distinct())
                {
                    if (scores[player] != null)
                        data.Add(new JObject { ["playerId"] = player, ["score"] = scores[player] });
                }
            }
            else
            {
                return null;
            }
            return new JObject { ["data"] = data }.ToString(Formatting.None);
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
