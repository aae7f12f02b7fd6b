/*
 * Drives the battle-team window and the choice of teams on a freshly booted player, through the
 * client's singletons. Start closes any leftover team window, boots a new save folder and resets
 * the BattleManager's wave, death count and restriction, because these outlive a test. Teams
 * builds teams from the player's own units. Wheels are checked by the Ids of their panels, the
 * start button by its Enabled and Visible flags, its scale and its entry in
 * GameManager.autoButtons, and teams by the pow of their units. The last test builds a
 * BattleSupport straight from data.
 */
using System.Linq;
using Framework.Collections;
using Framework.ValvaLin;
using Newtonsoft.Json.Linq;
using SolvaRexData;
using TheWallData.Data;
using TheWallData.Logic;
using TheWallData.Model;
using TheWallData.ViewController;
using Xunit;

namespace Client.Tests
{
    public class BattleTeamTests
    {
        /// <summary>
        /// Read each time rather than stored, so after Start boots a new player it refers to that
        /// player's data.
        /// </summary>
        static PlayerData Owned => Player.Instance.model.data;

        // A new player: heroes of pow 14 (knight), 77 and 35 (mages), the wolf and the bear, the
        // archers and the pikemen; no battle going on.
        static void Start()
        {
            // A loop, because a test can leave more than one such window open.
            while (TELVETOWindowManager.Instance.IsOpen("SelectBattleTeamForMission"))
                TELVETOWindowManager.Instance.GetOpenWindow("SelectBattleTeamForMission").Close();
            StartTests.Boot(StartTests.NewFolder());
            BattleManager.Instance.waveInProgress = 0;
            BattleManager.Instance.numberOfDeath = 0;
            BattleManager.Instance.currentRestriction = null;
        }

        static ObservableCollection<BattleTeamModel> Teams(int count)
        {
            var teams = new ObservableCollection<BattleTeamModel>();
            // Cycles through three heroes and two beasts and legions. With count 4 the heroes are
            // 0, 1, 2, 0 and the beasts and legions are 0, 1, 0, 1.
            for (int i = 0; i < count; i++)
                teams.Add(new BattleTeamModel(Owned.heroInventory[i % 3], Owned.beastInventory[i % 2], Owned.legionInventory[i % 2]));
            return teams;
        }

        static string[] Ids(TELVETOScrollArea wheel) => wheel.Content.Children.Select(panel => panel.Id).ToArray();

