/*
 * Drives the inventory helper and player singletons through a freshly booted new player, checking
 * which units, materials and collection items are listed, how they are sorted and drawn into
 * windows, how slots and prices are paid, and what the quick build menu shows. Each test begins
 * with Start, which reboots into a new folder, empties the inventory stack and resets the
 * restriction, because the helper keeps that state between tests. An inventory must be pushed with
 * SetInventory, usually through OpenInventoryWindow, before RefreshInventory can draw into its
 * scroll area. Every pushed inventory is released before its window closes.
 */
using System.Collections.Generic;
using System.Linq;
using Billing;
using Framework.ValvaLin;
using SolvaRexData;
using TheWallData.Data;
using TheWallData.Logic;
using TheWallData.Model;
using UnityEngine;
using Xunit;

namespace Client.Tests
{
    public class InventoryTests
    {
        static InventoryHelper Inventory => InventoryHelper.Instance;
        /// <summary>
        /// Expression-bodied, so each access reads the data of the player booted last rather than a
        /// copy taken earlier.
        /// </summary>
        static PlayerData Owned => Player.Instance.model.data;

        // A new player (3 heroes, 2 beasts, 2 legions from the game values), no inventory open,
        // every unit allowed.
        static void Start()
        {
            StartTests.Boot(StartTests.NewFolder());
            // The loop ends only once ReleaseInventory has shrunk _inventoryStack to nothing, so
            // windows pushed by an earlier test cannot leak into this one.
            while (Inventory._inventoryStack.Count > 0)
                Inventory.ReleaseInventory();
            // The restriction is held on the helper, not on the parameters, so a test that left
            // RAIN or TOP12 set would otherwise narrow every later list.
            Inventory.ChangeInventoryRestriction(UnitRestriction.ALL);
        }

        /// <summary>
        /// Opens the named window, looks up its scroll area, bottom bar and filter container by id,
        /// and pushes the parameters with SetInventory so a later RefreshInventory draws into them.
        /// The parameters are returned so the drawn children can be read back.
        /// </summary>
        static InventoryParameters OpenInventoryWindow(InventoryCategory category)
        {
            TELVETOContainer window = TELVETOWindowManager.Instance.OpenWindow("InventoryWindow");
            var parameters = new InventoryParameters
            {
                Category = category,
                InventoryWindow = window,
                ScrollArea = (TELVETOScrollArea)window.FindChild("ScrollArea", true),
                BottomBar = window.FindChild("BottomBar", true),
                FilterContainer = window.FindChild("FilterContainer", true)
            };
            Inventory.SetInventory(parameters);
            return parameters;
        }

        /// <summary>
        /// The cast throws if the child with that id is not a label, so a renamed or retyped
        /// element fails here rather than at the assertion.
        /// </summary>
        static string Label(TELVETOContainer window, string id) => ((TELVETOLabel)window.FindChild(id, true)).Text;

        /// <summary>
        /// Sorts the hero category under the helper's current restriction and the given filter,
        /// then reads the pow of each listed unit in order. With no parameters passed, an empty set
        /// is used, so no custom filtering applies, and no window is needed.
        /// </summary>
        static int[] Listed(UnitFilter filter = UnitFilter.POW, InventoryParameters parameters = null)
        {
            Inventory.SortItemsForCategory(InventoryCategory.HERO, filter, InventoryType.STANDARD, parameters ?? new InventoryParameters());
            return Inventory.GetItems<BattleUnitModel>().Select(unit => unit.GetPow()).ToArray();
        }

        /// <summary>
        /// Binds the units to one wheel of the quick build window, with each element resolved
        /// through GetBattleUnitWindow. Passing no units binds an empty wheel, which is how a wheel
        /// is left without a centred unit.
        /// </summary>
        static void Wheel(TELVETOContainer quickBuild, string id, params BattleUnitModel[] units)
        {
            var info = new ScrollElementInfo { ResolveWindow = InventoryHelper.GetBattleUnitWindow };
            ((TELVETOScrollArea)quickBuild.FindChild(id, true)).BindData(units, info);
        }

