using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

#pragma warning disable CS1591, CS0612, CS3021

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    private static global::TheWallData.Data.ResearchValueData ReadResearchValueData(global::TheWallData.Data.ResearchValueData instance, global::ProtoBuf.ProtoReader source)
{
int num;
while((num = source.ReadFieldHeader()) > 0)
switch (num)
{
case 1:
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.ResearchValueData(), source); } {
string tmp15 = source.ReadString(); if((object)tmp15 != null) { instance.techName = tmp15; } }
break;
case 2:
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.ResearchValueData(), source); } instance.techValue = source.ReadSingle();
break;
default:
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.ResearchValueData(), source); } source.SkipField();
break;
}
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.ResearchValueData(), source); } return instance;
}
    private static void WriteEventData(global::TheWallData.Data.EventData instance, global::ProtoBuf.ProtoWriter dest)
{
if(((object)instance).GetType() != typeof(global::TheWallData.Data.EventData)) {
TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.EventData), ((object)instance).GetType()); }
if(instance.eventName != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
global::ProtoBuf.ProtoWriter.WriteString(instance.eventName, dest);
}
if(instance.previewInterfaceReference != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
global::ProtoBuf.ProtoWriter.WriteString(instance.previewInterfaceReference, dest);
}
{
const int fieldNumber = 3;
global::TheWallData.Data.CampaignData field = instance.campaignData;
if(field != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber, global::ProtoBuf.WireType.String, dest);
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(field, dest);
WriteGameData(field, dest);
global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
}
}
}

    private static global::TheWallData.Data.EventData ReadEventData(global::TheWallData.Data.EventData instance, global::ProtoBuf.ProtoReader source)
{
int num;
while((num = source.ReadFieldHeader()) > 0)
switch (num)
{
case 1:
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.EventData(), source); } {
string tmp51 = source.ReadString(); if((object)tmp51 != null) { instance.eventName = tmp51; } }
break;
case 2:
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.EventData(), source); } {
string tmp52 = source.ReadString(); if((object)tmp52 != null) { instance.previewInterfaceReference = tmp52; } }
break;
case 3:
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.EventData(), source); } {
global::TheWallData.Data.CampaignData tmp54 = instance.campaignData;
         var tmp53 = global::ProtoBuf.ProtoReader.StartSubItem(source);
         global::TheWallData.Data.CampaignData val53 = (global::TheWallData.Data.CampaignData)ReadGameData(tmp54, source);
         global::ProtoBuf.ProtoReader.EndSubItem(tmp53, source);
         var tmp55 = val53; if(tmp55 != null) { instance.campaignData = tmp55; } }
break;
default:
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.EventData(), source); } source.SkipField();
break;
}
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.EventData(), source); } return instance;
}
    private static void WriteTipsCategoryData(global::TheWallData.Data.TipsCategoryData instance, global::ProtoBuf.ProtoWriter dest)
{
if(((object)instance).GetType() != typeof(global::TheWallData.Data.TipsCategoryData)) {
TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.TipsCategoryData), ((object)instance).GetType()); }
if(instance.allTips != null) {
 // repeated TipsData
List<global::TheWallData.Data.TipsData> repeated = instance.allTips;
foreach (global::TheWallData.Data.TipsData elem in repeated)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
         var tmp56 = global::ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
         WriteTipsData(elem, dest);
         global::ProtoBuf.ProtoWriter.EndSubItem(tmp56, dest);
}
}
}

    private static global::TheWallData.Data.TipsCategoryData ReadTipsCategoryData(global::TheWallData.Data.TipsCategoryData instance, global::ProtoBuf.ProtoReader source)
{
int num;
while((num = source.ReadFieldHeader()) > 0)
switch (num)
{
case 1:
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.TipsCategoryData(), source); } 
             List<global::TheWallData.Data.TipsData> tmp58 = instance.allTips;
                 List<global::TheWallData.Data.TipsData> tmp57 = tmp58;
                 if(tmp58 == null) { tmp58 = new List<global::TheWallData.Data.TipsData>(); }
