/*
 * Tests that booting the main script against a fresh temporary save folder loads the data managers
 * and player, and that a second boot on the same folder restores what the first run saved. Boot
 * destroys any earlier MainScript, points persistent data at the folder, adds the component to a
 * new GameObject and ticks once. NewFolder only builds a unique path. SupportTests reuses both
 * helpers, so every test there starts from its own save folder.
 */
using System;
using System.IO;
using TheWall;
using TheWallData.Data;
using TheWallData.Logic;
using UnityEngine;
using Object = UnityEngine.Object;
using Xunit;

namespace Client.Tests
{
    public class StartTests
    {
        internal static MainScript Boot(string saveFolder)
        {
            // Destroying the earlier instance first lets the new component become
            // MainScript.Instance, which the first test checks with Assert.Same.
            if (MainScript.Instance != null)
                Object.Destroy(MainScript.Instance.gameObject);
            // Set before the component exists, so the save files it loads and writes live in this
            // folder, where the save test looks for them.
            Application.persistentDataPath = saveFolder;
            var main = new GameObject("MainScript").AddComponent<MainScript>();
            // One tick lets the component's startup run before the caller asserts on the managers.
            PlayerLoop.Tick();
            return main;
        }

        internal static string NewFolder()
        {
            // The "N" format gives 32 hex digits without hyphens, so each call names a distinct
            // folder. The folder is not created here.
            return Path.Combine(Path.GetTempPath(), "client-start-" + Guid.NewGuid().ToString("N"));
        }

        [Fact]
        public void StartLoadsDataCreatesLogicAndRestoresStateNextRun()
        {
            string saves = NewFolder();
            var main = Boot(saves);
            Assert.True(main.allManagerAreLoaded);
            Assert.Same(main, MainScript.Instance);
            Assert.Equal(ObjectiveType.PERIODIC, ObjectiveDataManager.Instance["obj.daily"].type);
            Assert.Equal(500, Player.Instance.model.data.coins);
            Assert.Equal("hero.knight", Player.Instance.model.data.heroInventory[0].data.hero.RefID);
            Assert.Equal(30, Player.Instance.currentGameValues.notificationRefreshDelay);

            TutorialManager.Instance.FinishTutorial("secondBoat");
            Player.Instance.model.data.coins = 120;
            float playTime = Player.Instance.model.data.totalPlayTime;
            // Ticking 2 seconds must add 2 to totalPlayTime, compared to 3 decimal places.
            PlayerLoop.Tick(2f);
            Assert.Equal(playTime + 2f, Player.Instance.model.data.totalPlayTime, 3);
            // Quit ends the first run. The second Boot on the same folder must then bring back the
            // finished tutorial and the 120 coins.
            PlayerLoop.Quit();

            Boot(saves);
            Assert.True(TutorialManager.Instance.TutorialIsFinished("secondBoat"));
            Assert.False(TutorialManager.Instance.TutorialIsFinished("firstBattleIsComplete"));
            Assert.Equal(120, Player.Instance.model.data.coins);
            // Uses >= rather than equality because the second boot's own tick may add play time.
            Assert.True(Player.Instance.model.data.totalPlayTime >= playTime + 2f);
            Assert.NotNull(Player.Instance.currentGameValues);
        }

        [Fact]
        public void SaveObjectsSaveWhenTheirFrequencyComesAndLeaveIgnoredMembersOut()
        {
            string saves = NewFolder();
            Boot(saves);
            string tutorials = Path.Combine(saves, "TutorialManager.dat");
            // Across these two checks the tutorial save comes due after more than 3 and at most
            // 3.6 seconds of ticking.
            PlayerLoop.Tick(3f);
            Assert.False(File.Exists(tutorials));
            PlayerLoop.Tick(0.6f);
            Assert.True(File.Exists(tutorials));
            Assert.DoesNotContain("currentGameValues", File.ReadAllText(Path.Combine(saves, "Player.dat")));
            Assert.DoesNotContain("FromSave", File.ReadAllText(tutorials));
        }

        [Fact]
        public void DataManagersFindRecordsByIdAndRewardsByRankAndScore()
        {
            Boot(NewFolder());
            Assert.Null(ObjectiveDataManager.Instance["obj.unknown"]);
            Assert.Equal(4, ObjectiveDataManager.Instance.GetData().Count);
            Assert.Equal(2, HeroesDataManager.Instance.GetData().Count);

            var leaderboards = LeaderBoardDataManager.Instance;
            // Rank 10 with score 0 still falls in a PVP reward bracket. Rank 11, score 100001, a
            // WEEKLY board and an unknown board all give null.
            Assert.Equal(10, leaderboards.GetRewardForLeaderboardIDAndRankAndScore("PVP", 10, 0).rewards[0].quantity);
            Assert.NotNull(leaderboards.GetRewardForLeaderboardIDAndRankAndScore("PVP", 1, 100000));
            Assert.Null(leaderboards.GetRewardForLeaderboardIDAndRankAndScore("PVP", 11, 50));
            Assert.Null(leaderboards.GetRewardForLeaderboardIDAndRankAndScore("PVP", 1, 100001));
            Assert.Null(leaderboards.GetRewardForLeaderboardIDAndRankAndScore("WEEKLY", 1, 1));
            Assert.Null(leaderboards.GetRewardForLeaderboardIDAndRankAndScore("NONE", 1, 1));
        }
    }
}