        [Fact]
        public void TheHeroInventoryIsListedDrawnAndGrownAndTheQuickBuildShowsTheCentredTeam()
        {
            Start();
            InventoryParameters heroes = OpenInventoryWindow(InventoryCategory.HERO);
            TELVETOContainer window = heroes.InventoryWindow;
            Inventory.Filter = UnitFilter.POW;
            Inventory.RefreshInventory();
            // The POW filter orders by descending pow, so the three starting heroes come out 77,
            // 35, 14.
            Assert.Equal(new[] { 77, 35, 14 }, Inventory.GetItems<HeroModel>().Select(hero => hero.GetPow()));
            Assert.Equal("Heroes", Label(window, "InventoryTitle"));
            // Capacity reads listed units over slots: three heroes in three slots.
            Assert.Equal("3/3", Label(window, "Capacity"));
            Assert.Equal("Active", window.FindChild("HERO", true).Tag);
            Assert.Equal("DisplayUnitDetails", heroes.ScrollArea.Content.Children[0].Tag);

            Inventory.ChangeInventoryRestriction(UnitRestriction.RAIN);
            Inventory.RefreshInventory();
            // RAIN keeps only two of the three heroes, so the listed count drops while the slot
            // count stays at 3.
            Assert.Equal("2/3", Label(window, "Capacity"));

            // The capacity label stands in as the button. The purchase succeeds on the new
            // player's coins and leaves 6 hero slots and 400 coins.
            Assert.True(Inventory.TryToAddInventorySlot(window.FindChild("Capacity", true), window));
            Assert.Equal(6, Owned.maxHeroSlot);
            Assert.Equal(400, Owned.coins);
            // Released before the window closes, so the stack is empty again when the quick build
            // opens.
            Inventory.ReleaseInventory();
            window.Close();

            TELVETOContainer quickBuild = TELVETOWindowManager.Instance.OpenWindow("QuickBuild");
            Wheel(quickBuild, "ScrollAreaHero", Owned.heroInventory[0], Owned.heroInventory[1]);
            Wheel(quickBuild, "ScrollAreaBeast", Owned.beastInventory[1]);
            Wheel(quickBuild, "ScrollAreaLegion", Owned.legionInventory[0]);
            InventoryHelper.RefreshQuickBuildMenu();
            Assert.Equal("133", Label(quickBuild, "PowLabel"));
            Assert.Equal("7m 20s", Label(quickBuild, "TimeToBuild"));
            // Compared to three decimal places, since the bar scale is a float.
            Assert.Equal(1.1f, quickBuild.FindChild("PowBar", true).UIGameObject.transform.localScale.x, 3);
            Assert.True(quickBuild.FindChild("InstantButton", true).Visible);
            Assert.False(quickBuild.FindChild("GachaButton", true).Visible);
            // No team is ready yet, so the pending ship count starts at zero.
            Assert.Equal("0/12", Label(quickBuild, "QueuedShipLabel"));
            quickBuild.Close();
        }

        [Fact]
        public void UnitListsAreSortedPerFilter()
        {
            Start();
            // MAX_POW gives an order unlike the current-pow order above, so the two filters rank
            // by different values.
            Assert.Equal(new[] { 35, 77, 14 }, Listed(UnitFilter.MAX_POW));
            Assert.Equal(new[] { 14, 35, 77 }, Listed(UnitFilter.STAR));

            // The mages (RAIN) apart, the bear new and last.
            var units = new List<BattleUnitModel> { Owned.heroInventory[1], Owned.beastInventory[0], Owned.heroInventory[2], Owned.legionInventory[0], Owned.heroInventory[0], Owned.legionInventory[1], Owned.beastInventory[1] };
            // Only the last unit is marked new, so the NEW sort must move that one beast to the
            // front.
            units.Last().isNew = true;
            InventoryHelper.SortBattleUnitList(units, UnitFilter.NEW);
            Assert.Same(Owned.beastInventory[1], units[0]);

            InventoryHelper.SortBattleUnitList(units, UnitFilter.ELEMENT);
            List<UnitElements> elements = units.Select(unit => unit.definition.element).ToList();
            Assert.Equal(7, elements.Count);
            // Counts the runs of equal neighbours and compares them with the number of distinct
            // elements. They match only when each element forms a single block: for A, A, B there
            // are 2 runs and 2 elements, while A, B, A gives 3 runs against 2 elements. The order
            // of the blocks is not checked.
            Assert.Equal(elements.Distinct().Count(), elements.Where((element, i) => i == 0 || elements[i - 1] != element).Count());
        }

