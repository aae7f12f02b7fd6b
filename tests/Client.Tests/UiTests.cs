/*
 * Tests the TELVETO window layer and the GameInterface helpers against named layouts. Covered
 * here: opening, finding, switching and closing windows; shallow and deep child search; binding
 * item lists to scroll areas through templates; stacking a wheel and finding its centred element;
 * and visual effects. These tests use TELVETOWindowManager.Instance without booting MainScript.
 * Several open a window and close it at once, then work on the closed window's element tree. That
 * way no window stays open for other tests while its children stay reachable.
 */
using System.Collections.Generic;
using System.Linq;
using Framework.ValvaLin;
using TheWallData.Interface;
using UnityEngine;
using Xunit;

namespace Client.Tests
{
    public class UiTests
    {
        static TELVETOWindowManager Windows => TELVETOWindowManager.Instance;

        [Fact]
        public void WindowsAreBuiltFromTheirLayoutsAndShowTheGamesData()
        {
            TELVETOContainer inventory = Windows.OpenWindow("InventoryWindow");
            Assert.Same(inventory, Windows.GetOpenWindow("InventoryWindow"));
            // A deep search finds a nested element whose RootWindow is the window itself.
            Assert.Same(inventory, inventory.FindChild("BGColor", true).RootWindow);

            var filters = (TELVETOContainer)inventory.FindChild("FilterContainer", true);
            // The reference is built from its layout into filters. Appending 0 to its Id makes it
            // findable as RestrictionButton0.
            TELVETOElement restriction = GameInterface.AddReferenceOnContainer("RestrictionButton", filters, inventory);
            restriction.Id += 0;
            Assert.Same(restriction, inventory.FindChild("RestrictionButton0", true));

            // A string item takes the CategorySeparator template and an int item takes
            // MaterialVisual. Each built child's Id is the template name, its DataContext is the
            // item, and SetTag supplies its Tag.
            var info = new ScrollElementInfo { BetweenSpace = new Vector2(40, 14), SetTag = item => "Details" };
            info.AddTemplate(typeof(string), "CategorySeparator");
            info.AddTemplate(typeof(int), "MaterialVisual");
            var area = (TELVETOScrollArea)inventory.FindChild("ScrollArea", true);
            area.BindData(new List<object> { "GEM", 3, 5 }, info);
            Assert.Equal(new[] { "CategorySeparator", "MaterialVisual", "MaterialVisual" }, area.Content.Children.Select(e => e.Id));
            Assert.Equal(5, area.Content.Children[2].DataContext);
            Assert.Equal("Details", area.Content.Children[2].Tag);

            // The label is found by name inside the window and its text replaced.
            GameInterface.ChangeLabelString("Capacity", inventory, "25/40");
            Assert.Equal("25/40", ((TELVETOLabel)inventory.FindChild("Capacity", true)).Text);

            // With a 0.5 s delay the window is still open after 0.3 s and closed after 0.6 s.
            GameInterface.ScheduleClose(inventory, 0.5f);
            PlayerLoop.Tick(0.3f);
            Assert.True(Windows.IsOpen("InventoryWindow"));
            PlayerLoop.Tick(0.3f);
            Assert.False(Windows.IsOpen("InventoryWindow"));

            TELVETOContainer welcome = Windows.OpenWindow("WelcomeBack");
            TELVETOElement card = welcome.FindChild("ObjectiveCardRef");
            // The card is a direct child, while RewardContainer sits deeper inside it.
            Assert.IsType<TELVETOContainer>(card.FindChild("RewardContainer", true));
            welcome.Close();
            Assert.Null(Windows.GetOpenWindow("WelcomeBack"));
        }

        [Fact]
        public void OnlyOpenWindowsAreFoundAndASwitchClosesTheFirst()
        {
            Assert.Null(Windows.GetOpenWindow("QuickBuild"));

            TELVETOContainer quickBuild = Windows.OpenWindow("QuickBuild");
            // The switch closes quickBuild and opens the battle-team window in its place.
            TELVETOContainer battle = Windows.SwitchWindow("SelectBattleTeamForMission", quickBuild, true);

            Assert.False(Windows.IsOpen("QuickBuild"));
            Assert.Same(battle, Windows.GetOpenWindow("SelectBattleTeamForMission"));
            battle.Close();
        }

        [Fact]
        public void ChildrenAreFoundAtDepthOnlyWhenAsked()
        {
            TELVETOContainer window = Windows.OpenWindow("QuickBuild");
            window.Close();

            // PowLabel is only reachable with the deep flag, while PowBar is a direct child.
            // InstantButton has no nested InstantButton of its own.
            Assert.Null(window.FindChild("PowLabel"));
            Assert.IsType<TELVETOLabel>(window.FindChild("PowLabel", true));
            Assert.IsType<TELVETOContainer>(window.FindChild("PowBar"));
            Assert.Null(window.FindChild("InstantButton").FindChild("InstantButton", true));

            var area = (TELVETOScrollArea)window.FindChild("PendingShipArea");
            // The added reference goes into the scroll area's content, not directly under the
            // area. A shallow search therefore misses it, while a deep one finds it.
            GameInterface.AddReferenceOnContainer("QuickPod", area, window);
            Assert.Null(area.FindChild("QuickPod"));
            Assert.Same(window, area.FindChild("QuickPod", true).RootWindow);
            // ClearContainer removes the added reference, so even a deep search no longer finds
            // it.
            GameInterface.ClearContainer(area);
            Assert.Null(area.FindChild("QuickPod", true));
        }

