/*
 * Serializable game data record for a legion, exposed through the UnitCoreData.LegionDefinition
 * interface. It holds the legion's definition, synergy pool, skills, extra army units, cost,
 * sounds, evolutions, compatible armor, intervals and two float values.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class LegionData : GameData, UnitCoreData.LegionDefinition
    {
        [ProtoMember(1)]public LegionDefinitionData definition { get; set; }
        [ProtoMember(2)]public List<GameDataReference<SkillData>> synergyPool { get; set; }
        /// <summary>
        /// Tags are not in declaration order. Tags 1 to 16 are all in use, so a new field needs tag
        /// 17. Changing an existing tag breaks data that was already serialized.
        /// </summary>
        [ProtoMember(12)]public List<GameScripts.PassiveSkillData> passiveSkills { get; set; }
        [ProtoMember(15)]public GameDataReference<SkillData> defensiveSkill { get; set; }
        [ProtoMember(16)]public List<GameDataReference<SkillData>> skills { get; set; }
        [ProtoMember(3)]public List<GameDataReference<ArmyUnitData>> extraArmyUnits { get; set; }
        [ProtoMember(4)]public CostData usageCost { get; set; }
        [ProtoMember(10)]public SoundDefinitionData soundDefinition { get; set; }
        /// <summary>
        /// The intro sound is stored as a name with its own volume, separate from soundDefinition.
        /// </summary>
        [ProtoMember(5)]public string introSound { get; set; }
        [ProtoMember(6)]public float introSoundVolume { get; set; }
        [ProtoMember(7)]public List<EvolutionData> evos { get; set; }
        [ProtoMember(8)]public List<GameDataReference<ArmorData>> compatibleArmor { get; set; }
        [ProtoMember(9)]public FloatInterval rentabilityInterval { get; set; }
        [ProtoMember(11)]public FloatInterval buildTimeInterval { get; set; }
        [ProtoMember(13)]public float actionIV { get; set; }
        [ProtoMember(14)]public float hpIV { get; set; }
    }
}
