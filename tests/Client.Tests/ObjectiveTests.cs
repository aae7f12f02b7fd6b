/*
 * Exercises the objective manager singleton through whole game boots against a fresh save folder.
 * Objectives are pushed by reference ID, listed in order, removed, drawn as cards on a scroll
 * area, counted and reloaded after a quit and reboot. Each test boots first so the manager and the
 * tutorial state it reads are set up. A test that reuses a folder quits the player loop before
 * booting it again, so the saved list is read back. The assertions fix the list order, which
 * follow-ups appear and when, and how progress is measured.
 */
using System.Linq;
using Framework.ValvaLin;
using TheWall;
using TheWallData.Data;
using TheWallData.Logic;
using TheWallData.Model;
using UnityEngine;
using Xunit;

namespace Client.Tests
{
    public class ObjectiveTests
    {
        /// <summary>
        /// Read fresh on each use, so after a reboot it returns whatever Instance holds at that
        /// time.
        /// </summary>
        static ObjectiveManager Objectives => ObjectiveManager.Instance;

        /// <summary>
        /// Reference IDs in list order, so Assert.Equal on the result checks both membership and
        /// order.
        /// </summary>
        static string[] Listed()
        {
            return Objectives.allObjectives.Select(o => o.refID).ToArray();
        }

        static ObjectiveModel Listed(string refID)
        {
            // Single throws if the ID is absent or listed twice, so each lookup also asserts
            // exactly one entry.
            return Objectives.allObjectives.Single(o => o.refID == refID);
        }

        [Fact]
        public void ObjectivesComeInGoOutAreDrawnAndKeptAcrossRuns()
        {
            string saves = StartTests.NewFolder();
            StartTests.Boot(saves);
            Assert.Empty(Objectives.allObjectives);

            Objectives.PushObjective("obj.firstBattle");
            // An ID with no game data adds nothing, and pushing firstBattle again adds no
            // duplicate, leaving one entry flagged as new.
            Objectives.PushObjective("obj.unknown");
            Objectives.PushObjective("obj.firstBattle");
            Assert.Equal(new[] { "obj.firstBattle" }, Listed());
            Assert.True(Listed("obj.firstBattle").isNew);

            Objectives.RemoveObjective(Listed("obj.firstBattle"));
            // Removing firstBattle and then checking for new objectives brings in secondBoat and
            // then daily as its follow-ups.
            Objectives.CheckForNewObjective();
            Assert.Equal(new[] { "obj.secondBoat", "obj.daily" }, Listed());

            ObjectiveModel daily = Listed("obj.daily");
            // Clearing isNew on the old instance first lets the test see that the reset replaces
            // the daily entry with a new model that is flagged new again, in the same list
            // position.
            daily.isNew = false;
            Objectives.ResetAllPeriodicObjectives();
            Assert.Equal(new[] { "obj.secondBoat", "obj.daily" }, Listed());
            Assert.NotSame(daily, Listed("obj.daily"));
            Assert.True(Listed("obj.daily").isNew);

            Objectives.PushObjective("obj.coins");
            // Removal leaves the others in place and a push appends, so [secondBoat, daily] plus
            // coins minus secondBoat gives [daily, coins].
            Objectives.RemoveObjective(Listed("obj.secondBoat"));
            Assert.Equal(new[] { "obj.daily", "obj.coins" }, Listed());

            // Finishing secondBoat is what lets more than one card be drawn; the card test below
            // shows a single card before it.
            TutorialManager.Instance.FinishTutorial("secondBoat");
            var area = new TELVETOScrollArea();
            Objectives.DrawAllObjectiveOnScrollArea(area);
            // The drawn order differs from the list order, with coins before daily. Each card id
            // ends with its index in the drawn order, and each card's DataContext is the objective
            // model itself.
            Assert.Equal(new[] { "ObjectiveCard0", "PeriodicObjectiveCard1" }, area.Content.Children.Select(c => c.Id));
            Assert.Equal(2, Objectives.nbVisibleObjectives);
            Assert.Same(Listed("obj.coins"), area.Content.Children[0].DataContext);

            Listed("obj.daily").collected = true;
            Assert.Equal(2, Objectives.NumberOfUniqueObjectives());
            Assert.Equal(1, Objectives.NumberOfDailyObjectives());
            Assert.Equal(2, Objectives.NumberOfUniqueObjectivesCompleted());
            Assert.Equal(1, Objectives.NumberOfDailyObjectivesCompleted());

            // A quit followed by a boot of the same folder must restore the list order and the
            // collected flag, and relink each entry's data, seen here through its PERIODIC type.
            PlayerLoop.Quit();
            StartTests.Boot(saves);
            Assert.Equal(new[] { "obj.daily", "obj.coins" }, Listed());
            Assert.True(Listed("obj.daily").collected);
            Assert.Equal(ObjectiveType.PERIODIC, Listed("obj.daily").data.type);
        }

