/*
 * Runs the notification flow end to end against a local BackendServer. The server reads its
 * notifications and PVP leaderboard scores from a JSON file and writes each request it receives to
 * a log. The client's online configuration is pointed at a free loopback port. The game then
 * boots, or a handler fetches, and frames are ticked until the expected state appears or 20
 * seconds pass. Assertions read the managers' state, the captured console output and the number of
 * requests logged per path. Console writers are swapped for StringWriters and restored in finally
 * blocks.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Backend;
using Framework.Online.OnlineBehaviour;
using Framework.ValvaLin;
using Newtonsoft.Json.Linq;
using TheWall;
using TheWall.Notifications;
using TheWallData.Logic;
using TheWallData.Model;
using UnityEngine;
using Object = UnityEngine.Object;
using Xunit;

namespace Client.Tests
{
    public class NotificationTests
    {
        static readonly TimeSpan Wait = TimeSpan.FromSeconds(20);

        /// <summary>
        /// Listening on port 0 lets the operating system choose a free port, which is read back and
        /// released before the backend opens it.
        /// </summary>
        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>The client's online settings pointed at a backend on 127.0.0.1:port.</summary>
        static void UseBackend(int port, string userId)
        {
            OnlineConfiguration configuration = OnlineBehaviour.Configuration;
            configuration.userId = userId;
            configuration.endpoints["player"] = "http://127.0.0.1:" + port + "/player";
            configuration.endpoints["leaderboard"] = "http://127.0.0.1:" + port + "/leaderboard";
        }

        /// <summary>A backend stand-in on the port serving these notifications of the user and the PVP scores.</summary>
        static BackendServer StartBackend(int port, string userId, StringWriter log, params JObject[] notifications)
        {
            // The JSON file is put next to a new folder, so each backend reads a file of its own.
            string file = StartTests.NewFolder() + ".json";
            var content = new JObject
            {
                ["notifications"] = new JObject { [userId] = new JArray(notifications) },
                ["leaderboards"] = new JObject { ["PVP"] = new JObject { ["rival-7"] = 1250, ["rival-8"] = 40 } }
            };
            File.WriteAllText(file, content.ToString());
            return new BackendServer(file, port, log);
        }

        static JObject Notification(int type, string id, DateTime time, JToken payload, double? duration = null)
        {
            // The time is written in the "o" round-trip format. Duration and payload are added
            // only when given, so items can also be sent without them.
            var item = new JObject { ["type"] = type, ["id"] = id, ["time"] = time.ToString("o") };
            if (duration != null)
                item["duration"] = duration;
            if (payload != null)
                item["payload"] = payload;
            return item;
        }

        /// <summary>Frames, until done or the wait is over.</summary>
        static void TickUntil(Func<bool> done)
        {
            // The 5 ms sleep between frames leaves the HTTP exchange time to finish. The final
            // assertion fails the test with "timed out" if the condition never held.
            var clock = Stopwatch.StartNew();
            while (!done() && clock.Elapsed < Wait)
            {
                PlayerLoop.Tick();
                Thread.Sleep(5);
            }
            Assert.True(done(), "timed out");
        }

        static void TickFrames(int frames)
        {
            for (int i = 0; i < frames; i++)
            {
                PlayerLoop.Tick();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Counts the log lines that contain the path, one per request received.
        /// </summary>
        static int Requests(StringWriter log, string path)
        {
            return log.ToString().Split('\n').Count(line => line.Contains(path));
        }

        [Fact]
        public void TheStartFetchesTheUnreadNotificationsAndHandsEachToItsHandler()
        {
            int port = FreePort();
            var backendLog = new StringWriter();
            var output = new StringWriter();
            var errors = new StringWriter();
            TextWriter stdout = Console.Out, stderr = Console.Error;
            DateTime now = DateTime.UtcNow;
            UseBackend(port, "player-1");
            using (StartBackend(port, "player-1", backendLog,
                Notification(1, "pvp-1", now, new JObject { ["opponentId"] = "rival-7" }),
                Notification(1, "pvp-2", now, new JObject { ["opponentId"] = "rival-7" }),
                Notification(2, "mail-old", now.AddHours(-2), new JObject { ["from"] = "Team", ["shortName"] = "Old news" }, 3600),
                Notification(2, "mail-1", now.AddMinutes(-30), new JObject { ["from"] = "Team", ["shortName"] = "Welcome", ["customButton1String"] = "Claim" }, 3600),
                Notification(3, "friend-1", now, null),
                Notification(8001, "lb-1", now, new JObject { ["rank"] = 3, ["leaderboardName"] = "PVP", ["score"] = 500 }),
                Notification(8002, "lb-2", now, new JObject { ["rank"] = 50, ["leaderboardName"] = "PVP", ["score"] = 500 }),
                Notification(8001, "lb-3", now, new JObject { ["rank"] = 1, ["leaderboardName"] = "WEEKLY", ["score"] = 10 }),
                Notification(165174, "debug-1", now, new JObject { ["from"] = "QA", ["body"] = "debug" }),
                Notification(2, "bad-1", now, "not base64")))
            {
                Console.SetOut(output);
                Console.SetError(errors);
                try
                {
                    StartTests.Boot(StartTests.NewFolder());
                    // Boot starts the fetch. The wait ends once the two battles have become one
                    // attack and the old mail is gone.
                    TickUntil(() => GameNotificationManager.Instance.pvpAttacks.Count == 1 && !MailManager.Instance.allMail.Any(m => m.ObjectId == "mail-old"));
                }
                finally
                {
                    Console.SetOut(stdout);
                    Console.SetError(stderr);
                }

                // Two battles against one opponent in one fetch give one attack and one history entry.
                PvpBattle battle = Assert.Single(GameNotificationManager.Instance.pvpAttacks);
                Assert.Equal("rival-7", battle.OpponentScore.Owner.PlayerId);
                Assert.Equal(1250, battle.OpponentScore.Score);
                Assert.Same(battle, PvPManager.Instance.GetEventModelForCategory("standard").pvpHistory.Single());

                // The old mail came and expired an hour after its send time; the other lasts an hour, the rest 7 days.
                Assert.Contains("Mail received from Team: Old news", output.ToString());
                // Of the items sent, three stay as mail, in this order, and the last is a
                // DebugMailModel.
                Assert.Equal(new[] { "mail-1", "lb-1", "debug-1" }, MailManager.Instance.allMail.Select(m => m.ObjectId));
                Assert.IsType<DebugMailModel>(MailManager.Instance.allMail[2]);
                MailModel reward = MailManager.Instance.allMail[1];
                Assert.Equal("You've just ranked 3 on the PVP leaderboard! Collect your reward NOW!", reward.body);
                Assert.Equal(TimeSpan.FromDays(7).TotalSeconds, reward.duration);
                Assert.Equal(3, PvPManager.Instance.CurrentEventModel.rewardRank);

                Assert.True(TutorialManager.Instance.TutorialIsFinished("reward.WEEKLY.1"));
                // The rank-50 leaderboard item is only tracked as invalid, and the item whose
                // payload is "not base64" is logged to stderr as a failure.
                Assert.Contains("Tracking InvalidLeaderboardReward: LeaderboardName=PVP, Score=500, Rank=50", output.ToString());
                Assert.Contains("Failed to create notif", errors.ToString());

                // Within the delay, a new fetch doesn't reach the backend.
                NotificationHandler.Instance.RetrieveNotifications();
                TickFrames(10);
                Assert.Equal(1, Requests(backendLog, "/notifications/unread"));
                Assert.Equal(1, Requests(backendLog, "/leaderboard/PVP/scores?players=rival-7"));

                // The reward mail's button collects the PVP reward for rank 3, then its window closes.
                int gems = Player.Instance.model.data.gems;
                TELVETOContainer window = TELVETOWindowManager.Instance.OpenWindow("Mail");
                // Pressing the reward mail's button adds 10 gems and removes the mail. The window
                // is still open after 1.4 s of frames and closed after 1.6 s.
                reward.OnButton1Click((TELVETOButton)window.FindChild("Button1"));
                Assert.Equal(gems + 10, Player.Instance.model.data.gems);
                Assert.DoesNotContain(reward, MailManager.Instance.allMail);
                PlayerLoop.Tick(1.4f);
                Assert.True(TELVETOWindowManager.Instance.IsOpen("Mail"));
                PlayerLoop.Tick(0.2f);
                Assert.False(TELVETOWindowManager.Instance.IsOpen("Mail"));
            }
        }

        [Fact]
        public void AFailedFetchLetsTheNextOneGoAtOnceAndASignedOutUserFetchesNothing()
        {
            int port = FreePort();
            var backendLog = new StringWriter();
            var output = new StringWriter();
            TextWriter stdout = Console.Out;
            // Booting with no user means the boot itself sends nothing.
            UseBackend(port, null);
            StartTests.Boot(StartTests.NewFolder());
            // The test fetches through handlers of its own, as a new run would.
            Object.Destroy(MainScript.Instance.gameObject);
            Console.SetOut(output);
            try
            {
                var handler = new NotificationHandler();
                OnlineBehaviour.Configuration.userId = "player-2";
                // Nothing listens on the port yet, so this fetch fails and logs an error.
                handler.RetrieveNotifications();
                TickUntil(() => output.ToString().Contains("RetrieveNotifications Error"));

                using (StartBackend(port, "player-2", backendLog, Notification(2, "mail-2", DateTime.UtcNow, new JObject { ["from"] = "Team" })))
                {
                    // The failed fetch did not start the delay, so this one goes out at once and
                    // brings the mail.
                    handler.RetrieveNotifications();
                    TickUntil(() => MailManager.Instance.allMail.Any(m => m.ObjectId == "mail-2"));

                    // With no user a new handler sends nothing: the log keeps one request, and the
                    // signed-out message is printed.
                    OnlineBehaviour.Configuration.userId = null;
                    new NotificationHandler().RetrieveNotifications();
                    TickFrames(10);
                    Assert.Equal(1, Requests(backendLog, "/notifications/unread"));
                    Assert.Contains("user is not currently logged", output.ToString());
                }
            }
            finally
            {
                Console.SetOut(stdout);
                // Sets the user back to the one the other test uses.
                OnlineBehaviour.Configuration.userId = "player-1";
            }
        }
    }
}
