/*
 * Protobuf contract for a quest, a GameData record: where it starts, its travel events and battle
 * sequence, its description lines, start date and length, type and category, its loot, dialog and
 * mission, and the quests it unlocks.
 */
using System;
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class QuestData : GameData
    {
        [ProtoMember(1)]public WorldMapLocation startUpLocation { get; set; }
        [ProtoMember(2)]public IList<TravelEventData> events { get; set; }
        /// <summary>
        /// The member numbers jump from 2 to 6. Each number is the field's key in the serialized
        /// data, so renumbering a member stops existing data from reading into it.
        /// </summary>
        [ProtoMember(6)]public BattleSequenceData battleSequence { get; set; }
        [ProtoMember(7)]public string descriptionLine1 { get; set; }
        [ProtoMember(8)]public string descriptionLine2 { get; set; }
        [ProtoMember(9)]public DateTime startDate { get; set; }
        [ProtoMember(10)]public TimeLength timeLength { get; set; }
        [ProtoMember(11)]public QuestType questType { get; set; }
        [ProtoMember(12)]public QuestCategory questCategory { get; set; }
        [ProtoMember(13)]public LootData loot { get; set; }
        [ProtoMember(14)]public TutorialData questDialog { get; set; }
        [ProtoMember(15)]public MissionData mission { get; set; }
        [ProtoMember(16)]public string prefabName { get; set; }
        [ProtoMember(17)]public List<UnlockQuestEventData> questToUnlock { get; set; }
        [ProtoMember(18)]public string mapInterface { get; set; }
        [ProtoMember(19)]public bool isUsingSpline { get; set; }
    }
}