        [Fact]
        public void RestrictionsAndCustomFiltersChooseTheUnits()
        {
            Start();
            Assert.Equal(new[] { 77, 35 }, Restricted(UnitRestriction.RAIN));
            Assert.Equal(new[] { 14 }, Restricted(UnitRestriction.MALE));
            Assert.Equal(new[] { 35 }, Restricted(UnitRestriction.STAR2));
            Assert.Equal(3, Restricted(UnitRestriction.HUMAN).Length);
            // No starting hero matches SPRING, so the list is empty rather than falling back to
            // every unit.
            Assert.Empty(Restricted(UnitRestriction.SPRING));

            // The cast to HeroModel holds because Listed always sorts the hero category. The
            // custom filter is applied together with the restriction, not in its place.
            var levelAboveOne = new InventoryParameters { CustomFiltering = unit => ((HeroModel)unit).data.level > 1 };
            Inventory.ChangeInventoryRestriction(UnitRestriction.FEMALE);
            Assert.Equal(new[] { 77, 35 }, Listed(UnitFilter.POW, levelAboveOne));
            Inventory.ChangeInventoryRestriction(UnitRestriction.MALE);
            // The one MALE hero has pow 14 and is dropped by level > 1, so it must be at level 1.
            Assert.Empty(Listed(UnitFilter.POW, levelAboveOne));

            // Four level-1 knights with half IVs, each listed at pow 7, bring the heroes to seven.
            for (int i = 0; i < 4; i++)
                Owned.heroInventory.Add(new HeroModel(new HeroModelData { hero = new GameDataReference<HeroData> { RefID = "hero.knight" }, level = 1, hpIv = 0.5f, actionIv = 0.5f }));
            // TOP6 keeps the six highest pows, so one of the four knights at 7 falls out.
            Assert.Equal(new[] { 77, 35, 14, 7, 7, 7 }, Restricted(UnitRestriction.TOP6));
            // With only seven heroes, TOP12 cuts nothing.
            Assert.Equal(7, Restricted(UnitRestriction.TOP12).Length);

            // A sacrifice inventory over the standard one lists the maxed units of every kind.
            InventoryParameters standard = OpenInventoryWindow(InventoryCategory.HERO);
            // The sacrifice parameters share the standard window and scroll area and are pushed on
            // top of it. ItemsTag becomes the tag of each drawn element, as the check two lines
            // down shows.
            var sacrifice = new InventoryParameters { Type = InventoryType.SACRIFICE, ItemsTag = "Sacrifice", InventoryWindow = standard.InventoryWindow, ScrollArea = standard.ScrollArea };
            Inventory.SetInventory(sacrifice);
            Inventory.RefreshInventory();
            Assert.Same(Owned.heroInventory[1], Assert.Single(Inventory.GetItems<BattleUnitModel>()));
            Assert.Equal("Sacrifice", sacrifice.ScrollArea.Content.Children[0].Tag);
            // The standard parameters stay reachable by type while the sacrifice inventory sits
            // above them.
            Assert.Same(standard, Inventory.GetInventoryParameters(InventoryType.STANDARD));
            Inventory.ReleaseInventory();
            // Two releases pop the sacrifice and then the standard inventory. TOP12 is still in
            // force, so all seven heroes are listed afterwards.
            Inventory.ReleaseInventory();
            Assert.Equal(7, Listed().Length);

            // The restriction buttons, one a restriction the player can choose.
            var filters = (TELVETOScrollArea)standard.FilterContainer;
            Inventory.FillRestrictionFilter(filters);
            // One button per restriction, in the order GetAllRestriction returns them, each
            // carrying its restriction as DataContext.
            Assert.Equal(Inventory.GetAllRestriction().Cast<object>(), filters.Content.Children.Select(button => button.DataContext));
            // Button ids carry their index, so the eleventh child is RestrictionButton10.
            Assert.Equal("RestrictionButton10", filters.Content.Children[10].Id);
            standard.InventoryWindow.Close();

            // Units the player doesn't own: the collection's, by their definitions.
            List<CollectionItemModel> beasts = Inventory.GetCollectionItemsForCategory(InventoryCategory.BEAST);
            Assert.Equal(new[] { "beast.boar", "beast.drake", "beast.griffin" }, beasts.Select(item => item.GetUnitID()));
            Inventory.ChangeInventoryRestriction(UnitRestriction.BLAZE);
            // Collection items are filtered by the helper's restriction through their definitions:
            // BLAZE leaves only the drake, STAR1 only the boar.
            Assert.Equal("beast.drake", Assert.Single(Inventory.FilterCollectionItem(beasts, new InventoryParameters())).GetUnitID());
            Inventory.ChangeInventoryRestriction(UnitRestriction.STAR1);
            Assert.Equal("beast.boar", Assert.Single(Inventory.FilterCollectionItem(beasts, new InventoryParameters())).GetUnitID());
            Inventory.ChangeInventoryRestriction(UnitRestriction.ALL);
            var locked = new InventoryParameters { CustomFiltering = item => ((CollectionItemModel)item).GetMinLevel() > 1 };
            // A custom filter on collection items sees CollectionItemModel, and the two kept
            // beasts keep their order, with minimum levels 8 then 12.
            Assert.Equal(new[] { 8, 12 }, Inventory.FilterCollectionItem(beasts, locked).Select(item => item.GetMinLevel()));
        }

