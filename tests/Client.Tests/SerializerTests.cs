/*
 * Round-trips game data, references, nested records and a layout tree through ProtobufSerializer
 * and checks that fields survive. RoundTrip serializes to a memory stream, rewinds it and
 * deserializes as the requested type. Passing a base type such as GameData, GameDataReference or
 * TELVETOElementModel therefore checks that the concrete subtype is recovered from what was
 * written. The last test checks that a subtype declared only in the test is refused at write time,
 * with its name in the message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Framework.ValvaLin;
using GameScripts;
using SolvaRexData;
using TheWallData.Data;
using Xunit;

namespace Client.Tests
{
    public class SerializerTests
    {
        static object RoundTrip(object value, Type type)
        {
            var serializer = new ProtobufSerializer();
            using (var stream = new MemoryStream())
            {
                serializer.Serialize(stream, value);
                // Serialize leaves the stream at its end, so it is rewound before reading; the
                // second Deserialize argument is passed null.
                stream.Position = 0;
                return serializer.Deserialize(stream, null, type);
            }
        }

        [Fact]
        public void GameDataSubtypeComesBackByItsTag()
        {
            var skill = new SkillData
            {
                ID = "skill.fire",
                orbTextureName = "orb",
                coolDown = 2.5f,
                AIGoal = AISkillGoal.BUFF,
                AIZone = AISkillZone.AREA,
                element = UnitElements.BLAZE,
                definition = new BasicDefinitionData { name = "Fire" }
            };

            // Read back as GameData, this must yield a SkillData with every field intact,
            // including the enums and the nested definition. The SkillDataReference round trip
            // checks a second subtype of the same base.
            var back = Assert.IsType<SkillData>(RoundTrip(skill, typeof(GameData)));
            Assert.Equal("skill.fire", back.ID);
            Assert.Equal("orb", back.orbTextureName);
            Assert.Equal(2.5f, back.coolDown);
            Assert.Equal(AISkillGoal.BUFF, back.AIGoal);
            Assert.Equal(AISkillZone.AREA, back.AIZone);
            Assert.Equal(UnitElements.BLAZE, back.element);
            Assert.Equal("Fire", back.definition.name);
            Assert.IsType<SkillDataReference>(RoundTrip(new SkillDataReference { ID = "r", skillID = "s" }, typeof(GameData)));
        }

        [Fact]
        public void ReferencesKeepTheirIdQuantityAndRecord()
        {
            // Typed references keep RefID and Quantity, and the HeroModelData nested in the reward
            // keeps its own hero reference.
            var reward = new RewardData
            {
                currency = Currencies.GEMS,
                quantity = 7,
                hero = new GameDataReference<HeroData> { RefID = "hero.1", Quantity = 2 },
                gacha = new GameDataReference<GachaData> { RefID = "gacha.1", Quantity = 1 },
                heroModel = new HeroModelData { level = 4, hpIv = 0.5f, hero = new GameDataReference<HeroData> { RefID = "hero.2" } }
            };
            // This reference carries its record in Data. After it is read back as the non-generic
            // GameDataReference, Resolve on the copy returns a record with the same sound name.
            var sound = new GameDataReference<Framework.Data.SoundData> { RefID = "s", Quantity = 3, Data = new Framework.Data.SoundData { ID = "s", WwiseName = "boom" } };

            var back = (RewardData)RoundTrip(reward, typeof(RewardData));
            Assert.Equal(Currencies.GEMS, back.currency);
            Assert.Equal("hero.1", back.hero.RefID);
            Assert.Equal(2, back.hero.Quantity);
            Assert.Equal("gacha.1", back.gacha.RefID);
            Assert.Equal(4, back.heroModel.level);
            Assert.Equal(0.5f, back.heroModel.hpIv);
            Assert.Equal("hero.2", back.heroModel.hero.RefID);

            var soundBack = Assert.IsType<GameDataReference<Framework.Data.SoundData>>(RoundTrip(sound, typeof(GameDataReference)));
            Assert.Equal(3, soundBack.Quantity);
            Assert.Equal("boom", soundBack.Resolve().WwiseName);
        }

        [Fact]
        public void ListsNestedRecordsEnumsStructsAndTimesComeBack()
        {
            // Covers a list of records, enums inside nested records, a float inside a TimeLength,
            // and records nested two levels deep through mission.finalLoot.
            var quest = new QuestData
            {
                ID = "quest.1",
                questType = QuestType.PVP,
                events = new List<TravelEventData>
                {
                    new TravelEventData { eventType = TravelEventType.WAIT, priorityRoute = TravelPriorityRoute.SEA, timeLength = new TimeLength { unit = TimeUnit.HOURS, length = 1.5f } },
                    new TravelEventData { eventType = TravelEventType.GO_TO_HERO, customValue = "x" }
                },
                loot = new LootData { minLevel = 3, rewards = new List<RewardData> { new RewardData { currency = Currencies.XP, quantity = 10 } } },
                mission = new MissionData { missionType = MissionType.QUIZZ, name = "m", nbBattleRetry = 2, finalLoot = new LootData { weight = 0.5f } }
            };
            // position is compared as a whole value, so the copy must be equal to a new
            // Vector3Data with the same coordinates; TimeData must keep its Config and Year.
            var notice = new GameNotificationData
            {
                ID = "note",
                position = new Vector3Data { x = 1, y = 2, z = 3 },
                startDate = new TimeData { Config = TimeData.TimeType.UTC, Year = 2020, Day = 9 },
                duration = new TimeLength { unit = TimeUnit.DAYS, length = 2 }
            };

            var back = (QuestData)RoundTrip(quest, typeof(QuestData));
            Assert.Equal(QuestType.PVP, back.questType);
            Assert.Equal(2, back.events.Count);
            Assert.Equal(TravelEventType.WAIT, back.events[0].eventType);
            Assert.Equal(TravelPriorityRoute.SEA, back.events[0].priorityRoute);
            Assert.Equal(TimeUnit.HOURS, back.events[0].timeLength.unit);
            Assert.Equal(1.5f, back.events[0].timeLength.length);
            Assert.Equal("x", back.events[1].customValue);
            Assert.Equal(Currencies.XP, back.loot.rewards[0].currency);
            Assert.Equal(10, back.loot.rewards[0].quantity);
            Assert.Equal(MissionType.QUIZZ, back.mission.missionType);
            Assert.Equal(2, back.mission.nbBattleRetry);
            Assert.Equal(0.5f, back.mission.finalLoot.weight);

            var noticeBack = (GameNotificationData)RoundTrip(notice, typeof(GameData));
            Assert.Equal(new Vector3Data { x = 1, y = 2, z = 3 }, noticeBack.position);
            Assert.Equal(TimeData.TimeType.UTC, noticeBack.startDate.Config);
            Assert.Equal(2020, noticeBack.startDate.Year);
            Assert.Equal(TimeUnit.DAYS, noticeBack.duration.unit);
            // IntInterval and a bare enum also round-trip as top-level values and compare equal to
            // the originals.
            Assert.Equal(new IntInterval { min = 2, max = 5 }, RoundTrip(new IntInterval { min = 2, max = 5 }, typeof(IntInterval)));
            Assert.Equal(TimeUnit.WEEKS, RoundTrip(TimeUnit.WEEKS, typeof(TimeUnit)));
        }

        [Fact]
        public void LayoutTreeComesBackWithItsKinds()
        {
            // The tree mixes seven child kinds, one of them a scroll area with its own child, so
            // each kind must be restored from the TELVETOElementModel base at any depth.
            var root = new TELVETOContainerModel { Id = "window" };
            root.Children.Add(new TELVETOButtonModel { Id = "ok", Text = "OK", TextSize = 12, TextAlignment = TELVETOTextAlignment.Middle, Overflow = TELVETOLabelOverflow.ResizeHeight, Effect = TELVETOLabelEffect.Shadow });
            root.Children.Add(new TELVETOLabelModel { Id = "title", Text = "Hello" });
            root.Children.Add(new TELVETOImageModel { Id = "icon", Uri = "icon.png", UVRectWidth = 0.5f });
            root.Children.Add(new TELVETOReferenceModel { Id = "ref", WindowId = "other", AllowResize = true });
            root.Children.Add(new TELVETOSkeletonModel { Id = "anim", AnimationName = "idle", Scale = 2 });
            root.Children.Add(new TELVETOToggleModel { Id = "check" });
            var inner = new TELVETOScrollAreaModel { Id = "list", SoftnessY = 3, UseOptimisation = true };
            inner.Children.Add(new TELVETOSpriteModel { Id = "row" });
            root.Children.Add(inner);

            // Children keep their order, so each index check pins both the kind and the position.
            var back = Assert.IsType<TELVETOContainerModel>(RoundTrip(root, typeof(TELVETOElementModel)));
            Assert.Equal("window", back.Id);
            Assert.Equal(7, back.Children.Count);
            var button = Assert.IsType<TELVETOButtonModel>(back.Children[0]);
            Assert.Equal("ok", button.Id);
            Assert.Equal("OK", button.Text);
            Assert.Equal(12, button.TextSize);
            Assert.Equal(TELVETOTextAlignment.Middle, button.TextAlignment);
            Assert.Equal(TELVETOLabelOverflow.ResizeHeight, button.Overflow);
            Assert.Equal(TELVETOLabelEffect.Shadow, button.Effect);
            Assert.Equal("Hello", Assert.IsType<TELVETOLabelModel>(back.Children[1]).Text);
            Assert.Equal(0.5f, Assert.IsType<TELVETOImageModel>(back.Children[2]).UVRectWidth);
            Assert.Equal("other", Assert.IsType<TELVETOReferenceModel>(back.Children[3]).WindowId);
            Assert.Equal("idle", Assert.IsType<TELVETOSkeletonModel>(back.Children[4]).AnimationName);
            Assert.Equal("check", Assert.IsType<TELVETOToggleModel>(back.Children[5]).Id);
            var area = Assert.IsType<TELVETOScrollAreaModel>(back.Children[6]);
            Assert.Equal(3, area.SoftnessY);
            Assert.True(area.UseOptimisation);
            Assert.Equal("row", Assert.IsType<TELVETOSpriteModel>(Assert.Single(area.Children)).Id);
        }

        /// <summary>
        /// A TutorialData subtype declared only in this test.
        /// </summary>
        class StrayTutorial : TutorialData
        {
        }

        [Fact]
        public void UnexpectedSubtypeIsRefused()
        {
            var quest = new QuestData { ID = "q", questDialog = new StrayTutorial { ID = "t" } };

            // Writing a quest whose questDialog holds that subtype must fail with
            // InvalidOperationException whose message names the type.
            var error = Assert.Throws<InvalidOperationException>(() => new ProtobufSerializer().Serialize(new MemoryStream(), quest));
            Assert.Contains("StrayTutorial", error.Message);
        }
    }
}