        [Fact]
        public void ItemsTakeTheResolvedWindowElseTheTemplateOfTheirType()
        {
            var area = (TELVETOScrollArea)Windows.OpenWindow("QuickBuild").FindChild("ScrollAreaHero");
            area.RootWindow.Close();
            // ResolveWindow decides first: 1 becomes BattleUnitModelVisual. For "slot" it gives
            // null, so the string template AddHeroSlot is used. The double 2.5 has no template of
            // its own and falls back to the object template, CollectionSquareEmpty.
            var info = new ScrollElementInfo { ResolveWindow = item => item is int ? "BattleUnitModelVisual" : null };
            info.AddTemplate(typeof(object), "CollectionSquareEmpty");
            info.AddTemplate(typeof(string), "AddHeroSlot");

            area.BindData(new List<object> { 1, "slot", 2.5 }, info);
            Assert.Equal(new[] { "BattleUnitModelVisual", "AddHeroSlot", "CollectionSquareEmpty" }, area.Content.Children.Select(e => e.Id));

            // After ResetTemplate only ResolveWindow applies, so "slot" yields no child and the
            // int alone is built.
            info.ResetTemplate();
            area.BindData(new List<object> { 1, "slot" }, info);
            Assert.Equal("BattleUnitModelVisual", Assert.Single(area.Content.Children).Id);
        }

        [Fact]
        public void AWheelStacksItsElementsAndCentresTheOneInTheMiddleOfTheView()
        {
            TELVETOContainer window = Windows.OpenWindow("SelectBattleTeamForMission");
            window.Close();
            var wheel = (TELVETOScrollArea)window.FindChild("ScrollAreaLeft");
            // With no elements, no element is centred and the result is null.
            Assert.Null(wheel.RetrieveCenteredElement());

            wheel.Height = 100;
            for (int i = 0; i < 3; i++)
            {
                TELVETOElement team = GameInterface.AddReferenceOnContainer("TeamDetailsMini", wheel, window);
                team.Id += i;
                team.Height = 100;
            }
            // Three 100-high elements with 10 spacing give 3 × 100 + 2 × 10 = 320. Stacked from
            // the top, their bottom margins are 320 − 100 = 220, then 110, then 0.
            wheel.Reorganize(TELVETOAnchorPoint.Top, new Vector2(0, 10), false, true);
            Assert.Equal(320, wheel.Content.Height);
            Assert.Equal(new float[] { 220, 110, 0 }, wheel.Content.Children.Select(e => e.BottomMargin));

            // In a 100-high view at offset 0 the first element is centred. An offset of 110, one
            // element plus its gap, centres the second. ScrollToTop brings back the first.
            Assert.Equal("TeamDetailsMini0", wheel.RetrieveCenteredElement().Id);
            wheel.ContentOffsetY = 110;
            Assert.Equal("TeamDetailsMini1", wheel.RetrieveCenteredElement().Id);
            wheel.ScrollToTop();
            Assert.Equal("TeamDetailsMini0", wheel.RetrieveCenteredElement().Id);
        }

        [Fact]
        public void EffectsChangeTheElementsState()
        {
            TELVETOContainer window = Windows.OpenWindow("InventoryWindow");
            window.Close();
            // Activating BEAST clears the Active tag from HERO, so only one tab is tagged at a
            // time.
            GameInterface.ActivateTab(window.FindChild("HERO", true));
            GameInterface.ActivateTab(window.FindChild("BEAST", true));
            Assert.Null(window.FindChild("HERO", true).Tag);
            Assert.Equal("Active", window.FindChild("BEAST", true).Tag);

            TELVETOElement button = window.FindChild("POTION", true);
            // ScaleToAttract enlarges the button, and StopScaleToAttract puts its scale back to 1.
            GameInterface.ScaleToAttract(button);
            Assert.True(button.UIGameObject.transform.localScale.x > 1);
            GameInterface.StopScaleToAttract(button);
            Assert.Equal(1, button.UIGameObject.transform.localScale.x);

            // The pop starts at scale 0 and reaches 1 once its 0.2 s has passed, here checked
            // after 0.25 s.
            GameInterface.MakeElementPop(button, 0.2f, 0);
            Assert.Equal(0, button.UIGameObject.transform.localScale.x);
            PlayerLoop.Tick(0.25f);
            Assert.Equal(1, button.UIGameObject.transform.localScale.x);

            // The colour components 200, 200, 0 are written as hex pairs, giving C8C800.
            GameInterface.PusleToColor(window, 1, 200, 200, 0);
            Assert.Equal("C8C800", window.Color);
            // Groups of three digits are separated by commas.
            Assert.Equal("1,234,567", GameInterface.FormatBigNumber(1234567));
        }

        [Fact]
        public void AResizableReferenceTakesTheWidthOfItsContainer()
        {
            TELVETOContainer window = Windows.OpenWindow("SelectBattleTeamForMission");
            window.Close();
            var bar = (TELVETOContainer)window.FindChild("ButtonContainer", true);
            bar.Width = 640;

            // Passing true makes the reference take its container's 640 width. Without it the
            // reference keeps a width of 0.
            Assert.Equal(640, GameInterface.AddReferenceOnContainer("SelectBattleTeamBottomBar", bar, window, true).Width);
            Assert.Equal(0, GameInterface.AddReferenceOnContainer("ContinueBattleTeamBottomBar", bar, window).Width);
        }
    }
}
