/*
 * Defines a skill as a GameData record: its basic definition, targeting, battle events, orb
 * textures, cooldown, cost, AI hints, weight, two description lines and element. The ProtoMember
 * numbers 1 to 15, not the property names, identify each field on the wire.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class SkillData : GameData
    {
        [ProtoMember(1)]public BasicDefinitionData definition { get; set; }
        /// <summary>
        /// targetDefintion keeps its spelling because callers bind to the property name; only tag 2
        /// matters on the wire.
        /// </summary>
        [ProtoMember(2)]public BattleTargetDefinition targetDefintion { get; set; }
        [ProtoMember(3)]public List<BattleEventData> eventList { get; set; }
        [ProtoMember(4)]public string orbTextureName { get; set; }
        [ProtoMember(5)]public string orbSymbolTextureName { get; set; }
        [ProtoMember(6)]public float coolDown { get; set; }
        [ProtoMember(7)]public CostData cost { get; set; }
        [ProtoMember(8)]public AISkillGoal AIGoal { get; set; }
        [ProtoMember(9)]public AISkillZone AIZone { get; set; }
        [ProtoMember(10)]public AISkillPower AISkillPower { get; set; }
        [ProtoMember(11)]public string orbAtlasName { get; set; }
        [ProtoMember(12)]public float weight { get; set; }
        [ProtoMember(13)]public string descriptionLine1 { get; set; }
        [ProtoMember(14)]public string descriptionLine2 { get; set; }
        [ProtoMember(15)]public UnitElements element { get; set; }
    }
}