int tmp57FieldNumber = source.FieldNumber;
do {
List<global::TheWallData.Data.TipsData> tmp60 = tmp58;
var tmp59 = global::ProtoBuf.ProtoReader.StartSubItem(source);
global::TheWallData.Data.TipsData val59 = ReadTipsData(null, source);
global::ProtoBuf.ProtoReader.EndSubItem(tmp59, source);
tmp60.Add(val59);
} while (source.TryReadFieldHeader(tmp57FieldNumber));
tmp57 = ReferenceEquals(tmp57, tmp58) ? null : tmp58;
                 if(tmp57 != null) { instance.allTips = tmp57; } 
break;
default:
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.TipsCategoryData(), source); } source.SkipField();
break;
}
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.TipsCategoryData(), source); } return instance;
}
    private static void WriteTipsData(global::TheWallData.Data.TipsData instance, global::ProtoBuf.ProtoWriter dest)
{
if(((object)instance).GetType() != typeof(global::TheWallData.Data.TipsData)) {
TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.TipsData), ((object)instance).GetType()); }
if(instance.tipsText != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
global::ProtoBuf.ProtoWriter.WriteString(instance.tipsText, dest);
}
}

    private static global::TheWallData.Data.TipsData ReadTipsData(global::TheWallData.Data.TipsData instance, global::ProtoBuf.ProtoReader source)
{
int num;
while((num = source.ReadFieldHeader()) > 0)
switch (num)
{
case 1:
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.TipsData(), source); } {
string tmp64 = source.ReadString(); if((object)tmp64 != null) { instance.tipsText = tmp64; } }
break;
default:
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.TipsData(), source); } source.SkipField();
break;
}
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.TipsData(), source); } return instance;
}
    private static void WriteUnlockQuestEventData(global::TheWallData.Data.UnlockQuestEventData instance, global::ProtoBuf.ProtoWriter dest)
{
if(((object)instance).GetType() != typeof(global::TheWallData.Data.UnlockQuestEventData)) {
TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.UnlockQuestEventData), ((object)instance).GetType()); }
if(instance.questToUnlock != null) {
     const int fieldNumber = 1;
     global::SolvaRexData.GameDataReference<global::TheWallData.Data.QuestData> field = instance.questToUnlock;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber, global::ProtoBuf.WireType.String, dest);
     global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(field, dest);
                  WriteGameDataReference(field, dest);
                  global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);

}
if(instance.startDate != null) {
     const int fieldNumber = 2;
     global::TheWallData.Data.TimeData field = instance.startDate;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber, global::ProtoBuf.WireType.String, dest);
     global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(field, dest);
                  WriteTimeData(field, dest);
                  global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);

}
if(instance.fireDelay != null) {
     const int fieldNumber = 3;
     global::TheWallData.Data.TimeLength field = instance.fireDelay;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber, global::ProtoBuf.WireType.String, dest);
     global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(field, dest);
                  WriteTimeLength(field, dest);
                  global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);

}
{
const int fieldNumber = 4;
float field = instance.weight;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber, global::ProtoBuf.WireType.Fixed32, dest);
global::ProtoBuf.ProtoWriter.WriteSingle(field, dest);
}
}

    private static global::TheWallData.Data.UnlockQuestEventData ReadUnlockQuestEventData(global::TheWallData.Data.UnlockQuestEventData instance, global::ProtoBuf.ProtoReader source)
{
int num;
while((num = source.ReadFieldHeader()) > 0)
switch (num)
{
case 1:
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.UnlockQuestEventData(), source); } {
global::SolvaRexData.GameDataReference<global::TheWallData.Data.QuestData> tmp79 = instance.questToUnlock;
         var tmp78 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                     global::SolvaRexData.GameDataReference<global::TheWallData.Data.QuestData> val78 = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.QuestData>)ReadGameDataReference(tmp79, source);
                     global::ProtoBuf.ProtoReader.EndSubItem(tmp78, source);
                     var tmp80 = val78; if(tmp80 != null) { instance.questToUnlock = tmp80; } }
break;
case 2:
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.UnlockQuestEventData(), source); } {
global::TheWallData.Data.TimeData tmp82 = instance.startDate;
         var tmp81 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                     global::TheWallData.Data.TimeData val81 = (global::TheWallData.Data.TimeData)ReadTimeData(tmp82, source);
                     global::ProtoBuf.ProtoReader.EndSubItem(tmp81, source);
                     var tmp83 = val81; if(tmp83 != null) { instance.startDate = tmp83; } }
