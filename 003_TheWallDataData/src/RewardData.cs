/*
 * Describes a reward as a flat set of optional parts: a currency with a quantity, a beast, hero or
 * legion given either as a GameDataReference or as a full model, a loot pool or gacha to draw
 * from, a script name and several numbers. ProtobufSerializer writes it under key 152.
 */
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class RewardData
    {
        [ProtoMember(1)]public Currencies currency { get; set; }
        [ProtoMember(2)]public int quantity { get; set; }
        [ProtoMember(3)]public GameDataReference<BeastData> beast { get; set; }
        [ProtoMember(4)]public GameDataReference<HeroData> hero { get; set; }
        [ProtoMember(5)]public GameDataReference<LegionData> legion { get; set; }
        /// <summary>
        /// The model fields carry a unit's level and stats as BattleUnitModelData subtypes, unlike
        /// the bare references in fields 3 to 5.
        /// </summary>
        [ProtoMember(6)]public BeastModelData beastModel { get; set; }
        [ProtoMember(7)]public HeroModelData heroModel { get; set; }
        [ProtoMember(8)]public LegionModelData legionModel { get; set; }
        [ProtoMember(9)]public string actionScript { get; set; }
        [ProtoMember(10)]public float refillRate { get; set; }
        [ProtoMember(11)]public GameDataReference<GenericResource> genericResource { get; set; }
        [ProtoMember(12)]public GameDataReference<LootPoolData> drawFromPool { get; set; }
        [ProtoMember(13)]public GameDataReference<GachaData> gacha { get; set; }
        [ProtoMember(14)]public string mysteryCardPrefab { get; set; }
        [ProtoMember(15)]public int increaseMaxEnergy { get; set; }
        [ProtoMember(16)]public int gameStars { get; set; }
    }
}