        [Fact]
        public void TheBattleTeamWindowShowsTheWheelsAndTheStartForAMissionAndAPvpBattle()
        {
            Start();
            MissionData mission = GameDataBroker.Instance.GetData<CampaignData>("campaign.coast").allMissions[0];
            var battleInterface = new BattleInterfaceManager();
            // Without a window to replace, a new one opens with no Tag, and the mission becomes
            // its DataContext and that of the reward button.
            battleInterface.ShowBattleTeams(mission, null);
            TELVETOContainer window = battleInterface.BattleTeamWindow;
            Assert.Same(window, TELVETOWindowManager.Instance.GetOpenWindow("SelectBattleTeamForMission"));
            Assert.Null(window.Tag);
            Assert.Same(mission, window.DataContext);
            Assert.True(window.FindChild("RewardButton", true).Visible);
            Assert.Same(mission, window.FindChild("RewardButton", true).DataContext);

            ObservableCollection<BattleTeamModel> mine = Teams(2);
            // Two teams, with room for five, give one panel per team, numbered by index.
            battleInterface.CreateSpinWheelContent(mine, 5, battleInterface.LeftScroll, true);
            Assert.Equal(new[] { "TeamDetailsMini0", "TeamDetailsMini1" }, Ids(battleInterface.LeftScroll));
            Assert.Same(mine[1], battleInterface.LeftScroll.Content.Children[1].DataContext);

            // With wave 2 in progress, the first two opponents are tagged dead. The arrow is shown
            // on the second of them and not on the first.
            BattleManager.Instance.waveInProgress = 2;
            battleInterface.CreateSpinWheelContent(Teams(3), 3, battleInterface.RightScroll, false);
            var opponents = battleInterface.RightScroll.Content.Children;
            Assert.Equal(new[] { "OpponentDead", "OpponentDead", "Opponent" }, opponents.Select(panel => panel.Tag));
            Assert.False(opponents[0].FindChild("Arrow", true).Visible);
            Assert.True(opponents[1].FindChild("Arrow", true).Visible);

            // No team of the player's has a dragon: the mission's restriction can't be met.
            TutorialManager.Instance.FinishTutorial("firstBattleIsComplete");
            BattleManager.Instance.currentRestriction = mission.restrictionList[0];
            battleInterface.CreateSpinWheelContent(mine, 5, battleInterface.LeftScroll, true);
            // Once the first battle's tutorial is done and a restriction is set, the wheel appends
            // a NoUnitInInventory panel and an empty slot. The fourth panel shows the restriction.
            Assert.Equal(new[] { "TeamDetailsMini0", "TeamDetailsMini1", "NoUnitInInventory", "TeamDetailsMiniEmpty" }, Ids(battleInterface.LeftScroll));
            TELVETOElement restriction = ((TELVETOContainer)battleInterface.LeftScroll.Content.Children[3]).FindChild("MissionRestriction");
            Assert.Same(mission.restrictionList[0], restriction.DataContext);

            TELVETOButton start = (TELVETOButton)window.FindChild("StartButton", true);
            // Enabling shows the start button, registers it in autoButtons with (0, 1) and scales
            // it to 1.1; disabling hides it and brings the scale back to 1.
            battleInterface.SetBattleEnabled(true);
            Assert.True(start.Enabled && start.Visible);
            Assert.Equal((0f, 1f), GameManager.Instance.autoButtons[start]);
            Assert.Equal(1.1f, start.UIGameObject.transform.localScale.x, 3);
            battleInterface.SetBattleEnabled(false);
            Assert.False(start.Enabled || start.Visible);
            Assert.Equal(1f, start.UIGameObject.transform.localScale.x, 3);

            var pvp = new PvpBattle(new JObject { ["opponentId"] = "rival-7" }, "standard");
            // Passing the open window replaces it with a new one, still open under the same name
            // and tagged "PvP".
            battleInterface.ShowBattleTeams(pvp, window);
            Assert.NotSame(window, battleInterface.BattleTeamWindow);
            window = battleInterface.BattleTeamWindow;
            Assert.Same(window, TELVETOWindowManager.Instance.GetOpenWindow("SelectBattleTeamForMission"));
            window.Width = 640;
            Assert.Equal("PvP", window.Tag);
            Assert.False(window.FindChild("RewardButton", true).Visible);
            // Called twice, the second time after one death, which leaves the select bar and the
            // continue bar. The continue bar takes the window's width of 640.
            battleInterface.DisplayPvPStartBattleButton();
            BattleManager.Instance.numberOfDeath = 1;
            battleInterface.DisplayPvPStartBattleButton();
            var bars = ((TELVETOContainer)window.FindChild("ButtonContainer", true)).Children;
            Assert.Equal(new[] { "SelectBattleTeamBottomBar", "ContinueBattleTeamBottomBar" }, bars.Select(bar => bar.Id));
            Assert.Equal(640, bars[1].Width);

            // The expected name, hp maximum and skill ids are those of the "support.healer"
            // record. The current hp of 600 and action value of 20 are what the constructor sets
            // from it.
            var support = new BattleSupport(new BattleSupportModel(GameDataBroker.Instance.GetData<BattleSupportData>("support.healer")), new BattleTeam(), new BattleViewController());
            Assert.Equal("Healer", support.definition.name);
            Assert.Equal(900, support.battleDefinition.hpInterval.max);
            Assert.Equal(new[] { "skill.fire", "skill.heal" }, support.skills.Select(skill => skill.ID));
            Assert.Equal(600, support.currentHP);
            Assert.Equal(20, support.currentActionValue);
        }

        [Fact]
        public void ThePlayersWheelOffersTheShortcutThatTheTutorialAndTheRestrictionAllow()
        {
            Start();
            var battleInterface = new BattleInterfaceManager();
            // A null mission still opens the window, which gives the test a LeftScroll to fill.
            battleInterface.ShowBattleTeams(null, null);
            TELVETOScrollArea wheel = battleInterface.LeftScroll;
            var none = new ObservableCollection<BattleTeamModel>();

            // Without teams and before the tutorial, only the empty slot is shown.
            battleInterface.CreateSpinWheelContent(none, 5, wheel, true);
            Assert.Equal(new[] { "TeamDetailsMiniEmpty" }, Ids(wheel));

            TutorialManager.Instance.FinishTutorial("firstBattleIsComplete");
            battleInterface.CreateSpinWheelContent(none, 5, wheel, true);
            // After the tutorial the empty wheel offers TeamInstantShip instead. Its button is
            // scaled to 1.1 and registered with (0, 0).
            Assert.Equal(new[] { "TeamInstantShip" }, Ids(wheel));
            TELVETOElement instant = wheel.Content.Children[0].FindChild("Button1", true);
            Assert.Equal(1.1f, instant.UIGameObject.transform.localScale.x, 3);
            Assert.Equal((0f, 0f), GameManager.Instance.autoButtons[instant]);

            // The mages are of RAIN: a team can be built for it.
            BattleManager.Instance.currentRestriction = new TeamRestrictionData { AllowedElement = UnitElements.RAIN, restrictionTarget = RestrictionTarget.HERO_ONLY };
            battleInterface.CreateSpinWheelContent(none, 5, wheel, true);
            Assert.Equal(new[] { "TeamRequiredShip", "TeamDetailsMiniEmpty" }, Ids(wheel));
            Assert.True(GameManager.Instance.autoButtons.ContainsKey(wheel.Content.Children[0].FindChild("Button1", true)));

            // Past maxItem no team is shown; a wheel the player can't turn keeps turning by itself.
            battleInterface.CreateSpinWheelContent(Teams(4), 3, wheel, true);
            Assert.Equal(new[] { "TeamDetailsMini0", "TeamDetailsMini1", "TeamDetailsMini2", "TeamRequiredShip", "TeamDetailsMiniEmpty" }, Ids(wheel));
            battleInterface.MakeWheelScrollable(wheel, false);
            Assert.True(wheel.InfiniteScroll && !wheel.PagingEnabled && !wheel.UserInteractionEnabled);
        }