        [Fact]
        public void EveryCollectionUnitNotOwnedIsDrawnUnderItsLevelHeader()
        {
            Start();
            InventoryParameters beasts = OpenInventoryWindow(InventoryCategory.BEAST);
            Inventory.RefreshInventory();
            var drawn = beasts.ScrollArea.Content.Children.Select(element => element.DataContext).ToList();
            Assert.Equal(new[] { "beast.boar", "beast.drake", "beast.griffin" },
                drawn.OfType<CollectionItemModel>().Select(item => item.GetUnitID()).OrderBy(id => id));
            // Collection items are drawn under AddSlotItem headers whose starRange marks the level
            // group. One header is at 8, matching the drake or griffin minimum level seen above.
            Assert.Contains(drawn.OfType<AddSlotItem>(), header => header.starRange == 8);

            // A rewarded unit has its pow and counts in the collection: no longer drawn as one to collect.
            var boar = new BeastModelData { beast = new GameDataReference<BeastData> { RefID = "beast.boar" }, level = 3, hpIv = 1, actionIv = 1 };
            // The beast reward carries ready-made model data, and that same object becomes the new
            // inventory unit's data.
            new RewardDataModel(new RewardData { beastModel = boar }).SafeCollect(1, null);
            new RewardDataModel(new RewardData { hero = new GameDataReference<HeroData> { RefID = "hero.knight" } }).SafeCollect(2, null);
            Assert.Same(boar, Owned.beastInventory.Last().data);
            Assert.Equal(14, Owned.heroInventory.Last().GetPow());
            Assert.Equal(1, CollectionManager.Instance.GetCollectionItemModelForID("beast.boar").totalCollected);
            // Collecting one more knight brings its collected count to 3.
            Assert.Equal(3, CollectionManager.Instance.GetCollectionItemModelForID("hero.knight").totalCollected);
            Inventory.RefreshInventory();
            // Once collected, the boar is dropped from the units still to collect, leaving the
            // drake and griffin.
            Assert.Equal(new[] { "beast.drake", "beast.griffin" }, beasts.ScrollArea.Content.Children
                .Select(element => element.DataContext).OfType<CollectionItemModel>().Select(item => item.GetUnitID()).OrderBy(id => id));
            Inventory.ReleaseInventory();
            beasts.InventoryWindow.Close();
        }

        /// <summary>
        /// Sets the restriction on the helper, where it stays until changed again, then lists
        /// heroes by pow.
        /// </summary>
        static int[] Restricted(UnitRestriction restriction)
        {
            Inventory.ChangeInventoryRestriction(restriction);
            return Listed();
        }