break;
case 3:
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.UnlockQuestEventData(), source); } {
global::TheWallData.Data.TimeLength tmp85 = instance.fireDelay;
         var tmp84 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                     global::TheWallData.Data.TimeLength val84 = (global::TheWallData.Data.TimeLength)ReadTimeLength(tmp85, source);
                     global::ProtoBuf.ProtoReader.EndSubItem(tmp84, source);
                     var tmp86 = val84; if(tmp86 != null) { instance.fireDelay = tmp86; } }
break;
case 4:
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.UnlockQuestEventData(), source); } instance.weight = source.ReadSingle();
break;
default:
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.UnlockQuestEventData(), source); } source.SkipField();
break;
}
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.UnlockQuestEventData(), source); } return instance;
}
    private static void WriteQuestRandomPoolData(global::TheWallData.Data.QuestRandomPoolData instance, global::ProtoBuf.ProtoWriter dest)
{
if(((object)instance).GetType() != typeof(global::TheWallData.Data.QuestRandomPoolData)) {
TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.QuestRandomPoolData), ((object)instance).GetType()); }
if(instance.allQuest != null) {
 // repeated UnlockQuestEventData
List<global::TheWallData.Data.UnlockQuestEventData> repeated = instance.allQuest;
foreach (global::TheWallData.Data.UnlockQuestEventData elem in repeated)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
         var tmp88 = global::ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
         WriteUnlockQuestEventData(elem, dest);
         global::ProtoBuf.ProtoWriter.EndSubItem(tmp88, dest);
}
}
}

    private static global::TheWallData.Data.QuestRandomPoolData ReadQuestRandomPoolData(global::TheWallData.Data.QuestRandomPoolData instance, global::ProtoBuf.ProtoReader source)
{
int num;
while((num = source.ReadFieldHeader()) > 0)
switch (num)
{
case 1:
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.QuestRandomPoolData(), source); } 
             List<global::TheWallData.Data.UnlockQuestEventData> tmp90 = instance.allQuest;
                 List<global::TheWallData.Data.UnlockQuestEventData> tmp89 = tmp90;
                 if(tmp90 == null) { tmp90 = new List<global::TheWallData.Data.UnlockQuestEventData>(); }
int tmp89FieldNumber = source.FieldNumber;
do {
List<global::TheWallData.Data.UnlockQuestEventData> tmp92 = tmp90;
var tmp91 = global::ProtoBuf.ProtoReader.StartSubItem(source);
global::TheWallData.Data.UnlockQuestEventData val91 = ReadUnlockQuestEventData(null, source);
global::ProtoBuf.ProtoReader.EndSubItem(tmp91, source);
tmp92.Add(val91);
} while (source.TryReadFieldHeader(tmp89FieldNumber));
tmp89 = ReferenceEquals(tmp89, tmp90) ? null : tmp90;
                 if(tmp89 != null) { instance.allQuest = tmp89; } 
