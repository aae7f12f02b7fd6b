/*
 * Decodes one protobuf message into a GameDataReference and picks the generic GameDataReference<T>
 * subtype its data belongs to. A loop reads field headers until the current message ends. Fields 1
 * and 2 set RefID and Quantity on whatever object is being built. Each field from 100 to 3000, in
 * steps of 100, names one subtype and carries that subtype's data as a nested message. For such a
 * field the object is switched to that subtype, with values already read merged over, and passed
 * to the matching ReadGameDataReferenceOf… method between StartSubItem and EndSubItem. Unknown
 * fields are skipped, and any point that needs an object when none exists goes to
 * TypeModel.ThrowCannotCreateInstance.
 */
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable CS1570
public sealed partial class ProtobufSerializer : TypeModel {
	/// <summary>
	/// Takes the object to fill, which may be null or an existing GameDataReference, and returns
	/// the object that holds the decoded data. That may be a different object of a subtype, so
	/// callers must keep the return value and not the reference they passed in. The base type is
	/// never constructed here. An object comes only from the caller or from one of the subtype
	/// fields.
	/// </summary>
	private static global::SolvaRexData.GameDataReference ReadGameDataReference(global::SolvaRexData.GameDataReference instance, ProtoReader source)
	{
		// Holds the field number of the current header. Zero means there are no more fields in
		// this message.
		int num;
		// ReadFieldHeader returns 0 at the end of the input or at the limit set by an enclosing
		// sub-item, so the loop stops at the end of this message. Fields may come in any order and
		// may repeat. A later value overwrites an earlier one.
		while((num = source.ReadFieldHeader()) > 0)
		switch(num) {
			// Field 1 is the base RefID string.
			case 1:
				{
					// A RefID that arrives before any subtype field, when the caller passed null,
					// has no object to land on and throws. For example, a message that starts with
					// field 1 and is read with a null instance fails here.
					if(instance == null) {
						TypeModel.ThrowCannotCreateInstance(typeof(global::SolvaRexData.GameDataReference));
						instance = null;
					}
					string typedValue = source.ReadString();
					// A null string leaves the RefID already on the object unchanged.
					if(typedValue != null) instance.RefID = typedValue;
					break;
				}
			// Field 2 is the base Quantity.
			case 2:
				{
					if(instance == null) {
						TypeModel.ThrowCannotCreateInstance(typeof(global::SolvaRexData.GameDataReference));
						instance = null;
					}
					// ReadInt32 decodes according to the wire type in the header just read. A
					// repeated field 2, such as 3 followed by 7, leaves Quantity at 7.
					int typedValue = source.ReadInt32();
					instance.Quantity =
					typedValue;
					break;
				}
			// Field 100 holds a GameDataReference<GachaData>. The same steps repeat for every
			// subtype field that follows, each with its own type and typed reader.
			case 100:
				{
					// Holds the current object viewed as the GachaData subtype.
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.GachaData> newBase;
					// A new subtype object is built only when an object exists but has another
					// type. A null instance skips this branch. An instance that is already the
					// GachaData subtype is filled in place. Example: after field 200 made a
					// SkillData reference, field 100 arriving here builds a fresh GachaData
					// reference.
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.GachaData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.GachaData>();
						// Registers the new object with the reader's object tracking before the
						// old object's data is merged into it.
						ProtoReader.NoteObject(newBase, source);
						// Merge carries the values held by the old object into newBase and returns
						// it. RefID and Quantity read earlier therefore survive the type change,
						// and the old object is dropped.
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					// At this point instance is null, already this subtype, or the merged newBase,
					// so the cast succeeds. A null instance casts to null, and null is what the
					// typed reader receives.
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.GachaData>)instance;
					// StartSubItem reads the nested message's header and limits the reader to that
					// message. The token records how to return to the outer message.
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Reads the subtype's own fields from the nested message into newBase, or from
					// null, and returns the resulting object.
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.GachaData> value = ReadGameDataReferenceOfGachaData(newBase, source);
					// Must be paired with the token from StartSubItem. It closes the nested
					// message and restores the outer limit, so the loop goes on with this
					// message's next field instead of reading nested bytes as its own.
					ProtoReader.EndSubItem(token, source);
					// The object the typed reader returned becomes the instance. Later fields 1
					// and 2 then set values on the subtype, and this object is what the method
					// returns.
					instance = value;
					break;
				}
			// Field 200 selects GameDataReference<SkillData>. An existing GachaData reference met
			// here is rebuilt as a SkillData reference, with its RefID and Quantity merged over.
			case 200:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData> value = ReadGameDataReferenceOfSkillData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 300 selects GameDataReference<BattleArenaData>. If the instance already has
			// that type, nothing is created and ReadGameDataReferenceOfBattleArenaData fills it
			// directly within the sub-item bounds.
			case 300:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleArenaData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleArenaData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleArenaData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleArenaData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleArenaData> value = ReadGameDataReferenceOfBattleArenaData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 400 selects the LeaderBoardDefinitionData subtype. A null instance reaches the
			// typed reader as null, because the type check skips creation when no object exists
			// yet.
			case 400:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.LeaderBoardDefinitionData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.LeaderBoardDefinitionData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.LeaderBoardDefinitionData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.LeaderBoardDefinitionData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.LeaderBoardDefinitionData> value = ReadGameDataReferenceOfLeaderBoardDefinitionData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 500 selects LootPoolData. Reading the nested message without the StartSubItem
			// and EndSubItem pair would let its bytes be taken as fields of this message.
			case 500:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData> value = ReadGameDataReferenceOfLootPoolData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 600 selects CraftingCostData. If one message has two subtype fields, say 500
			// then 600, the LootPoolData object is replaced here by merging, and only the
			// CraftingCostData object is returned.
			case 600:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.CraftingCostData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.CraftingCostData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.CraftingCostData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.CraftingCostData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.CraftingCostData> value = ReadGameDataReferenceOfCraftingCostData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 700 selects ArmorData. A RefID set by field 1 before this field stays on the
			// new ArmorData object through the merge.
			case 700:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData> value = ReadGameDataReferenceOfArmorData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 800 selects XpTableData. The object returned by its reader, not newBase,
			// becomes the instance.
			case 800:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.XpTableData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.XpTableData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.XpTableData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.XpTableData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.XpTableData> value = ReadGameDataReferenceOfXpTableData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 900 selects UnitClassData. If the instance already is a UnitClassData
			// reference, no merge happens and its existing values stay until the nested fields
			// overwrite them.
			case 900:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.UnitClassData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.UnitClassData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.UnitClassData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.UnitClassData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.UnitClassData> value = ReadGameDataReferenceOfUnitClassData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 1000 selects ShareStoryData. Its nested message is bounded by the token taken
			// just before the typed reader runs.
			case 1000:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.ShareStoryData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.ShareStoryData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.ShareStoryData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.ShareStoryData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.ShareStoryData> value = ReadGameDataReferenceOfShareStoryData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 1100 is the only subtype field here whose type argument comes from
			// Framework.Data rather than TheWallData.Data. Apart from that it is handled like the
			// others.
			case 1100:
				{
					global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData> value = ReadGameDataReferenceOfSoundData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 1200 selects AdditionalPackageData. An object of any other GameDataReference
			// type is replaced by a merged AdditionalPackageData reference.
			case 1200:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData> value = ReadGameDataReferenceOfAdditionalPackageData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 1300 selects BattleSupportData. The new object is registered with NoteObject
			// before Merge copies the old values into it.
			case 1300:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleSupportData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleSupportData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleSupportData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleSupportData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleSupportData> value = ReadGameDataReferenceOfBattleSupportData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 1400 selects BattleIAData, using the same type check, optional merge, cast and
			// sub-item read.
			case 1400:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleIAData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleIAData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleIAData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleIAData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleIAData> value = ReadGameDataReferenceOfBattleIAData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 1500 selects ArmyUnitData. With a null instance the typed reader gets null and
			// its result becomes the instance.
			case 1500:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmyUnitData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmyUnitData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmyUnitData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmyUnitData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmyUnitData> value = ReadGameDataReferenceOfArmyUnitData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 1600 selects CitizenData. The result of Merge is cast back to the base type so
			// it can be stored in instance.
			case 1600:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.CitizenData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.CitizenData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.CitizenData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.CitizenData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.CitizenData> value = ReadGameDataReferenceOfCitizenData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 1700 selects CampaignData. Quantity read before this field is carried over by
			// the merge.
			case 1700:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.CampaignData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.CampaignData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.CampaignData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.CampaignData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.CampaignData> value = ReadGameDataReferenceOfCampaignData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 1800 selects CityData. EndSubItem must run before the next header is read, or
			// the loop would stay inside the nested message.
			case 1800:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.CityData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.CityData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.CityData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.CityData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.CityData> value = ReadGameDataReferenceOfCityData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 1900 selects HeroData. An existing HeroData reference is filled in place
			// without a new object.
			case 1900:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.HeroData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.HeroData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.HeroData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.HeroData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.HeroData> value = ReadGameDataReferenceOfHeroData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 2000 selects BeastData, handled with the same steps as every other subtype
			// field.
			case 2000:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.BeastData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.BeastData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.BeastData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.BeastData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.BeastData> value = ReadGameDataReferenceOfBeastData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 2100 selects LegionData. The object the typed reader returns replaces instance
			// for all later fields.
			case 2100:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.LegionData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.LegionData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.LegionData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.LegionData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.LegionData> value = ReadGameDataReferenceOfLegionData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 2200 selects GenericResource. An object of another subtype is converted here,
			// and earlier base values are kept by the merge.
			case 2200:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.GenericResource> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.GenericResource>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.GenericResource>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.GenericResource>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.GenericResource> value = ReadGameDataReferenceOfGenericResource(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 2300 selects BattleItemData. The cast after the branch succeeds for null, for
			// an existing match and for the merged object.
			case 2300:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleItemData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleItemData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleItemData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleItemData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleItemData> value = ReadGameDataReferenceOfBattleItemData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 2400 selects HeritageData. Its nested message is read only within the limit
			// set by StartSubItem.
			case 2400:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.HeritageData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.HeritageData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.HeritageData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.HeritageData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.HeritageData> value = ReadGameDataReferenceOfHeritageData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 2500 selects BuildingData. A second BuildingData field in the same message
			// fills the same object again rather than creating a new one.
			case 2500:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.BuildingData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.BuildingData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.BuildingData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.BuildingData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.BuildingData> value = ReadGameDataReferenceOfBuildingData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 2600 selects ResearchGroupData. Creation is skipped when the instance is null,
			// and the null goes to the typed reader.
			case 2600:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.ResearchGroupData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.ResearchGroupData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.ResearchGroupData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.ResearchGroupData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.ResearchGroupData> value = ReadGameDataReferenceOfResearchGroupData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 2700 selects BattleSequenceData. Replacing an object of another subtype goes
			// through NoteObject and Merge first.
			case 2700:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleSequenceData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleSequenceData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleSequenceData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleSequenceData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleSequenceData> value = ReadGameDataReferenceOfBattleSequenceData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 2800 selects QuizzPoolData, the same pattern as the other subtype fields.
			case 2800:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.QuizzPoolData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.QuizzPoolData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.QuizzPoolData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.QuizzPoolData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.QuizzPoolData> value = ReadGameDataReferenceOfQuizzPoolData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 2900 selects QuestData. The typed reader's result becomes the instance that is
			// finally returned.
			case 2900:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.QuestData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.QuestData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.QuestData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.QuestData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.QuestData> value = ReadGameDataReferenceOfQuestData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Field 3000 is the highest subtype field and selects ObjectiveData.
			case 3000:
				{
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.ObjectiveData> newBase;
					if(instance != null && !(instance is global::SolvaRexData.GameDataReference<global::TheWallData.Data.ObjectiveData>)) {
						newBase = new global::SolvaRexData.GameDataReference<global::TheWallData.Data.ObjectiveData>();
						ProtoReader.NoteObject(newBase, source);
						instance = (global::SolvaRexData.GameDataReference)ProtoReader.Merge(source, instance, newBase);
					}
					newBase = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.ObjectiveData>)instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					global::SolvaRexData.GameDataReference<global::TheWallData.Data.ObjectiveData> value = ReadGameDataReferenceOfObjectiveData(newBase, source);
					ProtoReader.EndSubItem(token, source);
					instance = value;
					break;
				}
			// Any other field number is skipped. With a null instance it throws first, so an
			// unknown field 7 arriving before any subtype field fails when no object was passed
			// in, and is skipped silently when one exists.
			default:
			{
				if(instance == null) {
					TypeModel.ThrowCannotCreateInstance(typeof(global::SolvaRexData.GameDataReference));
					instance = null;
				}
				// SkipField consumes the field's payload according to its wire type, so the next
				// header read lines up with the next field.
				source.SkipField();
				break;
			}
		}
				// A message that ends with no subtype field, when the caller passed null, has no
				// object to return. For example, an empty message read with a null instance throws
				// here rather than returning null.
				if(instance == null) {
					TypeModel.ThrowCannotCreateInstance(typeof(global::SolvaRexData.GameDataReference));
					instance = null;
				}
		// Returns the object that was filled, which may be a new subtype object built from the
		// caller's instance.
		return instance;
	}
}

#pragma warning restore CS1591
#pragma warning restore CS0612
#pragma warning restore CS1570