        [Fact]
        public void TheStartButtonIsReadFromTheOpenWindowOrKeptOnceItCloses()
        {
            Start();
            var battleInterface = new BattleInterfaceManager();
            // With no window open there is no start button to register.
            battleInterface.SetBattleEnabled(true);
            Assert.Empty(GameManager.Instance.autoButtons);

            battleInterface.ShowBattleTeams(null, null);
            TELVETOButton first = (TELVETOButton)battleInterface.BattleTeamWindow.FindChild("StartButton", true);
            var other = new BattleInterfaceManager();
            other.ShowBattleTeams(null, null);
            // The first manager acts on the start button of the window now open under that name,
            // which is the second one, so its own button stays enabled.
            battleInterface.SetBattleEnabled(false);
            Assert.True(first.Enabled);
            Assert.False(other.BattleTeamWindow.FindChild("StartButton", true).Visible);

            battleInterface.BattleTeamWindow.Close();
            other.BattleTeamWindow.Close();
            // Both windows are closed, yet the button that the second manager read earlier still
            // changes.
            other.SetBattleEnabled(true);
            Assert.True(other.BattleTeamWindow.FindChild("StartButton", true).Visible);
        }

        [Fact]
        public void TeamsAreTheStrongestThatMeetTheRestrictionsTarget()
        {
            Start();
            // Lists hero, beast and legion pow, in that order.
            int[] Pows(BattleTeamModel team) => new[] { team.heroModel.GetPow(), team.beastModel.GetPow(), team.legionModel.GetPow() };
            BattleTeamModel Required(Races race = Races.NEUTRAL, UnitGenders gender = UnitGenders.ALL, UnitElements element = UnitElements.NONE, int stars = 0, RestrictionTarget target = RestrictionTarget.ANY)
                => Player.Instance.GetRequiredTeam(new TeamRestrictionData { requiredRace = race, requiredGender = gender, AllowedElement = element, requiredStarRange = new IntInterval { min = stars, max = stars }, restrictionTarget = target });

            // The top team takes the 77 mage and the strongest beast. A HUMAN restriction changes
            // nothing.
            int[] top = Pows(Player.Instance.GetTopTeam());
            Assert.Equal(77, top[0]);
            Assert.Equal(Owned.beastInventory.Max(beast => beast.GetPow()), top[1]);
            Assert.Equal(top, Pows(Required(race: Races.HUMAN)));
            // BLAZE for heroes only picks the knight of pow 14, although the mages are stronger.
            Assert.Equal(14, Required(element: UnitElements.BLAZE, target: RestrictionTarget.HERO_ONLY).heroModel.GetPow());
            Assert.Same(Owned.legionInventory[0], Required(element: UnitElements.WIND, target: RestrictionTarget.LEGION_ONLY).legionModel);
            Assert.Same(Owned.beastInventory[0], Required(element: UnitElements.LEAF, target: RestrictionTarget.BEAST_ONLY).beastModel);
            // Beasts and legions are of all genders: they pass a gender restriction.
            Assert.Equal(14, Required(gender: UnitGenders.MALE, target: RestrictionTarget.ALL).heroModel.GetPow());
            // No team satisfies HUMAN with the TWO target, so null comes back.
            Assert.Null(Required(race: Races.HUMAN, target: RestrictionTarget.TWO));
            Assert.Equal(14, Required(stars: 2, target: RestrictionTarget.HERO_ONLY).heroModel.GetPow());

            Owned.beastInventory.Clear();
            // With no beast left no team can be built, and GetTopTeam returns null.
            Assert.Null(Player.Instance.GetTopTeam());
        }

        [Fact]
        public void ASupportWithoutSkillsKeepsTheDefaultAndHoldsOnlyABeastDefinition()
        {
            Start();
            // No skill list is given. The action interval of 2 to 4 gives the starting action
            // value of 3.
            var data = new BattleSupportData { battleDefinition = new BattleDefinitionData { hpInterval = new IntInterval { min = 10, max = 10 }, actionInterval = new FloatInterval { min = 2, max = 4 } } };
            var support = new BattleSupport(new BattleSupportModel(data), null, null);
            Assert.Empty(support.skills);
            Assert.Equal(3, support.currentActionValue);

            // Setting a beast definition writes it into the data record. A hero definition leaves
            // the record's definition null.
            support.definition = new BeastDefinitionData { name = "Drake" };
            Assert.Equal("Drake", data.definition.name);
            support.definition = new HeroDefinitionData { name = "Knight" };
            Assert.Null(data.definition);
        }
    }
}