break;
default:
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.QuestRandomPoolData(), source); } source.SkipField();
break;
}
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.QuestRandomPoolData(), source); } return instance;
}
    private static void WriteOnlineSaveFrequencyData(global::TheWallData.Data.OnlineSaveFrequencyData instance, global::ProtoBuf.ProtoWriter dest)
{
if(((object)instance).GetType() != typeof(global::TheWallData.Data.OnlineSaveFrequencyData)) {
TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.OnlineSaveFrequencyData), ((object)instance).GetType()); }
if(instance.storage != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
global::ProtoBuf.ProtoWriter.WriteString(instance.storage, dest);
}
{
const int fieldNumber = 2;
float field = instance.frequency;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber, global::ProtoBuf.WireType.Fixed32, dest);
global::ProtoBuf.ProtoWriter.WriteSingle(field, dest);
}
}

    private static global::TheWallData.Data.OnlineSaveFrequencyData ReadOnlineSaveFrequencyData(global::TheWallData.Data.OnlineSaveFrequencyData instance, global::ProtoBuf.ProtoReader source)
{
int num;
while((num = source.ReadFieldHeader()) > 0)
switch (num)
{
case 1:
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.OnlineSaveFrequencyData(), source); } {
string tmp94 = source.ReadString(); if((object)tmp94 != null) { instance.storage = tmp94; } }
break;
case 2:
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.OnlineSaveFrequencyData(), source); } instance.frequency = source.ReadSingle();
break;
default:
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.OnlineSaveFrequencyData(), source); } source.SkipField();
break;
}
if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::TheWallData.Data.OnlineSaveFrequencyData(), source); } return instance;
}
    private static void WriteLeaderBoardDefinitionData(global::TheWallData.Data.LeaderBoardDefinitionData instance, global::ProtoBuf.ProtoWriter dest)
{
if(((object)instance).GetType() != typeof(global::TheWallData.Data.LeaderBoardDefinitionData)) {
TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.LeaderBoardDefinitionData), ((object)instance).GetType()); }
if(instance.leaderboardName != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
global::ProtoBuf.ProtoWriter.WriteString(instance.leaderboardName, dest);
}
if(instance.description != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
global::ProtoBuf.ProtoWriter.WriteString(instance.description, dest);
}
if(instance.iconName != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
global::ProtoBuf.ProtoWriter.WriteString(instance.iconName, dest);
}
if(instance.iconAtlas != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
global::ProtoBuf.ProtoWriter.WriteString(instance.iconAtlas, dest);
}
if(instance.startDate != null) {
     const int fieldNumber = 5;
     global::TheWallData.Data.TimeData field = instance.startDate;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber, global::ProtoBuf.WireType.String, dest);
     global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(field, dest);
                  WriteTimeData(field, dest);
                  global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);

}
if(instance.duration != null) {
     const int fieldNumber = 6;
     global::TheWallData.Data.TimeLength field = instance.duration;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber, global::ProtoBuf.WireType.String, dest);
     global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(field, dest);
                  WriteTimeLength(field, dest);
                  global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);

}
{
const int fieldNumber = 7;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber, global::ProtoBuf.WireType.Variant, dest);
global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour tmp96 = instance.onEndBehaviour;
switch (tmp96)
{
case global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.DISABLE:
ProtoBuf.ProtoWriter.WriteInt32(0, dest);
break;
case global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.RESET:
ProtoBuf.ProtoWriter.WriteInt32(1, dest);
break;
case global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.SEND_REWARD_AND_RESET:
ProtoBuf.ProtoWriter.WriteInt32(2, dest);
break;
case global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.SEND_REWARD_AND_KEEP_SCORE:
ProtoBuf.ProtoWriter.WriteInt32(3, dest);
break;
default:
ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp96);
break;
}
}
if(instance.leaderboardReward != null) {
 // repeated LeaderBoardRewardData
List<global::TheWallData.Data.LeaderBoardRewardData> repeated = instance.leaderboardReward;
foreach (global::TheWallData.Data.LeaderBoardRewardData elem in repeated)
{
     const int fieldNumber = 8;
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber, global::ProtoBuf.WireType.String, dest);
     global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
                  WriteGameData(elem, dest);
                  global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);

}
}
if(instance.rewardMailReference != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
global::ProtoBuf.ProtoWriter.WriteString(instance.rewardMailReference, dest);
}
{
const int fieldNumber = 10;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber, global::ProtoBuf.WireType.Variant, dest);
global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardScoreFormat tmp103 = instance.scoreFormat;
switch (tmp103)
{
case global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardScoreFormat.NONE:
ProtoBuf.ProtoWriter.WriteInt32(0, dest);
break;
case global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardScoreFormat.TIME:
ProtoBuf.ProtoWriter.WriteInt32(1, dest);
break;
default:
ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp103);
break;
}
}
if(instance.suffix != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
global::ProtoBuf.ProtoWriter.WriteString(instance.suffix, dest);
}
{
const int fieldNumber = 12;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber, global::ProtoBuf.WireType.Variant, dest);
global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour tmp105 = instance.updateScoreBehaviour;
switch (tmp105)
{
case global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ONLY_HIGHER_SCORE:
ProtoBuf.ProtoWriter.WriteInt32(0, dest);
break;
case global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ANY_SCORE:
ProtoBuf.ProtoWriter.WriteInt32(1, dest);
break;
case global::TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ONLY_LOWER_SCORE:
ProtoBuf.ProtoWriter.WriteInt32(2, dest);
break;
default:
ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp105);
break;
}
}
if(instance.handleRewardNotificationScript != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
global::ProtoBuf.ProtoWriter.WriteString(instance.handleRewardNotificationScript, dest);
}
}
}