        [Fact]
        public void MaterialsAreGroupedByTypeAndEmptyPotionsLeftOut()
        {
            Start();
            // Only some of these resources are drawn: iron and leather under armor, crystal under
            // evolution, potion under potion. The pvp points and unknown entries are left out.
            foreach (string name in new[] { "res.iron", "res.pvpPoints", "res.crystal", "res.unknown", "res.leather", "res.potion" })
                Owned.allCustomResources.Add(new ResourceModel { Name = name });
            var potions = new[] { new BattleItemModel { Quantity = 2 }, new BattleItemModel { Quantity = 0 }, new BattleItemModel { Quantity = 5 } };
            foreach (BattleItemModel potion in potions)
                Owned.battleItemInventory.Add(potion);

            InventoryParameters inventory = OpenInventoryWindow(InventoryCategory.MATERIAL);
            TELVETOContainer window = inventory.InventoryWindow;
            Inventory.RefreshInventory();
            // Each group is drawn as its type as a separator, followed by its resources, so the
            // separators are compared as enum values and the resources by name.
            Assert.Equal(new object[] { GenericResourceType.ARMOR_MATERIAL, "res.iron", "res.leather", GenericResourceType.EVO_MATERIAL, "res.crystal", GenericResourceType.POTION_MATERIAL, "res.potion" },
                inventory.ScrollArea.Content.Children.Select(element => element.DataContext is ResourceModel ? ((ResourceModel)element.DataContext).Name : element.DataContext));
            Assert.Equal(new[] { "CategorySeparator", "MaterialVisual" }, inventory.ScrollArea.Content.Children.Take(2).Select(element => element.Id));
            Assert.Equal("DisplayMaterialDetails", inventory.ScrollArea.Content.Children[1].Tag);
            // The four drawn resources fill four slots.
            Assert.Equal("4/4", Label(window, "Capacity"));
            Assert.Equal("FAC205", window.FindChild("BGColor", true).Color);
            // The material category hides the restriction filter row.
            Assert.False(inventory.FilterContainer.Visible);

            // The category is switched on the already pushed inventory, so the same window is
            // redrawn as potions without a new SetInventory.
            Inventory.Category = InventoryCategory.POTION;
            Inventory.RefreshInventory();
            // The potion with quantity 0 is skipped. The shared AddSlotItem is appended last and
            // drawn as the craft potions entry.
            Assert.Equal(new object[] { potions[0], potions[2], InventoryHelper.AddSlotItem }, inventory.ScrollArea.Content.Children.Select(element => element.DataContext));
            Assert.Equal("CraftPotions", inventory.ScrollArea.Content.Children[2].Id);
            Assert.Equal("Potions", Label(window, "InventoryTitle"));
            Assert.Equal("2/2", Label(window, "Capacity"));
            Assert.Equal("FF0079", inventory.BottomBar.Color);
            Inventory.ReleaseInventory();
            window.Close();
        }

        [Fact]
        public void PricesArePaidOnlyWithEnoughOfTheirCurrency()
        {
            Start();
            var button = new TELVETOElement();
            // The button starts at scale 2, so the check below can see a failed purchase reset it
            // to 1.
            button.UIGameObject.transform.localScale = new Vector3(2, 2, 2);
            Inventory.Category = InventoryCategory.LEGION;
            Owned.coins = 50;
            // With 50 coins the legion slot purchase fails and changes neither the slots nor the
            // coins.
            Assert.False(Inventory.TryToAddInventorySlot(button, null));
            Assert.Equal(0, Owned.maxLegionSlot);
            Assert.Equal(50, Owned.coins);
            Assert.Equal(1f, button.UIGameObject.transform.localScale.x);
            Owned.coins = 100;
            Assert.True(Inventory.TryToAddInventorySlot(button, null));
            Assert.Equal(6, Owned.maxLegionSlot);
            // With exactly 100 coins it succeeds, spending all of them and setting 6 legion slots.
            Assert.Equal(0, Owned.coins);

            var outcomes = new List<bool>();
            var gems = new CostData { currency = Currencies.GEMS, amount = 21 };
            // PayPrice both returns the outcome and passes it to the callback, so outcomes records
            // one entry per call. It ends as false, true, false, true.
            Assert.False(Player.Instance.model.PayPrice(gems, outcomes.Add, button));
            gems.amount = 20;
            Assert.True(Player.Instance.model.PayPrice(gems, outcomes.Add, button));
            // Paying 20 leaves nothing, so the new player starts with 20 gems and 21 is refused.
            Assert.Equal(0, Owned.gems);
            var bundle = new CostData { currency = Currencies.REAL_MONEY, amount = 1, bundleID = "gems.small" };
            // A real-money bundle is refused until the store is set to answer paid.
            Assert.False(Player.Instance.model.PayPrice(bundle, outcomes.Add, button));
            Store.AnswerPaid(true);
            try
            {
                Assert.True(Player.Instance.model.PayPrice(bundle, outcomes.Add, button));
            }
            finally
            {
                // Reset in finally so a failed assertion cannot leave later tests paying with real
                // money.
                Store.AnswerPaid(false);
            }
            Assert.Equal(new[] { false, true, false, true }, outcomes);
        }

