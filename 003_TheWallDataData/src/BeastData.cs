/*
 * Defines a beast as protobuf-net serialized game data that also implements
 * UnitCoreData.BeastDefinition. It groups the beast's definition, obtain condition, battle, sound
 * and cost data with references to skills, armor, army units and evolutions.
 */
using System.Collections.Generic;
using ProtoBuf;
using SolvaRexData;

namespace TheWallData.Data
{
    [ProtoBuf.ProtoContract]
    public class BeastData : GameData, UnitCoreData.BeastDefinition
    {
        [ProtoBuf.ProtoMember(1)]
		public BeastDefinitionData definition { get; set; }
        [ProtoBuf.ProtoMember(2)]
		public ObtainConditionData obtainCondition { get; set; }
        [ProtoBuf.ProtoMember(3)]
		public BattleDefinitionData battleDefinition { get; set; }
        [ProtoBuf.ProtoMember(4)]
		public SoundDefinitionData soundDefinition { get; set; }
        [ProtoBuf.ProtoMember(5)]
		public List<GameDataReference<SkillData>> skills { get; set; }
        [ProtoBuf.ProtoMember(6)]
		public List<GameDataReference<SkillData>> deathSkills { get; set; }
        /// <summary>
        /// A single reference, unlike the list-valued skill members around it.
        /// </summary>
        [ProtoBuf.ProtoMember(7)]
		public GameDataReference<SkillData> defensiveSkill { get; set; }
        /// <summary>
        /// Tag 16 sits between tags 7 and 8 in source order. Protobuf-net matches members by tag
        /// number, not by position, so existing tags must keep their numbers and new members need
        /// an unused one.
        /// </summary>
        [ProtoBuf.ProtoMember(16)]
		public List<GameScripts.PassiveSkillData> passiveSkills { get; set; }
        [ProtoBuf.ProtoMember(8)]
		public List<GameDataReference<SkillData>> battleSkills { get; set; }
        [ProtoBuf.ProtoMember(9)]
		public List<GameDataReference<ArmyUnitData>> extraArmyUnits { get; set; }
        [ProtoBuf.ProtoMember(10)]
		public GameDataReference<ArmorData> defaultArmor { get; set; }
        [ProtoBuf.ProtoMember(11)]
		public List<GameDataReference<ArmorData>> compatibleArmor { get; set; }
        [ProtoBuf.ProtoMember(12)]
		public CostData usageCost { get; set; }
        [ProtoBuf.ProtoMember(13)]
		public List<EvolutionData> evos { get; set; }
        [ProtoBuf.ProtoMember(14)]
		public FloatInterval rentabilityInterval { get; set; }
        [ProtoBuf.ProtoMember(15)]
		public FloatInterval buildTimeInterval { get; set; }
    }
}