        [Fact]
        public void FinishedObjectivesBringTheirFollowUpsAtTheStartOrWhenPushedOnceAllIsLoaded()
        {
            string saves = StartTests.NewFolder();
            StartTests.Boot(saves);
            // Finishing the OBJ_-prefixed tutorial is how an objective is recorded as finished;
            // RemoveObjective sets the same key in the removal test below.
            TutorialManager.Instance.FinishTutorial("OBJ_obj.firstBattle");
            TutorialManager.Instance.FinishTutorial("OBJ_obj.secondBoat");
            PlayerLoop.Quit();

            StartTests.Boot(saves);
            // At boot, the finished firstBattle and secondBoat are replaced by their follow-ups,
            // daily then coins. A further CheckForNewObjective then adds nothing.
            Assert.Equal(new[] { "obj.daily", "obj.coins" }, Listed());
            Objectives.CheckForNewObjective();
            Assert.Equal(2, Objectives.allObjectives.Count);

            Objectives.allObjectives.Clear();
            // Once the boot is complete, pushing an already finished objective lists its
            // follow-ups instead, here coins then daily.
            Objectives.PushObjective("obj.firstBattle");
            Assert.Equal(new[] { "obj.coins", "obj.daily" }, Listed());

            // With allManagerAreLoaded cleared, the push acts as during loading, and the finished
            // secondBoat is listed itself.
            MainScript.Instance.allManagerAreLoaded = false;
            Objectives.PushObjective("obj.secondBoat");
            Assert.Contains("obj.secondBoat", Listed());
        }

        [Fact]
        public void ARestoredObjectiveWhoseDataIsGoneIsDropped()
        {
            string saves = StartTests.NewFolder();
            StartTests.Boot(saves);
            Objectives.PushObjective("obj.firstBattle");
            // Added straight to the list with an ID that has no game data, this entry is dropped
            // on the next boot. The surviving entry gets its data back, with priority 5.
            Objectives.allObjectives.Add(new ObjectiveModel { refID = "obj.gone" });
            PlayerLoop.Quit();

            StartTests.Boot(saves);
            Assert.Equal(new[] { "obj.firstBattle" }, Listed());
            Assert.Equal(5, Listed("obj.firstBattle").data.priority);
        }

        [Fact]
        public void ProgressComesFromTheTargetTutorialOrFromTheScriptsCountSinceTheStart()
        {
            StartTests.Boot(StartTests.NewFolder());
            // With nothing listed there is no daily objective to return.
            Assert.Null(Objectives.GetDailyObjective());
            Objectives.PushObjective("obj.firstBattle");
            Objectives.PushObjective("obj.daily");
            Objectives.PushObjective("obj.coins");
            ObjectiveModel firstBattle = Listed("obj.firstBattle"), coins = Listed("obj.coins");

            // firstBattle's progress follows its target tutorial: 0 until firstBattleIsComplete is
            // finished, then 1. The daily entry stays at 0.
            Assert.Equal(0, firstBattle.GetPercentage());
            Assert.Contains(Objectives.GetDailyObjective(), Objectives.allObjectives);
            TutorialManager.Instance.FinishTutorial("firstBattleIsComplete");
            Assert.Equal(1, firstBattle.GetPercentage());
            Assert.Equal(0, Listed("obj.daily").GetPercentage());

            // coins records the coin count at push time as its start value, and progress is
            // measured from it. At 550, a gain of 50 gives 0.5, so the assertions imply a target
            // of 100 above the start. At 700 the result is held at 1, and at 400 it is held at 0.
            Assert.Equal(500, coins.startValue);
            Player.Instance.model.data.coins = 550;
            Assert.Equal(0.5f, coins.GetPercentage());
            Assert.Same(firstBattle, Objectives.GetDailyObjective());
            Player.Instance.model.data.coins = 700;
            Assert.Equal(1, coins.GetPercentage());

            // Being new is one reason an objective counts as interesting; clearing isNew on all
            // three leaves two that still count.
            Assert.Equal(3, Objectives.GetNumberOfInterestingObjective());
            foreach (ObjectiveModel objective in Objectives.allObjectives)
                objective.isNew = false;
            Assert.Equal(2, Objectives.GetNumberOfInterestingObjective());

            Player.Instance.model.data.coins = 400;
            Assert.Equal(0, coins.GetPercentage());
            // A script that lacks the function the model calls yields 0 rather than the script's
            // return value.
            var noRunScript = new ObjectiveModel { data = new ObjectiveData { GetPercentageScript = "int other() { return 1; }", targetValue = 1 } };
            Assert.Equal(0, noRunScript.GetPercentage());
        }

