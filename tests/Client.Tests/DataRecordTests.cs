/*
 * Checks the game-data record types without booting the game. Values set through initialisers read
 * back, and unset ones are zero or null. Text forms parse back into equal values, and the decay
 * table is read by distance. Intervals interpolate and give random values. Lookups by name or ID
 * reach records through inline data, RefIDs resolved by the GameDataBroker, and nested
 * collections.
 */
using System.Collections.Generic;
using SolvaRexData;
using TheWallData.Data;
using Xunit;

namespace Client.Tests
{
    public class DataRecordTests
    {
        [Fact]
        public void ProxyStoreKeepsEachValueUnderItsKey()
        {
            // paid and bundleID are never set, so they read back as 0 and null.
            var cost = new CostData { currency = Currencies.GEMS, amount = 40, trackingEventID = "pack" };
            Assert.Equal(Currencies.GEMS, cost.currency);
            Assert.Equal(40, cost.amount);
            Assert.Equal(0, cost.paid);
            Assert.Null(cost.bundleID);

            var mission = new MissionData { name = "m", nbBattleRetry = 3 };
            Assert.Equal("m", mission.name);
            Assert.Equal(3, mission.nbBattleRetry);
            Assert.Null(mission.restrictionList);

            var location = new WorldMapLocation { island = IslandType.RED_LAND };
            // The index is the enum's integer value, and a location whose island was never set
            // gives 0.
            Assert.Equal((int)IslandType.RED_LAND, location.GetIndexOfIsland());
            Assert.Equal(0, new WorldMapLocation().GetIndexOfIsland());
        }

        [Fact]
        public void TextFormsParseBack()
        {
            var v = new Vector3Data { x = 1.5f, y = 2, z = -3 };
            // Fields are written with "; " between them, and Parse reads that form back into an
            // equal value.
            Assert.Equal("1.5; 2; -3", v.ToString());
            var v2 = new Vector3Data();
            v2.Parse(v.ToString());
            Assert.Equal(v, v2);

            var i = new IntInterval();
            i.Parse(new IntInterval { min = 4, max = 9 }.ToString());
            Assert.Equal(4, i.min);
            Assert.Equal(9, i.max);

            var f = new FloatInterval();
            f.Parse(new FloatInterval { min = 0.25f, max = 7.5f }.ToString());
            Assert.Equal(0.25f, f.min);
            Assert.Equal(7.5f, f.max);

            var level = new LevelData();
            // Only the first of the two fields is kept, so "120;7" gives 120, and ToString writes
            // "120".
            level.Parse("120;7");
            Assert.Equal(120, (int)level);
            Assert.Equal("120", level.ToString());

            var c = new Color4BData();
            c.Parse(new Color4BData { r = 255, g = 1, b = 2, a = 3 }.ToString());
            Assert.Equal(new Color4BData { r = 255, g = 1, b = 2, a = 3 }, c);
            // 256 does not fit in a byte, so Parse throws OverflowException.
            Assert.Throws<System.OverflowException>(() => c.Parse("256;0;0;0"));
        }

        [Fact]
        public void DecayTableIsReadByDistance()
        {
            var decay = new DecayData { d0 = 1, d1 = 0.8f, d2 = 0.6f, d3 = 0.4f, d4 = 0.2f, d5 = 0.1f };
            // A distance of 2.7 reads d2, so the whole part of the distance picks the entry. A
            // distance of 40 reads d5, the last one. An empty table gives 1 at distance 3.
            Assert.Equal(0.6f, decay.GetDecayForDistance(2.7f));
            Assert.Equal(0.1f, decay.GetDecayForDistance(40));
            Assert.Equal(1f, new DecayData().GetDecayForDistance(3));
        }