        [Fact]
        public void TheQuickBuildAsksForATeamUntilOneIsCentredAndShowsTheShipsInStock()
        {
            Start();
            TELVETOContainer quickBuild = TELVETOWindowManager.Instance.OpenWindow("QuickBuild");
            // An empty legion wheel leaves no centred team, so the pow label shows ??? even though
            // a ready team and a record exist.
            Wheel(quickBuild, "ScrollAreaLegion");
            var team = new BattleTeamModel(Owned.heroInventory[0], Owned.beastInventory[1], Owned.legionInventory[0]);
            Owned.allReadyBattleTeam.Add(team);
            Owned.maxPowBuilt = 133;
            InventoryHelper.RefreshQuickBuildMenu();
            Assert.Null(InventoryHelper.GetQuickBuildTeam());
            Assert.Equal("???", Label(quickBuild, "PowLabel"));
            Wheel(quickBuild, "ScrollAreaLegion", Owned.legionInventory[0]);
            // The hero wheel is never bound in this test, so no team is returned even after the
            // legion and beast wheels are filled.
            Assert.Null(InventoryHelper.GetQuickBuildTeam());
            Wheel(quickBuild, "ScrollAreaBeast", Owned.beastInventory[1]);
            Assert.Null(InventoryHelper.GetQuickBuildTeam());
            // Without a centred team the gacha button shows instead of the instant one.
            Assert.True(quickBuild.FindChild("GachaButton", true).Visible);
            Assert.False(quickBuild.FindChild("InstantButton", true).Visible);
            Assert.Equal(1f, quickBuild.FindChild("PowBar", true).UIGameObject.transform.localScale.x);
            Assert.Equal("133", Label(quickBuild, "recordPow"));
            // The ready team counts as one pending ship out of 12 and is drawn as the only entry
            // in the pending area.
            Assert.Equal("1/12", Label(quickBuild, "QueuedShipLabel"));
            TELVETOElement ship = Assert.Single(((TELVETOScrollArea)quickBuild.FindChild("PendingShipArea", true)).Content.Children);
            Assert.Same(team, ship.DataContext);
            quickBuild.Close();

            CostData instant = Player.Instance.GetTopTeamInstantCost(team);
            Assert.Equal(Currencies.GEMS, instant.currency);
            // Finishing this team at once is priced at 14 gems.
            Assert.Equal(14, instant.amount);

            Assert.False(InventoryHelper.IsBookmarkSelected(team));
            Owned.allBookmark.Add(new BookmarkBattleTeam { heroModelUID = team.heroModelUID, beastModelUID = team.beastModelUID, legionModelUID = Owned.legionInventory[1].UID });
            // A bookmark matching hero and beast but holding another legion does not count. Only
            // one whose three UIDs all equal the team's is treated as selected.
            Assert.False(InventoryHelper.IsBookmarkSelected(team));
            Owned.allBookmark.Add(new BookmarkBattleTeam { heroModelUID = team.heroModelUID, beastModelUID = team.beastModelUID, legionModelUID = team.legionModelUID });
            Assert.True(InventoryHelper.IsBookmarkSelected(team));
        }
    }
}