        [Fact]
        public void RemovingFinishesOnlyNonPeriodicObjectivesAndDropsTheirPopUps()
        {
            StartTests.Boot(StartTests.NewFolder());
            Objectives.PushObjective("obj.firstBattle");
            Objectives.PushObjective("obj.daily");
            // Two pop-ups point at the objectives and one is unrelated, so the test checks that
            // removal drops only the pop-ups whose DataContext is the removed objective.
            var popUps = PopUpManager.Instance.allPopUp;
            var other = new PopUpModel { DataContext = "other" };
            popUps.Add(new PopUpModel { DataContext = Listed("obj.daily") });
            popUps.Add(other);
            popUps.Add(new PopUpModel { DataContext = Listed("obj.firstBattle") });

            // Removing a periodic objective drops it and its pop-up but records no OBJ_ tutorial;
            // a non-periodic one is recorded as finished.
            Objectives.RemoveObjective(Listed("obj.daily"));
            Assert.False(TutorialManager.Instance.TutorialIsFinished("OBJ_obj.daily"));
            Assert.Equal(2, popUps.Count);
            Objectives.RemoveObjective(Listed("obj.firstBattle"));
            Assert.True(TutorialManager.Instance.TutorialIsFinished("OBJ_obj.firstBattle"));
            Assert.Equal(new[] { other }, popUps);
            Assert.Empty(Objectives.allObjectives);
        }

        [Fact]
        public void CardsShowTheirKindRewardAndPriorityAndOnlyTheFirstUntilTheSecondBoat()
        {
            StartTests.Boot(StartTests.NewFolder());
            Objectives.PushObjective("obj.daily");
            Objectives.PushObjective("obj.secondBoat");
            Objectives.PushObjective("obj.firstBattle");
            var area = new TELVETOScrollArea();
            Objectives.DrawAllObjectiveOnScrollArea(area);
            // Before secondBoat is finished only one card is drawn, firstBattle, though it was
            // pushed last. It shows its reward data and card color, and scrolling stays locked.
            TELVETOElement first = Assert.Single(area.Content.Children);
            Assert.Equal("UniqueObjectiveCard0", first.Id);
            Assert.Same(Listed("obj.firstBattle").data.rewardData, first.FindChild("RewardContainer", true).DataContext);
            Assert.Equal("C8C800", first.FindChild("Card", true).Color);
            Assert.True(area.ScrollingLock);

            TutorialManager.Instance.FinishTutorial("secondBoat");
            Objectives.PushObjective("obj.coins");
            Listed("obj.coins").collected = true;
            area = new TELVETOScrollArea();
            Objectives.DrawAllObjectiveOnScrollArea(area);
            // After secondBoat all three cards are drawn, the unique ones before the periodic one,
            // and scrolling unlocks. The collected coins card at index 1 has no color and no
            // reward bound.
            Assert.Equal(new[] { "UniqueObjectiveCard0", "UniqueObjectiveCard1", "PeriodicObjectiveCard2" }, area.Content.Children.Select(c => c.Id));
            Assert.Null(area.Content.Children[1].FindChild("Card", true).Color);
            Assert.Null(area.Content.Children[1].FindChild("RewardContainer", true).DataContext);
            Assert.False(area.ScrollingLock);
        }

        [Fact]
        public void RefreshRedrawsTheLastAreaAndShowsADailyObjectiveOnWelcomeBack()
        {
            StartTests.Boot(StartTests.NewFolder());
            TutorialManager.Instance.FinishTutorial("secondBoat");
            Objectives.PushObjective("obj.firstBattle");
            var area = new TELVETOScrollArea();
            Objectives.DrawAllObjectiveOnScrollArea(area);
            TELVETOContainer welcome = TELVETOWindowManager.Instance.OpenWindow("WelcomeBack");

            Objectives.PushObjective("obj.daily");
            TutorialManager.Instance.FinishTutorial("firstBattleIsComplete");
            // Refresh redraws into the area last passed to DrawAllObjectiveOnScrollArea, so the
            // pushed daily appears there without a new draw call. It also binds the open
            // WelcomeBack window's ObjectiveCardRef to firstBattle.
            Objectives.RefreshCurrentMenu();
            welcome.Close();
            Assert.Equal(2, area.Content.Children.Count);
            Assert.Same(Listed("obj.firstBattle"), welcome.FindChild("ObjectiveCardRef", true).DataContext);
        }
    }
}
