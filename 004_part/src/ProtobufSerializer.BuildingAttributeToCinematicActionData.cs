using System;
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;
using ProtoBuf.Meta;
using TheWallData.Data;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Reads fields into the given instance, or into a new one created on demand, until the current
	/// message ends, and returns that instance. ReadBuildingData calls it with null for each
	/// element of levelAttribute, so each element is built fresh there.
	/// </summary>
	private static BuildingAttribute ReadBuildingAttribute(BuildingAttribute buildingAttribute, ProtoReader protoReader)
	{
		int fieldIndex;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop; fields may arrive in any order and may repeat.
		while ((fieldIndex = protoReader.ReadFieldHeader()) > 0)
		{
			switch (fieldIndex)
			{
				case 1:
				{
					// The instance is created only when a field actually arrives, and NoteObject
					// registers it with the reader's object tracking the moment it exists; every
					// branch repeats this check, so whichever field comes first creates it.
					if (buildingAttribute == null)
					{
						BuildingAttribute buildingAttribute2;
						ProtoReader.NoteObject(buildingAttribute2 = new BuildingAttribute(), protoReader);
						buildingAttribute = buildingAttribute2;
					}
					// The current cyclicReward is handed to ReadLootData so that data can be
					// merged into an existing object rather than always replacing it.
					LootData lootData = buildingAttribute.cyclicReward;
					// StartSubItem limits reading to the length-prefixed nested message; it must
					// be paired with EndSubItem before the next field header is read.
					SubItemToken token = ProtoReader.StartSubItem(protoReader);
					LootData lootData2 = ReadLootData(lootData, protoReader);
					ProtoReader.EndSubItem(token, protoReader);
					LootData lootData3;
					// The field is assigned only for a non-null result, so a null return leaves
					// the existing cyclicReward in place.
					if ((lootData3 = lootData2) != null)
					{
						buildingAttribute.cyclicReward = lootData3;
					}
					break;
				}
				case 2:
				{
					if (buildingAttribute == null)
					{
						BuildingAttribute buildingAttribute3;
						ProtoReader.NoteObject(buildingAttribute3 = new BuildingAttribute(), protoReader);
						buildingAttribute = buildingAttribute3;
					}
					// Same merge pattern as field 1, applied to timeToCollect through
					// ReadTimeLength.
					TimeLength timeLength = buildingAttribute.timeToCollect;
					SubItemToken token = ProtoReader.StartSubItem(protoReader);
					TimeLength timeLength2 = ReadTimeLength(timeLength, protoReader);
					ProtoReader.EndSubItem(token, protoReader);
					TimeLength timeLength3;
					if ((timeLength3 = timeLength2) != null)
					{
						buildingAttribute.timeToCollect = timeLength3;
					}
					break;
				}
				case 3:
				{
					if (buildingAttribute == null)
					{
						BuildingAttribute buildingAttribute4;
						ProtoReader.NoteObject(buildingAttribute4 = new BuildingAttribute(), protoReader);
						buildingAttribute = buildingAttribute4;
					}
					// buildingTime uses the same TimeLength reader as field 2 but under field
					// number 3; swapping the two numbers would exchange the two durations.
					TimeLength timeLength = buildingAttribute.buildingTime;
					SubItemToken token = ProtoReader.StartSubItem(protoReader);
					TimeLength timeLength4 = ReadTimeLength(timeLength, protoReader);
					ProtoReader.EndSubItem(token, protoReader);
					TimeLength timeLength5;
					if ((timeLength5 = timeLength4) != null)
					{
						buildingAttribute.buildingTime = timeLength5;
					}
					break;
				}
				case 4:
				{
					if (buildingAttribute == null)
					{
						BuildingAttribute buildingAttribute5;
						ProtoReader.NoteObject(buildingAttribute5 = new BuildingAttribute(), protoReader);
						buildingAttribute = buildingAttribute5;
					}
					// A string field replaces the previous value; if field 4 appears twice, the
					// last occurrence wins.
					string text = protoReader.ReadString();
					string text2;
					if ((text2 = text) != null)
					{
						buildingAttribute.description = text2;
					}
					break;
				}
				case 5:
				{
					if (buildingAttribute == null)
					{
						BuildingAttribute buildingAttribute6;
						ProtoReader.NoteObject(buildingAttribute6 = new BuildingAttribute(), protoReader);
						buildingAttribute = buildingAttribute6;
					}
					// Scalar fields are assigned unconditionally; a repeated field 5 leaves the
					// last value read.
					int num = protoReader.ReadInt32();
					buildingAttribute.maxCycle = num;
					break;
				}
				case 6:
				{
					if (buildingAttribute == null)
					{
						BuildingAttribute buildingAttribute7;
						ProtoReader.NoteObject(buildingAttribute7 = new BuildingAttribute(), protoReader);
						buildingAttribute = buildingAttribute7;
					}
					// Repeated field: items are appended to the existing AdditionalPrefabs list
					// when there is one, and a new list is created only when it is null.
					List<string> list = buildingAttribute.AdditionalPrefabs;
					List<string> list2 = list;
					if (list == null)
					{
						list = new List<string>();
					}
					// FieldNumber is the number of the header just read (6), saved so the loop can
					// recognise further entries of the same field.
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						// Protobuf sends an unpacked repeated field as one header per item, so the
						// first item is read here and TryReadFieldHeader consumes the next header
						// only if it carries the same number.
						list.Add(protoReader.ReadString());
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
					// The property is written back only when a new list was created. For example,
					// if AdditionalPrefabs already held 2 names and the stream has 3 entries, the
					// same list ends with 5 and no assignment happens; if it was null, a new
					// 3-item list is assigned.
					bool replaced = list2 != list;
					List<string> list4;
					if ((list4 = ((!replaced) ? null : list)) != null)
					{
						buildingAttribute.AdditionalPrefabs = list4;
					}
					break;
				}
				case 7:
				{
					if (buildingAttribute == null)
					{
						BuildingAttribute buildingAttribute8;
						ProtoReader.NoteObject(buildingAttribute8 = new BuildingAttribute(), protoReader);
						buildingAttribute = buildingAttribute8;
					}
					// CostData is merged into the existing object the same way as the LootData
					// field.
					CostData costData = buildingAttribute.CostData;
					SubItemToken token = ProtoReader.StartSubItem(protoReader);
					CostData costData2 = ReadCostData(costData, protoReader);
					ProtoReader.EndSubItem(token, protoReader);
					CostData costData3;
					if ((costData3 = costData2) != null)
					{
						buildingAttribute.CostData = costData3;
					}
					break;
				}
				case 8:
				{
					if (buildingAttribute == null)
					{
						BuildingAttribute buildingAttribute9;
						ProtoReader.NoteObject(buildingAttribute9 = new BuildingAttribute(), protoReader);
						buildingAttribute = buildingAttribute9;
					}
					// techModificator follows the same append-or-create rule as AdditionalPrefabs.
					List<ResearchValueData> list5 = buildingAttribute.techModificator;
					List<ResearchValueData> list6 = list5;
					if (list5 == null)
					{
						list5 = new List<ResearchValueData>();
					}
					int fieldNumber2 = protoReader.FieldNumber;
					do
					{
						List<ResearchValueData> list7 = list5;
						SubItemToken token = ProtoReader.StartSubItem(protoReader);
						// Passing null makes ReadResearchValueData build a new object for each
						// entry instead of merging into one.
						ResearchValueData researchValueData = ReadResearchValueData(null, protoReader);
						ProtoReader.EndSubItem(token, protoReader);
						list7.Add(researchValueData);
					}
					while (protoReader.TryReadFieldHeader(fieldNumber2));
					bool replaced = list6 != list5;
					List<ResearchValueData> list9;
					if ((list9 = ((!replaced) ? null : list5)) != null)
					{
						buildingAttribute.techModificator = list9;
					}
					break;
				}
				default:
					if (buildingAttribute == null)
					{
						BuildingAttribute buildingAttribute10;
						ProtoReader.NoteObject(buildingAttribute10 = new BuildingAttribute(), protoReader);
						buildingAttribute = buildingAttribute10;
					}
					// Unknown field numbers are skipped so data containing newer fields still
					// loads; the instance is still created first, so the result is non-null.
					protoReader.SkipField();
					break;
			}
		}
		// An empty message never enters the loop, so with a null argument this creates the
		// instance that is returned.
		if (buildingAttribute == null)
		{
			BuildingAttribute buildingAttribute11;
			ProtoReader.NoteObject(buildingAttribute11 = new BuildingAttribute(), protoReader);
			buildingAttribute = buildingAttribute11;
		}
		return buildingAttribute;
	}

	/// <summary>
	/// Writes every BuildingData field in field-number order; ReadBuildingData below decodes the
	/// same numbers.
	/// </summary>
	private static void WriteBuildingData(BuildingData buildingData, ProtoWriter protoWriter)
	{
		// Only the exact type is accepted: a subclass would throw here, because only
		// BuildingData's own fields are written and anything a subtype adds would be lost.
		if (buildingData.GetType() != typeof(BuildingData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(BuildingData), buildingData.GetType());
		}
		string text = buildingData.prefabName;
		// Null strings are omitted from the output, and the reader then leaves that member as it
		// was.
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
			ProtoWriter.WriteString(text, protoWriter);
		}
		string text2 = buildingData.previewPrefabName;
		if (text2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
			ProtoWriter.WriteString(text2, protoWriter);
		}
		// previewOffset is written on every call without a null check, and StartSubItem receives
		// null instead of the value; WriteVector3Data fills the length-prefixed body.
		Vector3Data vector3Data = buildingData.previewOffset;
		ProtoWriter.WriteFieldHeader(3, WireType.String, protoWriter);
		SubItemToken token = ProtoWriter.StartSubItem(null, protoWriter);
		WriteVector3Data(vector3Data, protoWriter);
		ProtoWriter.EndSubItem(token, protoWriter);
		string text3 = buildingData.name;
		if (text3 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, protoWriter);
			ProtoWriter.WriteString(text3, protoWriter);
		}
		string text4 = buildingData.functionDescription;
		if (text4 != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, protoWriter);
			ProtoWriter.WriteString(text4, protoWriter);
		}
		string text5 = buildingData.longDescription;
		if (text5 != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, protoWriter);
			ProtoWriter.WriteString(text5, protoWriter);
		}
		string text6 = buildingData.buildingInterface;
		if (text6 != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, protoWriter);
			ProtoWriter.WriteString(text6, protoWriter);
		}
		// Floats use the Fixed32 wire type, 4 bytes each, and are written even when zero, so the
		// reader always receives rightSpace and leftSpace.
		float num = buildingData.rightSpace;
		ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, protoWriter);
		ProtoWriter.WriteSingle(num, protoWriter);
		float num2 = buildingData.leftSpace;
		ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, protoWriter);
		ProtoWriter.WriteSingle(num2, protoWriter);
		// Each price gets its own field-10 header and sub-item, matching the do/while loop in the
		// reader; a null list or an empty list writes nothing.
		List<CostData> list = buildingData.prices;
		if (list != null)
		{
			List<CostData> obj = list;
			using (List<CostData>.Enumerator enumerator = obj.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					CostData current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(10, WireType.String, protoWriter);
					// Here StartSubItem receives the item itself, unlike the null passed for
					// previewOffset.
					token = ProtoWriter.StartSubItem(current, protoWriter);
					WriteCostData(current, protoWriter);
					ProtoWriter.EndSubItem(token, protoWriter);
				}
			}
		}
		string text7 = buildingData.OnBuildCompleteScript;
		if (text7 != null)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, protoWriter);
			ProtoWriter.WriteString(text7, protoWriter);
		}
		// Each level entry is written by WriteBuildingAttribute, the counterpart of
		// ReadBuildingAttribute above, under field number 12.
		List<BuildingAttribute> list2 = buildingData.levelAttribute;
		if (list2 != null)
		{
			List<BuildingAttribute> obj2 = list2;
			using (List<BuildingAttribute>.Enumerator enumerator2 = obj2.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					BuildingAttribute current2 = enumerator2.Current;
					ProtoWriter.WriteFieldHeader(12, WireType.String, protoWriter);
					token = ProtoWriter.StartSubItem(current2, protoWriter);
					WriteBuildingAttribute(current2, protoWriter);
					ProtoWriter.EndSubItem(token, protoWriter);
				}
			}
		}
		// citizenToUnlock and storyData (field 21) both go through WriteGameDataReference and are
		// omitted when null.
		GameDataReference<CitizenData> gameDataReference = buildingData.citizenToUnlock;
		if (gameDataReference != null)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, protoWriter);
			token = ProtoWriter.StartSubItem(gameDataReference, protoWriter);
			WriteGameDataReference(gameDataReference, protoWriter);
			ProtoWriter.EndSubItem(token, protoWriter);
		}
		string text8 = buildingData.readyToCollectInterface;
		if (text8 != null)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.String, protoWriter);
			ProtoWriter.WriteString(text8, protoWriter);
		}
		string text9 = buildingData.notificationButton;
		if (text9 != null)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.String, protoWriter);
			ProtoWriter.WriteString(text9, protoWriter);
		}
		string text10 = buildingData.actionBarTitle;
		if (text10 != null)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.String, protoWriter);
			ProtoWriter.WriteString(text10, protoWriter);
		}
		string text11 = buildingData.customColor;
		if (text11 != null)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.String, protoWriter);
			ProtoWriter.WriteString(text11, protoWriter);
		}
		string text12 = buildingData.OnOpenEvoInterface;
		if (text12 != null)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.String, protoWriter);
			ProtoWriter.WriteString(text12, protoWriter);
		}
		// isComingSoon and minLevel are always written as Variant values, so false and 0 appear on
		// the wire as well.
		bool flag = buildingData.isComingSoon;
		ProtoWriter.WriteFieldHeader(19, WireType.Variant, protoWriter);
		ProtoWriter.WriteBoolean(flag, protoWriter);
		int num3 = buildingData.minLevel;
		ProtoWriter.WriteFieldHeader(20, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(num3, protoWriter);
		GameDataReference<ShareStoryData> gameDataReference2 = buildingData.storyData;
		if (gameDataReference2 != null)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.String, protoWriter);
			token = ProtoWriter.StartSubItem(gameDataReference2, protoWriter);
			WriteGameDataReference(gameDataReference2, protoWriter);
			ProtoWriter.EndSubItem(token, protoWriter);
		}
	}

	/// <summary>
	/// Reads a BuildingData message into the given instance, or into one created on the first
	/// field, following the same merge rules as ReadBuildingAttribute.
	/// </summary>
	private static BuildingData ReadBuildingData(BuildingData buildingData, ProtoReader protoReader)
	{
		int fieldIndex;
		while ((fieldIndex = protoReader.ReadFieldHeader()) > 0)
		{
			switch (fieldIndex)
			{
				case 1:
				{
					if (buildingData == null)
					{
						BuildingData buildingData2;
						ProtoReader.NoteObject(buildingData2 = new BuildingData(), protoReader);
						buildingData = buildingData2;
					}
					string text = protoReader.ReadString();
					string text2;
					if ((text2 = text) != null)
					{
						buildingData.prefabName = text2;
					}
					break;
				}
				case 2:
				{
					if (buildingData == null)
					{
						BuildingData buildingData3;
						ProtoReader.NoteObject(buildingData3 = new BuildingData(), protoReader);
						buildingData = buildingData3;
					}
					string text = protoReader.ReadString();
					string text2;
					if ((text2 = text) != null)
					{
						buildingData.previewPrefabName = text2;
					}
					break;
				}
				case 3:
				{
					if (buildingData == null)
					{
						BuildingData buildingData4;
						ProtoReader.NoteObject(buildingData4 = new BuildingData(), protoReader);
						buildingData = buildingData4;
					}
					// Unlike the other nested fields, previewOffset is assigned whatever
					// ReadVector3Data returns, with no null check.
					Vector3Data vector3Data = buildingData.previewOffset;
					SubItemToken token = ProtoReader.StartSubItem(protoReader);
					Vector3Data vector3Data2 = ReadVector3Data(vector3Data, protoReader);
					ProtoReader.EndSubItem(token, protoReader);
					Vector3Data vector3Data3;
					buildingData.previewOffset = (vector3Data3 = vector3Data2);
					break;
				}
				case 4:
				{
					if (buildingData == null)
					{
						BuildingData buildingData5;
						ProtoReader.NoteObject(buildingData5 = new BuildingData(), protoReader);
						buildingData = buildingData5;
					}
					string text = protoReader.ReadString();
					string text2;
					if ((text2 = text) != null)
					{
						buildingData.name = text2;
					}
					break;
				}
				case 5:
				{
					if (buildingData == null)
					{
						BuildingData buildingData6;
						ProtoReader.NoteObject(buildingData6 = new BuildingData(), protoReader);
						buildingData = buildingData6;
					}
					string text = protoReader.ReadString();
					string text2;
					if ((text2 = text) != null)
					{
						buildingData.functionDescription = text2;
					}
					break;
				}
				case 6:
				{
					if (buildingData == null)
					{
						BuildingData buildingData7;
						ProtoReader.NoteObject(buildingData7 = new BuildingData(), protoReader);
						buildingData = buildingData7;
					}
					string text = protoReader.ReadString();
					string text2;
					if ((text2 = text) != null)
					{
						buildingData.longDescription = text2;
					}
					break;
				}
				case 7:
				{
					if (buildingData == null)
					{
						BuildingData buildingData8;
						ProtoReader.NoteObject(buildingData8 = new BuildingData(), protoReader);
						buildingData = buildingData8;
					}
					string text = protoReader.ReadString();
					string text2;
					if ((text2 = text) != null)
					{
						buildingData.buildingInterface = text2;
					}
					break;
				}
				case 8:
				{
					if (buildingData == null)
					{
						BuildingData buildingData9;
						ProtoReader.NoteObject(buildingData9 = new BuildingData(), protoReader);
						buildingData = buildingData9;
					}
					// rightSpace (8) and leftSpace (9) are read with ReadSingle, matching the
					// Fixed32 values written by WriteBuildingData.
					float num = protoReader.ReadSingle();
					buildingData.rightSpace = num;
					break;
				}
				case 9:
				{
					if (buildingData == null)
					{
						BuildingData buildingData10;
						ProtoReader.NoteObject(buildingData10 = new BuildingData(), protoReader);
						buildingData = buildingData10;
					}
					float num = protoReader.ReadSingle();
					buildingData.leftSpace = num;
					break;
				}
				case 10:
				{
					if (buildingData == null)
					{
						BuildingData buildingData11;
						ProtoReader.NoteObject(buildingData11 = new BuildingData(), protoReader);
						buildingData = buildingData11;
					}
					// prices are appended to an existing list; reading into an instance that
					// already has prices therefore keeps the old entries alongside the new ones.
					List<CostData> list = buildingData.prices;
					List<CostData> list2 = list;
					if (list == null)
					{
						list = new List<CostData>();
					}
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						List<CostData> list3 = list;
						SubItemToken token = ProtoReader.StartSubItem(protoReader);
						// Each price is read into a new CostData because null is passed instead of
						// an existing element.
						CostData costData = ReadCostData(null, protoReader);
						ProtoReader.EndSubItem(token, protoReader);
						list3.Add(costData);
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
					bool replaced = list2 != list;
					List<CostData> list5;
					if ((list5 = ((!replaced) ? null : list)) != null)
					{
						buildingData.prices = list5;
					}
					break;
				}
				case 11:
				{
					if (buildingData == null)
					{
						BuildingData buildingData12;
						ProtoReader.NoteObject(buildingData12 = new BuildingData(), protoReader);
						buildingData = buildingData12;
					}
					string text = protoReader.ReadString();
					string text2;
					if ((text2 = text) != null)
					{
						buildingData.OnBuildCompleteScript = text2;
					}
					break;
				}
				case 12:
				{
					if (buildingData == null)
					{
						BuildingData buildingData13;
						ProtoReader.NoteObject(buildingData13 = new BuildingData(), protoReader);
						buildingData = buildingData13;
					}
					List<BuildingAttribute> list6 = buildingData.levelAttribute;
					List<BuildingAttribute> list7 = list6;
					if (list6 == null)
					{
						list6 = new List<BuildingAttribute>();
					}
					int fieldNumber2 = protoReader.FieldNumber;
					do
					{
						List<BuildingAttribute> list8 = list6;
						SubItemToken token = ProtoReader.StartSubItem(protoReader);
						// Each level entry is decoded by ReadBuildingAttribute into its own new
						// instance.
						BuildingAttribute buildingAttribute = ReadBuildingAttribute(null, protoReader);
						ProtoReader.EndSubItem(token, protoReader);
						list8.Add(buildingAttribute);
					}
					while (protoReader.TryReadFieldHeader(fieldNumber2));
					// As with prices, levelAttribute is reassigned only when the list was null and
					// a new one was created here.
					bool replaced = list7 != list6;
					List<BuildingAttribute> list10;
					if ((list10 = ((!replaced) ? null : list6)) != null)
					{
						buildingData.levelAttribute = list10;
					}
					break;
				}
				case 13:
				{
					if (buildingData == null)
					{
						BuildingData buildingData14;
						ProtoReader.NoteObject(buildingData14 = new BuildingData(), protoReader);
						buildingData = buildingData14;
					}
					GameDataReference<CitizenData> gameDataReference = buildingData.citizenToUnlock;
					SubItemToken token = ProtoReader.StartSubItem(protoReader);
					// ReadGameDataReference returns object, so the result is cast back to the
					// reference type; an object of another type would make the cast throw
					// InvalidCastException.
					object obj = ReadGameDataReference(gameDataReference, protoReader);
					ProtoReader.EndSubItem(token, protoReader);
					object obj2;
					// A null result leaves citizenToUnlock unchanged.
					if ((obj2 = (GameDataReference<CitizenData>)obj) != null)
					{
						buildingData.citizenToUnlock = (GameDataReference<CitizenData>)obj2;
					}
					break;
				}
				case 14:
				{
					if (buildingData == null)
					{
						BuildingData buildingData15;
						ProtoReader.NoteObject(buildingData15 = new BuildingData(), protoReader);
						buildingData = buildingData15;
					}
					string text = protoReader.ReadString();
					string text2;
					if ((text2 = text) != null)
					{
						buildingData.readyToCollectInterface = text2;
					}
					break;
				}
				case 15:
				{
					if (buildingData == null)
					{
						BuildingData buildingData16;
						ProtoReader.NoteObject(buildingData16 = new BuildingData(), protoReader);
						buildingData = buildingData16;
					}
					string text = protoReader.ReadString();
					string text2;
					if ((text2 = text) != null)
					{
						buildingData.notificationButton = text2;
					}
					break;
				}
				case 16:
				{
					if (buildingData == null)
					{
						BuildingData buildingData17;
						ProtoReader.NoteObject(buildingData17 = new BuildingData(), protoReader);
						buildingData = buildingData17;
					}
					string text = protoReader.ReadString();
					string text2;
					if ((text2 = text) != null)
					{
						buildingData.actionBarTitle = text2;
					}
					break;
				}
				case 17:
				{
					if (buildingData == null)
					{
						BuildingData buildingData18;
						ProtoReader.NoteObject(buildingData18 = new BuildingData(), protoReader);
						buildingData = buildingData18;
					}
					string text = protoReader.ReadString();
					string text2;
					if ((text2 = text) != null)
					{
						buildingData.customColor = text2;
					}
					break;
				}
				case 18:
				{
					if (buildingData == null)
					{
						BuildingData buildingData19;
						ProtoReader.NoteObject(buildingData19 = new BuildingData(), protoReader);
						buildingData = buildingData19;
					}
					string text = protoReader.ReadString();
					string text2;
					if ((text2 = text) != null)
					{
						buildingData.OnOpenEvoInterface = text2;
					}
					break;
				}
				case 19:
				{
					if (buildingData == null)
					{
						BuildingData buildingData20;
						ProtoReader.NoteObject(buildingData20 = new BuildingData(), protoReader);
						buildingData = buildingData20;
					}
					// ReadBoolean decodes the Variant written for isComingSoon.
					bool flag = protoReader.ReadBoolean();
					buildingData.isComingSoon = flag;
					break;
				}
				case 20:
				{
					if (buildingData == null)
					{
						BuildingData buildingData21;
						ProtoReader.NoteObject(buildingData21 = new BuildingData(), protoReader);
						buildingData = buildingData21;
					}
					int num = protoReader.ReadInt32();
					buildingData.minLevel = num;
					break;
				}
				case 21:
				{
					if (buildingData == null)
					{
						BuildingData buildingData22;
						ProtoReader.NoteObject(buildingData22 = new BuildingData(), protoReader);
						buildingData = buildingData22;
					}
					GameDataReference<ShareStoryData> gameDataReference2 = buildingData.storyData;
					SubItemToken token = ProtoReader.StartSubItem(protoReader);
					// Same cast-and-merge handling as field 13, for storyData.
					object obj = ReadGameDataReference(gameDataReference2, protoReader);
					ProtoReader.EndSubItem(token, protoReader);
					object obj3;
					if ((obj3 = (GameDataReference<ShareStoryData>)obj) != null)
					{
						buildingData.storyData = (GameDataReference<ShareStoryData>)obj3;
					}
					break;
				}
				default:
					if (buildingData == null)
					{
						BuildingData buildingData23;
						ProtoReader.NoteObject(buildingData23 = new BuildingData(), protoReader);
						buildingData = buildingData23;
					}
					// Skipping unknown numbers keeps older readers working with data from writers
					// that have more fields.
					protoReader.SkipField();
					break;
			}
		}
		// Guarantees a non-null BuildingData even for an empty message.
		if (buildingData == null)
		{
			BuildingData buildingData24;
			ProtoReader.NoteObject(buildingData24 = new BuildingData(), protoReader);
			buildingData = buildingData24;
		}
		return buildingData;
	}

	/// <summary>
	/// Writes the three string fields of ChatData, in field-number order, after the exact-type
	/// check shared by all writers here.
	/// </summary>
	private static void WriteChatData(ChatData chatData, ProtoWriter protoWriter)
	{
		if (chatData.GetType() != typeof(ChatData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ChatData), chatData.GetType());
		}
		string text = chatData.senderName;
		// Each field is omitted when null, so a ChatData with all three members null produces an
		// empty message body.
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
			ProtoWriter.WriteString(text, protoWriter);
		}
		string text2 = chatData.text;
		if (text2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
			ProtoWriter.WriteString(text2, protoWriter);
		}
		string text3 = chatData.channel;
		if (text3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, protoWriter);
			ProtoWriter.WriteString(text3, protoWriter);
		}
	}

	/// <summary>
	/// Reads sender name, text and channel under fields 1 to 3; a missing field leaves that member
	/// of an existing instance untouched.
	/// </summary>
	private static ChatData ReadChatData(ChatData chatData, ProtoReader protoReader)
	{
		int fieldIndex;
		while ((fieldIndex = protoReader.ReadFieldHeader()) > 0)
		{
			switch (fieldIndex)
			{
				case 1:
				{
					if (chatData == null)
					{
						ChatData chatData2;
						ProtoReader.NoteObject(chatData2 = new ChatData(), protoReader);
						chatData = chatData2;
					}
					string text = protoReader.ReadString();
					string text2;
					if ((text2 = text) != null)
					{
						chatData.senderName = text2;
					}
					break;
				}
				case 2:
				{
					if (chatData == null)
					{
						ChatData chatData3;
						ProtoReader.NoteObject(chatData3 = new ChatData(), protoReader);
						chatData = chatData3;
					}
					string text = protoReader.ReadString();
					string text2;
					if ((text2 = text) != null)
					{
						chatData.text = text2;
					}
					break;
				}
				case 3:
				{
					if (chatData == null)
					{
						ChatData chatData4;
						ProtoReader.NoteObject(chatData4 = new ChatData(), protoReader);
						chatData = chatData4;
					}
					string text = protoReader.ReadString();
					string text2;
					if ((text2 = text) != null)
					{
						chatData.channel = text2;
					}
					break;
				}
				default:
					// Unknown fields are skipped after the instance is ensured, so a message with
					// only unknown fields still returns a new ChatData.
					if (chatData == null)
					{
						ChatData chatData5;
						ProtoReader.NoteObject(chatData5 = new ChatData(), protoReader);
						chatData = chatData5;
					}
					protoReader.SkipField();
					break;
			}
		}
		// Covers a message with no fields at all when no instance was passed in.
		if (chatData == null)
		{
			ChatData chatData6;
			ProtoReader.NoteObject(chatData6 = new ChatData(), protoReader);
			chatData = chatData6;
		}
		return chatData;
	}

	/// <summary>
	/// Writes objectName, the animations list, actionScript and executeNextActionIn, for the exact
	/// CinematicActionData type only.
	/// </summary>
	private static void WriteCinematicActionData(CinematicActionData cinematicActionData, ProtoWriter protoWriter)
	{
		if (cinematicActionData.GetType() != typeof(CinematicActionData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CinematicActionData), cinematicActionData.GetType());
		}
		string text = cinematicActionData.objectName;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
			ProtoWriter.WriteString(text, protoWriter);
		}
		// Each animation is written as its own field-2 sub-item through WriteGameAnimationData; a
		// null list writes no entries.
		List<GameAnimationData> list = cinematicActionData.animations;
		if (list != null)
		{
			List<GameAnimationData> obj = list;
			using (List<GameAnimationData>.Enumerator enumerator = obj.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					GameAnimationData current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
					SubItemToken token = ProtoWriter.StartSubItem(current, protoWriter);
					WriteGameAnimationData(current, protoWriter);
					ProtoWriter.EndSubItem(token, protoWriter);
				}
			}
		}
		string text2 = cinematicActionData.actionScript;
		if (text2 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, protoWriter);
			ProtoWriter.WriteString(text2, protoWriter);
		}
		// executeNextActionIn is always written as a 4-byte Fixed32 float, even when it is 0.
		float num = cinematicActionData.executeNextActionIn;
		ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, protoWriter);
		ProtoWriter.WriteSingle(num, protoWriter);
	}

	/// <summary>
	/// Reads a CinematicActionData message; the reader counterpart of WriteCinematicActionData,
	/// using the same four field numbers.
	/// </summary>
	private static CinematicActionData ReadCinematicActionData(CinematicActionData cinematicActionData, ProtoReader protoReader)
	{
		int fieldIndex;
		while ((fieldIndex = protoReader.ReadFieldHeader()) > 0)
		{
			switch (fieldIndex)
			{
				case 1:
				{
					if (cinematicActionData == null)
					{
						CinematicActionData cinematicActionData2;
						ProtoReader.NoteObject(cinematicActionData2 = new CinematicActionData(), protoReader);
						cinematicActionData = cinematicActionData2;
					}
					string text = protoReader.ReadString();
					string text2;
					if ((text2 = text) != null)
					{
						cinematicActionData.objectName = text2;
					}
					break;
				}
				case 2:
				{
					if (cinematicActionData == null)
					{
						CinematicActionData cinematicActionData3;
						ProtoReader.NoteObject(cinematicActionData3 = new CinematicActionData(), protoReader);
						cinematicActionData = cinematicActionData3;
					}
					// Animations are appended to an existing list, or to a new list that is
					// assigned only if the property was null.
					List<GameAnimationData> list = cinematicActionData.animations;
					List<GameAnimationData> list2 = list;
					if (list == null)
					{
						list = new List<GameAnimationData>();
					}
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						List<GameAnimationData> list3 = list;
						SubItemToken token = ProtoReader.StartSubItem(protoReader);
						// Each entry is read into a new GameAnimationData because null is passed.
						GameAnimationData gameAnimationData = ReadGameAnimationData(null, protoReader);
						ProtoReader.EndSubItem(token, protoReader);
						list3.Add(gameAnimationData);
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
					bool replaced = list2 != list;
					List<GameAnimationData> list5;
					if ((list5 = ((!replaced) ? null : list)) != null)
					{
						cinematicActionData.animations = list5;
					}
					break;
				}
				case 3:
				{
					if (cinematicActionData == null)
					{
						CinematicActionData cinematicActionData4;
						ProtoReader.NoteObject(cinematicActionData4 = new CinematicActionData(), protoReader);
						cinematicActionData = cinematicActionData4;
					}
					string text = protoReader.ReadString();
					string text2;
					if ((text2 = text) != null)
					{
						cinematicActionData.actionScript = text2;
					}
					break;
				}
				case 4:
				{
					if (cinematicActionData == null)
					{
						CinematicActionData cinematicActionData5;
						ProtoReader.NoteObject(cinematicActionData5 = new CinematicActionData(), protoReader);
						cinematicActionData = cinematicActionData5;
					}
					// ReadSingle matches the Fixed32 encoding used by the writer.
					float num = protoReader.ReadSingle();
					cinematicActionData.executeNextActionIn = num;
					break;
				}
				default:
					if (cinematicActionData == null)
					{
						CinematicActionData cinematicActionData6;
						ProtoReader.NoteObject(cinematicActionData6 = new CinematicActionData(), protoReader);
						cinematicActionData = cinematicActionData6;
					}
					protoReader.SkipField();
					break;
			}
		}
		// As in the other readers, the result is never null, even for an empty message.
		if (cinematicActionData == null)
		{
			CinematicActionData cinematicActionData7;
			ProtoReader.NoteObject(cinematicActionData7 = new CinematicActionData(), protoReader);
			cinematicActionData = cinematicActionData7;
		}
		return cinematicActionData;
	}
}