        [Fact]
        public void IntervalsInterpolate()
        {
            var i = new IntInterval { min = 10, max = 20 };
            // Halfway between 10 and 20 is 15. The third argument doubles it to 30.
            Assert.Equal(30, i.GetInterpolatedValue(0.5f, ValueInterpolation.LINEAR, 2));
            Assert.Equal(15, i.GetInterpolatedValue(0.5f, ValueInterpolation.LINEAR));
            int r = i.GetRandomValueInsideInterval();
            // The random value stays within 10 to 19, so max is never returned.
            Assert.InRange(r, 10, 19);

            var f = new FloatInterval { min = 1, max = 3 };
            // A quarter of the way from 1 to 3 is 1.5, and the factor 2 makes it 3. The test
            // expects the same 3 from EARLY and LATE.
            Assert.Equal(3f, f.GetInterpolatedValue(0.25f, ValueInterpolation.LINEAR, 2));
            Assert.Equal(3f, f.GetInterpolatedValue(0.25f, ValueInterpolation.EARLY, 2));
            Assert.Equal(3f, f.GetInterpolatedValue(0.25f, ValueInterpolation.LATE, 2));
        }

        [Fact]
        public void LookupsResolveRecords()
        {
            var port = new CityData { ID = "records.port", editorName = "Port" };
            GameDataBroker.Instance.AddData(port);
            var island = new IslandData
            {
                cities = new List<GameDataReference<CityData>>
                {
                    new GameDataReference<CityData> { Data = new CityData { editorName = "Fort" } },
                    new GameDataReference<CityData> { RefID = "records.port" }
                }
            };
            // A city is found by its editorName, either inline or through a RefID the broker
            // resolves, and the match is case-sensitive.
            Assert.Same(port, island.GetCity("Port"));
            Assert.Null(island.GetCity("port"));
            Assert.Null(new IslandData().GetCity("Port"));

            var unknown = new GameDataReference<CityData> { RefID = "records.none" };
            Assert.Null(unknown.Resolve());
            // Resolving a list keeps each position and gives null where a RefID is unknown.
            var resolved = GameDataBroker.Instance.ResolveGameDataReference(new List<GameDataReference<CityData>> { island.cities[1], unknown });
            Assert.Equal(new CityData[] { port, null }, resolved);

            // Packs are found by the trackingEventID of their cost.
            var gacha = new GachaData { packs = new List<GachaPackData> { new GachaPackData { cost = new CostData { trackingEventID = "a" } }, new GachaPackData { cost = new CostData { trackingEventID = "b" } } } };
            Assert.Same(gacha.packs[1], gacha.GetGachaPack("b"));
            Assert.Null(gacha.GetGachaPack("c"));
            Assert.Null(new GachaData().GetGachaPack("a"));

            var dungeon = new DungeonGroup { dungeons = new List<BattleSequenceData> { new BattleSequenceData { ID = "d1" }, new BattleSequenceData { ID = "d2" } } };
            Assert.Same(dungeon.dungeons[1], dungeon.GetSequenceById("d2"));
            Assert.Null(dungeon.GetSequenceById("d3"));

            // researches already exists on a new instance, so items can be added without creating
            // the list.
            var research = new ResearchGroupData();
            research.researches.Add(new ResearchItemData { ID = "r1" });
            Assert.Same(research.researches[0], research.GetResearchItemByID("r1"));
            Assert.Null(research.GetResearchItemByID("r2"));

            var item = new CollectionItemData { ID = "i" };
            var line = new CollectionLineData { ID = "l", items = new List<CollectionItemData> { item } };
            var group = new CollectionGroupData { ID = "g", lines = new List<CollectionLineData> { line } };
            var tree = new CollectionTreeData { collectionGroups = new List<CollectionGroupData> { group } };
            // Each level looks up its children by ID, from group to line to item, and gives null
            // for an unknown ID.
            Assert.Same(item, tree.GetDataByID("g").GetDataByID("l").GetDataByID("i"));
            Assert.Null(tree.GetDataByID("x"));
            Assert.Null(group.GetDataByID("x"));
            Assert.Null(line.GetDataByID("x"));
        }
    }
}
