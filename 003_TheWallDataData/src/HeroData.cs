/*
 * Serializable game data record for a hero, exposed through the UnitCoreData.HeroDefinition
 * interface. It holds the hero's definition, heritage, gender, battle and sound definitions, and
 * its skill lists. It also holds extra army units, usage cost, build time, evolutions, compatible
 * armor, and the rentability and build-time intervals. Most links to other records are
 * GameDataReference values. The family links are plain strings marked as foreign keys to other
 * HeroData entries.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class HeroData : GameData, UnitCoreData.HeroDefinition
    {
        [ProtoMember(1)]public HeroDefinitionData definition { get; set; }
        [ProtoMember(2)]public GameDataReference<HeritageData> heritage { get; set; }
        /// <summary>
        /// sonOf and brotherOf store another hero's key as text rather than as a reference object.
        /// The ForeignKey attribute names HeroData as the target table.
        /// </summary>
        [ProtoMember(3), ForeignKey(typeof(HeroData))]public string sonOf { get; set; }
        [ProtoMember(4), ForeignKey(typeof(HeroData))]public string brotherOf { get; set; }
        [ProtoMember(5)]public UnitGenders gender { get; set; }
        [ProtoMember(6)]public BattleDefinitionData battleDefinition { get; set; }
        [ProtoMember(7)]public SoundDefinitionData soundDefinition { get; set; }
        [ProtoMember(8)]public List<GameDataReference<SkillData>> skills { get; set; }
        [ProtoMember(9)]public List<GameDataReference<SkillData>> deathSkills { get; set; }
        [ProtoMember(10)]public List<GameScripts.PassiveSkillData> passiveSkills { get; set; }
        /// <summary>
        /// Tag 19 is declared out of order. Tags 1 to 19 are all in use, so a new field needs tag
        /// 20.
        /// </summary>
        [ProtoMember(19)]public GameDataReference<SkillData> defensiveSkill { get; set; }
        /// <summary>
        /// Holds skill references that are serialized under tag 11.
        /// </summary>
        [ProtoMember(11)]public List<GameDataReference<SkillData>> syngergies { get; set; }
        [ProtoMember(12)]public List<GameDataReference<ArmyUnitData>> extraArmyUnits { get; set; }
        [ProtoMember(13)]public CostData usageCost { get; set; }
        [ProtoMember(14)]public TimeLength buildTime { get; set; }
        [ProtoMember(15)]public List<EvolutionData> evos { get; set; }
        [ProtoMember(16)]public List<GameDataReference<ArmorData>> compatibleArmor { get; set; }
        [ProtoMember(17)]public FloatInterval rentabilityInterval { get; set; }
        [ProtoMember(18)]public FloatInterval  buildTimeInterval { get; set; }
    }




}
