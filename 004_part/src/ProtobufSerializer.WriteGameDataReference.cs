/*
 * Serializes a GameDataReference for protobuf-net by writing its concrete generic subtype as a
 * nested sub-message and then its own base fields. The runtime type is tested against a fixed
 * chain of GameDataReference<T> types. On a match, a length-delimited header is written under that
 * T's field number (100 to 3000 in steps of 100), a sub-item is opened, the cast value goes to the
 * matching WriteReferenceData overload, and the sub-item is closed. After that, RefID and Quantity
 * go into the outer message as fields 1 and 2. A value whose type is exactly GameDataReference
 * writes only those two fields, and any other unmatched subtype is rejected.
 */
using System;
using Framework.Data;
using SolvaRexData;
using TheWallData;
using TheWallData.Data;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel {
	/// <summary>
	/// The value must not be null: null fails every type test and then fails at value.GetType().
	/// The writer must be positioned inside the message that owns this reference, because the
	/// fields written here belong to it.
	/// </summary>
	private static void WriteGameDataReference(GameDataReference value, ProtoWriter writer) {
		// One token variable serves every branch, since at most one branch runs and each branch
		// opens and closes its own sub-item before leaving.
		SubItemToken token;
		// Each test matches GameDataReference<T> and any class derived from it, and the first
		// match wins. A type that matched more than one test would always be written under the
		// earliest field number in this chain.
		if(value is GameDataReference<GachaData>) {
			// WireType.String is protobuf's length-delimited wire type, which carries the nested
			// sub-message. For field 100 the tag is (100 << 3) | 2 = 802, written as a varint.
			ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
			// StartSubItem with a null instance begins a length-prefixed block. The token it
			// returns must be passed to EndSubItem on the same writer before any outer field is
			// written.
			token = ProtoWriter.StartSubItem(null, writer);
			// The bytes that the SkillData-free overload for GachaData writes make up the body of
			// the sub-message under field 100.
			WriteReferenceData((GameDataReference<GachaData>)value, writer);
			// Closing the sub-item fixes the block's length. Without this call, fields 1 and 2
			// would land inside the nested message.
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<SkillData>) {
			// Each later branch repeats the same header, StartSubItem, WriteReferenceData and
			// EndSubItem steps with its own field number and type argument. A reader must use the
			// same number-to-type pairs to rebuild the right subtype.
			ProtoWriter.WriteFieldHeader(200, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<SkillData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<BattleArenaData>) {
			ProtoWriter.WriteFieldHeader(300, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<BattleArenaData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<LeaderBoardDefinitionData>) {
			ProtoWriter.WriteFieldHeader(400, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<LeaderBoardDefinitionData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<LootPoolData>) {
			ProtoWriter.WriteFieldHeader(500, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<LootPoolData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<CraftingCostData>) {
			ProtoWriter.WriteFieldHeader(600, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<CraftingCostData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<ArmorData>) {
			ProtoWriter.WriteFieldHeader(700, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<ArmorData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<XpTableData>) {
			ProtoWriter.WriteFieldHeader(800, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<XpTableData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<UnitClassData>) {
			ProtoWriter.WriteFieldHeader(900, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<UnitClassData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<ShareStoryData>) {
			ProtoWriter.WriteFieldHeader(1000, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<ShareStoryData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<SoundData>) {
			ProtoWriter.WriteFieldHeader(1100, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<SoundData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<AdditionalPackageData>) {
			ProtoWriter.WriteFieldHeader(1200, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<AdditionalPackageData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<BattleSupportData>) {
			ProtoWriter.WriteFieldHeader(1300, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<BattleSupportData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<BattleIAData>) {
			ProtoWriter.WriteFieldHeader(1400, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<BattleIAData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<ArmyUnitData>) {
			ProtoWriter.WriteFieldHeader(1500, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<ArmyUnitData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<CitizenData>) {
			ProtoWriter.WriteFieldHeader(1600, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<CitizenData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<CampaignData>) {
			ProtoWriter.WriteFieldHeader(1700, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<CampaignData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<CityData>) {
			ProtoWriter.WriteFieldHeader(1800, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<CityData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<HeroData>) {
			ProtoWriter.WriteFieldHeader(1900, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<HeroData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<BeastData>) {
			ProtoWriter.WriteFieldHeader(2000, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<BeastData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<LegionData>) {
			ProtoWriter.WriteFieldHeader(2100, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<LegionData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<GenericResource>) {
			ProtoWriter.WriteFieldHeader(2200, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<GenericResource>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<BattleItemData>) {
			ProtoWriter.WriteFieldHeader(2300, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<BattleItemData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<HeritageData>) {
			ProtoWriter.WriteFieldHeader(2400, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<HeritageData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<BuildingData>) {
			ProtoWriter.WriteFieldHeader(2500, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<BuildingData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<ResearchGroupData>) {
			ProtoWriter.WriteFieldHeader(2600, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<ResearchGroupData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<BattleSequenceData>) {
			ProtoWriter.WriteFieldHeader(2700, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<BattleSequenceData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<QuizzPoolData>) {
			ProtoWriter.WriteFieldHeader(2800, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<QuizzPoolData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<QuestData>) {
			ProtoWriter.WriteFieldHeader(2900, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<QuestData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value is GameDataReference<ObjectiveData>) {
			ProtoWriter.WriteFieldHeader(3000, WireType.String, writer);
			token = ProtoWriter.StartSubItem(null, writer);
			WriteReferenceData((GameDataReference<ObjectiveData>)value, writer);
			ProtoWriter.EndSubItem(token, writer);
		} else if(value.GetType() != typeof(GameDataReference)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GameDataReference), value.GetType());
		}
		// The base fields are written after the subtype block, so on the wire the subtype field,
		// such as 200, comes before fields 1 and 2. Protobuf readers accept fields in any order.
		var refId = value.RefID;
		// A null RefID writes no field at all, so a reader sees it as absent. An empty string is
		// not null and is still written, as a zero-length field 1.
		if(ReferenceEquals(refId, null)) {
		} else {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(refId, writer);
		}
		// Quantity is written every time, including 0. For example, GameDataReference<SkillData>
		// with RefID "a" and Quantity 3 yields the field-200 block, then field 1 with one byte
		// "a", then field 2 with varint 3.
		var quantity = value.Quantity;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		// WriteInt32 uses plain varint encoding under WireType.Variant, so a negative Quantity
		// takes ten bytes on the wire.
		ProtoWriter.WriteInt32(quantity, writer);
	}
}
