/*
 * Hand-written protobuf-net readers and writers for typed game-data references, sound
 * descriptions, achievements and two TELVETO interface models, all inside one TypeModel class.
 * Most writers first reject any runtime subtype. They then emit numbered fields, leaving out null
 * strings but always writing numbers, booleans and enums. Each reader loops over field headers
 * until it gets zero. It creates its target only when needed and registers it with NoteObject
 * before filling it, so an object passed in is merged into, and a message with no fields still
 * yields a new instance. The reference methods wrap one nested message in field 1 and pass its
 * body to ReadGameData or WriteGameData, which handle the inner layout.
 */
using ProtoBuf;
using System;
using SolvaRexData;
using TheWallData.Data;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
	
	/// <summary>
	/// Reads a GameDataReference&lt;HeritageData&gt; message. The target is created at the first
	/// field, or after the loop if no field arrived, so a caller-supplied reference is filled in
	/// place and an empty message still returns a new, registered object instead of null. Field 1
	/// is the only field it knows; any other number is skipped.
	/// </summary>
	private static SolvaRexData.GameDataReference<TheWallData.Data.HeritageData> ReadGameDataReferenceOfHeritageData(SolvaRexData.GameDataReference<TheWallData.Data.HeritageData> reference, ProtoBuf.ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, and that ends
		// the loop. Inside a nested read, the end comes from the length that StartSubItem
		// consumed.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
			}
			else
			{
				if (reference == null)
				{
					SolvaRexData.GameDataReference<TheWallData.Data.HeritageData> instance = new GameDataReference<TheWallData.Data.HeritageData>();
					// NoteObject registers the new instance with the reader before its contents
					// are read. This lets protobuf-net's reference tracking resolve any later
					// reference to this same object.
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
					reference = instance;
				}
				// The current Data is passed into ReadGameData, so a second field-1 entry merges
				// into the object already read instead of replacing it. For example, two entries
				// that each set a different member end with both members set.
				TheWallData.Data.HeritageData existing = reference.Data;
				// StartSubItem reads the length prefix of this length-delimited field and limits
				// the nested read to it. EndSubItem must follow to check the position and restore
				// the outer limit; without it, the outer loop would read the nested bytes as its
				// own fields.
				ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
				TheWallData.Data.HeritageData read = (TheWallData.Data.HeritageData)ReadGameData(existing, reader);
				ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
				TheWallData.Data.HeritageData value = read;
				// A null result leaves the existing Data in place rather than clearing it.
				if (value != null)
				{
					reference.Data = value;
				}
				continue;
			}
			// For an unknown field, the object is still created so that the return value is never
			// null. The payload is then skipped according to its wire type, so data carrying extra
			// field numbers still loads.
			if (reference == null)
			{
				SolvaRexData.GameDataReference<TheWallData.Data.HeritageData> instance2 = new GameDataReference<TheWallData.Data.HeritageData>();
				ProtoBuf.ProtoReader.NoteObject(instance2, reader);
				reference = instance2;
			}
			reader.SkipField();
		}
		// Reached only when the message had no fields at all, such as a zero-length sub-item or a
		// reference written with null Data.
		if (reference == null)
		{
			SolvaRexData.GameDataReference<TheWallData.Data.HeritageData> instance3 = new GameDataReference<TheWallData.Data.HeritageData>();
			ProtoBuf.ProtoReader.NoteObject(instance3, reader);
			reference = instance3;
		}
		return reference;
	}
	/// <summary>
	/// Writes a GameDataReference&lt;BuildingData&gt; as one optional length-delimited field 1 that
	/// holds the nested data. When Data is null nothing is written, and
	/// ReadGameDataReferenceOfBuildingData turns that empty body into a new reference with no Data.
	/// </summary>
	private static void WriteReferenceData(SolvaRexData.GameDataReference<TheWallData.Data.BuildingData> reference, ProtoBuf.ProtoWriter writer)
	{
		// This exact-type check means a subclass of the reference type is not written through this
		// layout. ThrowUnexpectedSubtype raises an error so the subclass's extra members are not
		// silently dropped.
		if (reference.GetType() != typeof(SolvaRexData.GameDataReference<TheWallData.Data.BuildingData>))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SolvaRexData.GameDataReference<TheWallData.Data.BuildingData>), reference.GetType());
		}
		TheWallData.Data.BuildingData data = reference.Data;
		if (data != null)
		{
			// The tag byte for field 1 with wire type String is (1 << 3) | 2 = 10.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			// StartSubItem reserves room for the length prefix, and EndSubItem fills it in once
			// WriteGameData has written the body. The two calls must stay paired and in this
			// order.
			ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(data, writer);
			WriteGameData(data, writer);
			ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
		}
	}
	/// <summary>
	/// Same steps as the HeritageData reader, but for BuildingData: create lazily, merge field 1
	/// into the existing Data through ReadGameData, and skip every other field.
	/// </summary>
	private static SolvaRexData.GameDataReference<TheWallData.Data.BuildingData> ReadGameDataReferenceOfBuildingData(SolvaRexData.GameDataReference<TheWallData.Data.BuildingData> reference, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
			}
			else
			{
				if (reference == null)
				{
					SolvaRexData.GameDataReference<TheWallData.Data.BuildingData> instance = new GameDataReference<TheWallData.Data.BuildingData>();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
					reference = instance;
				}
				TheWallData.Data.BuildingData existing = reference.Data;
				ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
				TheWallData.Data.BuildingData read = (TheWallData.Data.BuildingData)ReadGameData(existing, reader);
				ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
				// Only a non-null result replaces Data, so a failed or empty inner read keeps the
				// previous value.
				TheWallData.Data.BuildingData value = read;
				if (value != null)
				{
					reference.Data = value;
				}
				continue;
			}
			if (reference == null)
			{
				SolvaRexData.GameDataReference<TheWallData.Data.BuildingData> instance2 = new GameDataReference<TheWallData.Data.BuildingData>();
				ProtoBuf.ProtoReader.NoteObject(instance2, reader);
				reference = instance2;
			}
			reader.SkipField();
		}
		if (reference == null)
		{
			SolvaRexData.GameDataReference<TheWallData.Data.BuildingData> instance3 = new GameDataReference<TheWallData.Data.BuildingData>();
			ProtoBuf.ProtoReader.NoteObject(instance3, reader);
			reference = instance3;
		}
		return reference;
	}
	/// <summary>
	/// ResearchGroupData writer, the same shape as the BuildingData one: exact-type check, then
	/// field 1 as a nested message only when Data is not null.
	/// </summary>
	private static void WriteReferenceData(SolvaRexData.GameDataReference<TheWallData.Data.ResearchGroupData> reference, ProtoBuf.ProtoWriter writer)
	{
		if (reference.GetType() != typeof(SolvaRexData.GameDataReference<TheWallData.Data.ResearchGroupData>))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SolvaRexData.GameDataReference<TheWallData.Data.ResearchGroupData>), reference.GetType());
		}
		TheWallData.Data.ResearchGroupData data = reference.Data;
		if (data != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(data, writer);
			WriteGameData(data, writer);
			ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
		}
	}
	/// <summary>
	/// Reads a ResearchGroupData reference using the same lazy-create, merge and skip rules as the
	/// other reference readers in this class.
	/// </summary>
	private static SolvaRexData.GameDataReference<TheWallData.Data.ResearchGroupData> ReadGameDataReferenceOfResearchGroupData(SolvaRexData.GameDataReference<TheWallData.Data.ResearchGroupData> reference, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
			}
			else
			{
				if (reference == null)
				{
					SolvaRexData.GameDataReference<TheWallData.Data.ResearchGroupData> instance = new GameDataReference<TheWallData.Data.ResearchGroupData>();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
					reference = instance;
				}
				TheWallData.Data.ResearchGroupData existing = reference.Data;
				ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
				// The cast assumes ReadGameData returns a ResearchGroupData or null for this
				// sub-item. Any other type would throw InvalidCastException here.
				TheWallData.Data.ResearchGroupData read = (TheWallData.Data.ResearchGroupData)ReadGameData(existing, reader);
				ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
				TheWallData.Data.ResearchGroupData value = read;
				if (value != null)
				{
					reference.Data = value;
				}
				continue;
			}
			if (reference == null)
			{
				SolvaRexData.GameDataReference<TheWallData.Data.ResearchGroupData> instance2 = new GameDataReference<TheWallData.Data.ResearchGroupData>();
				ProtoBuf.ProtoReader.NoteObject(instance2, reader);
				reference = instance2;
			}
			reader.SkipField();
		}
		if (reference == null)
		{
			SolvaRexData.GameDataReference<TheWallData.Data.ResearchGroupData> instance3 = new GameDataReference<TheWallData.Data.ResearchGroupData>();
			ProtoBuf.ProtoReader.NoteObject(instance3, reader);
			reference = instance3;
		}
		return reference;
	}
	/// <summary>
	/// BattleSequenceData writer: the same single optional nested field 1, with the same exact-type
	/// rule.
	/// </summary>
	private static void WriteReferenceData(SolvaRexData.GameDataReference<TheWallData.Data.BattleSequenceData> reference, ProtoBuf.ProtoWriter writer)
	{
		if (reference.GetType() != typeof(SolvaRexData.GameDataReference<TheWallData.Data.BattleSequenceData>))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SolvaRexData.GameDataReference<TheWallData.Data.BattleSequenceData>), reference.GetType());
		}
		TheWallData.Data.BattleSequenceData data = reference.Data;
		if (data != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(data, writer);
			WriteGameData(data, writer);
			ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
		}
	}
	/// <summary>
	/// Reads a BattleSequenceData reference. A message with no fields still returns a new
	/// reference, with Data left at whatever the constructor set.
	/// </summary>
	private static SolvaRexData.GameDataReference<TheWallData.Data.BattleSequenceData> ReadGameDataReferenceOfBattleSequenceData(SolvaRexData.GameDataReference<TheWallData.Data.BattleSequenceData> reference, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
			}
			else
			{
				if (reference == null)
				{
					SolvaRexData.GameDataReference<TheWallData.Data.BattleSequenceData> instance = new GameDataReference<TheWallData.Data.BattleSequenceData>();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
					reference = instance;
				}
				TheWallData.Data.BattleSequenceData existing = reference.Data;
				ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
				TheWallData.Data.BattleSequenceData read = (TheWallData.Data.BattleSequenceData)ReadGameData(existing, reader);
				ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
				TheWallData.Data.BattleSequenceData value = read;
				if (value != null)
				{
					reference.Data = value;
				}
				continue;
			}
			if (reference == null)
			{
				SolvaRexData.GameDataReference<TheWallData.Data.BattleSequenceData> instance2 = new GameDataReference<TheWallData.Data.BattleSequenceData>();
				ProtoBuf.ProtoReader.NoteObject(instance2, reader);
				reference = instance2;
			}
			reader.SkipField();
		}
		if (reference == null)
		{
			SolvaRexData.GameDataReference<TheWallData.Data.BattleSequenceData> instance3 = new GameDataReference<TheWallData.Data.BattleSequenceData>();
			ProtoBuf.ProtoReader.NoteObject(instance3, reader);
			reference = instance3;
		}
		return reference;
	}
	/// <summary>
	/// QuizzPoolData writer, following the same pattern as the other reference writers.
	/// </summary>
	private static void WriteReferenceData(SolvaRexData.GameDataReference<TheWallData.Data.QuizzPoolData> reference, ProtoBuf.ProtoWriter writer)
	{
		if (reference.GetType() != typeof(SolvaRexData.GameDataReference<TheWallData.Data.QuizzPoolData>))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SolvaRexData.GameDataReference<TheWallData.Data.QuizzPoolData>), reference.GetType());
		}
		TheWallData.Data.QuizzPoolData data = reference.Data;
		if (data != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(data, writer);
			WriteGameData(data, writer);
			ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
		}
	}
	/// <summary>
	/// Reads a QuizzPoolData reference. If field 1 is repeated, each later body is merged into the
	/// Data produced by the earlier one.
	/// </summary>
	private static SolvaRexData.GameDataReference<TheWallData.Data.QuizzPoolData> ReadGameDataReferenceOfQuizzPoolData(SolvaRexData.GameDataReference<TheWallData.Data.QuizzPoolData> reference, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
			}
			else
			{
				if (reference == null)
				{
					SolvaRexData.GameDataReference<TheWallData.Data.QuizzPoolData> instance = new GameDataReference<TheWallData.Data.QuizzPoolData>();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
					reference = instance;
				}
				TheWallData.Data.QuizzPoolData existing = reference.Data;
				ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
				TheWallData.Data.QuizzPoolData read = (TheWallData.Data.QuizzPoolData)ReadGameData(existing, reader);
				ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
				TheWallData.Data.QuizzPoolData value = read;
				if (value != null)
				{
					reference.Data = value;
				}
				continue;
			}
			if (reference == null)
			{
				SolvaRexData.GameDataReference<TheWallData.Data.QuizzPoolData> instance2 = new GameDataReference<TheWallData.Data.QuizzPoolData>();
				ProtoBuf.ProtoReader.NoteObject(instance2, reader);
				reference = instance2;
			}
			reader.SkipField();
		}
		if (reference == null)
		{
			SolvaRexData.GameDataReference<TheWallData.Data.QuizzPoolData> instance3 = new GameDataReference<TheWallData.Data.QuizzPoolData>();
			ProtoBuf.ProtoReader.NoteObject(instance3, reader);
			reference = instance3;
		}
		return reference;
	}
	/// <summary>
	/// QuestData writer: nothing is written for a null Data, otherwise field 1 wraps the body from
	/// WriteGameData.
	/// </summary>
	private static void WriteReferenceData(SolvaRexData.GameDataReference<TheWallData.Data.QuestData> reference, ProtoBuf.ProtoWriter writer)
	{
		if (reference.GetType() != typeof(SolvaRexData.GameDataReference<TheWallData.Data.QuestData>))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SolvaRexData.GameDataReference<TheWallData.Data.QuestData>), reference.GetType());
		}
		TheWallData.Data.QuestData data = reference.Data;
		if (data != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(data, writer);
			WriteGameData(data, writer);
			ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
		}
	}
	/// <summary>
	/// Reads a QuestData reference with the same rules as the other reference readers.
	/// </summary>
	private static SolvaRexData.GameDataReference<TheWallData.Data.QuestData> ReadGameDataReferenceOfQuestData(SolvaRexData.GameDataReference<TheWallData.Data.QuestData> reference, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
			}
			else
			{
				if (reference == null)
				{
					SolvaRexData.GameDataReference<TheWallData.Data.QuestData> instance = new GameDataReference<TheWallData.Data.QuestData>();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
					reference = instance;
				}
				TheWallData.Data.QuestData existing = reference.Data;
				ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
				TheWallData.Data.QuestData read = (TheWallData.Data.QuestData)ReadGameData(existing, reader);
				ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
				TheWallData.Data.QuestData value = read;
				if (value != null)
				{
					reference.Data = value;
				}
				continue;
			}
			if (reference == null)
			{
				SolvaRexData.GameDataReference<TheWallData.Data.QuestData> instance2 = new GameDataReference<TheWallData.Data.QuestData>();
				ProtoBuf.ProtoReader.NoteObject(instance2, reader);
				reference = instance2;
			}
			reader.SkipField();
		}
		if (reference == null)
		{
			SolvaRexData.GameDataReference<TheWallData.Data.QuestData> instance3 = new GameDataReference<TheWallData.Data.QuestData>();
			ProtoBuf.ProtoReader.NoteObject(instance3, reader);
			reference = instance3;
		}
		return reference;
	}
	/// <summary>
	/// ObjectiveData writer, the last of the reference writers here, identical in layout to the
	/// others.
	/// </summary>
	private static void WriteReferenceData(SolvaRexData.GameDataReference<TheWallData.Data.ObjectiveData> reference, ProtoBuf.ProtoWriter writer)
	{
		if (reference.GetType() != typeof(SolvaRexData.GameDataReference<TheWallData.Data.ObjectiveData>))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SolvaRexData.GameDataReference<TheWallData.Data.ObjectiveData>), reference.GetType());
		}
		TheWallData.Data.ObjectiveData data = reference.Data;
		if (data != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(data, writer);
			WriteGameData(data, writer);
			ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
		}
	}
	/// <summary>
	/// Reads an ObjectiveData reference. Unknown fields are skipped, so only field 1 affects the
	/// result.
	/// </summary>
	private static SolvaRexData.GameDataReference<TheWallData.Data.ObjectiveData> ReadGameDataReferenceOfObjectiveData(SolvaRexData.GameDataReference<TheWallData.Data.ObjectiveData> reference, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
			}
			else
			{
				if (reference == null)
				{
					SolvaRexData.GameDataReference<TheWallData.Data.ObjectiveData> instance = new GameDataReference<TheWallData.Data.ObjectiveData>();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
					reference = instance;
				}
				TheWallData.Data.ObjectiveData existing = reference.Data;
				ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
				TheWallData.Data.ObjectiveData read = (TheWallData.Data.ObjectiveData)ReadGameData(existing, reader);
				ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
				TheWallData.Data.ObjectiveData value = read;
				if (value != null)
				{
					reference.Data = value;
				}
				continue;
			}
			if (reference == null)
			{
				SolvaRexData.GameDataReference<TheWallData.Data.ObjectiveData> instance2 = new GameDataReference<TheWallData.Data.ObjectiveData>();
				ProtoBuf.ProtoReader.NoteObject(instance2, reader);
				reference = instance2;
			}
			reader.SkipField();
		}
		if (reference == null)
		{
			SolvaRexData.GameDataReference<TheWallData.Data.ObjectiveData> instance3 = new GameDataReference<TheWallData.Data.ObjectiveData>();
			ProtoBuf.ProtoReader.NoteObject(instance3, reader);
			reference = instance3;
		}
		return reference;
	}
	/// <summary>
	/// Writes SoundData as up to four string fields, numbered 1 to 4 in the order WwiseName,
	/// SwitchGroup, Switch, SoundPath. A null string is left out entirely, so after a read back
	/// that property keeps whatever new SoundData() gave it.
	/// </summary>
	private static void WriteSoundData(Framework.Data.SoundData item, ProtoBuf.ProtoWriter writer)
	{
		if (item.GetType() != typeof(Framework.Data.SoundData))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Framework.Data.SoundData), item.GetType());
		}
		string wwiseName = item.WwiseName;
		if (wwiseName != null)
		{
			// For example, a WwiseName of "abc" is written as tag 10, length 3, then the three
			// UTF-8 bytes, five bytes in all.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(wwiseName, writer);
		}
		string switchGroup = item.SwitchGroup;
		if (switchGroup != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(switchGroup, writer);
		}
		string @switch = item.Switch;
		if (@switch != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(@switch, writer);
		}
		string soundPath = item.SoundPath;
		if (soundPath != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(soundPath, writer);
		}
	}
	/// <summary>
	/// Reads SoundData fields 1 to 4 back into the properties WriteSoundData takes them from. The
	/// chained "if (field != n)" blocks work as a switch on the field number: each case creates the
	/// item if needed, stores its value and continues the loop.
	/// </summary>
	private static Framework.Data.SoundData ReadSoundData(Framework.Data.SoundData item, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// One local is reused for all four string fields because each branch either stores it
			// or drops it before continuing.
			string text;
			if (field != 1)
			{
			}
			else
			{
				if (item == null)
				{
					Framework.Data.SoundData instance = new Framework.Data.SoundData();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
					item = instance;
				}
				text = reader.ReadString();
				// Only a non-null string overwrites the property. If a field number appears twice,
				// the later value wins: field 3 read as "a" and then "b" leaves Switch as "b".
				if (text != null)
				{
					item.WwiseName = text;
				}
				continue;
			}
			if (field != 2)
			{
			}
			else
			{
				if (item == null)
				{
					Framework.Data.SoundData instance2 = new Framework.Data.SoundData();
					ProtoBuf.ProtoReader.NoteObject(instance2, reader);
					item = instance2;
				}
				text = reader.ReadString();
				if (text != null)
				{
					item.SwitchGroup = text;
				}
				continue;
			}
			if (field != 3)
			{
			}
			else
			{
				if (item == null)
				{
					Framework.Data.SoundData instance3 = new Framework.Data.SoundData();
					ProtoBuf.ProtoReader.NoteObject(instance3, reader);
					item = instance3;
				}
				text = reader.ReadString();
				if (text != null)
				{
					item.Switch = text;
				}
				continue;
			}
			if (field != 4)
			{
			}
			else
			{
				if (item == null)
				{
					Framework.Data.SoundData instance4 = new Framework.Data.SoundData();
					ProtoBuf.ProtoReader.NoteObject(instance4, reader);
					item = instance4;
				}
				text = reader.ReadString();
				if (text != null)
				{
					item.SoundPath = text;
				}
				continue;
			}
			// Any field number other than 1 to 4 is skipped by its wire type after the item is
			// ensured, so the loop continues through to the end of the message.
			if (item == null)
			{
				Framework.Data.SoundData instance5 = new Framework.Data.SoundData();
				ProtoBuf.ProtoReader.NoteObject(instance5, reader);
				item = instance5;
			}
			reader.SkipField();
		}
		// Covers an empty message, which yields a SoundData with only its constructor defaults.
		if (item == null)
		{
			Framework.Data.SoundData instance6 = new Framework.Data.SoundData();
			ProtoBuf.ProtoReader.NoteObject(instance6, reader);
			item = instance6;
		}
		return item;
	}
	/// <summary>
	/// Writes Achievement: Id only when it is not null, then PercentCompleted and Reported every
	/// time, even at 0.0 and false. There is no exact-type check here, unlike most writers in this
	/// class, so a derived instance is written with just these three fields.
	/// </summary>
	private static void WriteAchievement(Framework.SocialManagement.Achievement item, ProtoBuf.ProtoWriter writer)
	{
		string id = item.Id;
		if (id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(id, writer);
		}
		double percentCompleted = item.PercentCompleted;
		// Field 2 uses Fixed64: the tag is (2 << 3) | 1 = 17, followed by the eight bytes of the
		// IEEE 754 double. A value such as 50.0 therefore always takes nine bytes.
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed64, writer);
		ProtoBuf.ProtoWriter.WriteDouble(percentCompleted, writer);
		bool reported = item.Reported;
		// Field 3 is a varint with tag 24, followed by 0 or 1, so the flag always costs two bytes.
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(reported, writer);
	}
	/// <summary>
	/// Reads the three Achievement fields. Missing fields leave the current values unchanged, which
	/// on a new instance means the constructor defaults.
	/// </summary>
	private static Framework.SocialManagement.Achievement ReadAchievement(Framework.SocialManagement.Achievement item, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
			}
			else
			{
				if (item == null)
				{
					Framework.SocialManagement.Achievement instance = new Framework.SocialManagement.Achievement();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
					item = instance;
				}
				string id = reader.ReadString();
				if (id != null)
				{
					item.Id = id;
				}
				continue;
			}
			if (field != 2)
			{
			}
			else
			{
				if (item == null)
				{
					Framework.SocialManagement.Achievement instance2 = new Framework.SocialManagement.Achievement();
					ProtoBuf.ProtoReader.NoteObject(instance2, reader);
					item = instance2;
				}
				// ReadDouble expects the Fixed64 wire type that WriteAchievement uses for field 2.
				double percentCompleted = reader.ReadDouble();
				item.PercentCompleted = percentCompleted;
				continue;
			}
			if (field != 3)
			{
			}
			else
			{
				if (item == null)
				{
					Framework.SocialManagement.Achievement instance3 = new Framework.SocialManagement.Achievement();
					ProtoBuf.ProtoReader.NoteObject(instance3, reader);
					item = instance3;
				}
				// ReadBoolean reads the varint written for field 3.
				bool reported = reader.ReadBoolean();
				item.Reported = reported;
				continue;
			}
			if (item == null)
			{
				Framework.SocialManagement.Achievement instance4 = new Framework.SocialManagement.Achievement();
				ProtoBuf.ProtoReader.NoteObject(instance4, reader);
				item = instance4;
			}
			reader.SkipField();
		}
		if (item == null)
		{
			Framework.SocialManagement.Achievement instance5 = new Framework.SocialManagement.Achievement();
			ProtoBuf.ProtoReader.NoteObject(instance5, reader);
			item = instance5;
		}
		return item;
	}
	/// <summary>
	/// Writes TELVETOBehaviorModel as one optional string field 1 taken from Type, after the same
	/// exact-type check as the other writers.
	/// </summary>
	private static void WriteTELVETOBehaviorModel(Framework.ValvaLin.TELVETOBehaviorModel item, ProtoBuf.ProtoWriter writer)
	{
		if (item.GetType() != typeof(Framework.ValvaLin.TELVETOBehaviorModel))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Framework.ValvaLin.TELVETOBehaviorModel), item.GetType());
		}
		string type = item.Type;
		if (type != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(type, writer);
		}
	}
	/// <summary>
	/// Reads field 1 into Type and skips anything else. An empty message gives a new model whose
	/// Type is not set by this method.
	/// </summary>
	private static Framework.ValvaLin.TELVETOBehaviorModel ReadTELVETOBehaviorModel(Framework.ValvaLin.TELVETOBehaviorModel item, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
			}
			else
			{
				if (item == null)
				{
					Framework.ValvaLin.TELVETOBehaviorModel instance = new Framework.ValvaLin.TELVETOBehaviorModel();
					ProtoBuf.ProtoReader.NoteObject(instance, reader);
					item = instance;
				}
				string type = reader.ReadString();
				if (type != null)
				{
					item.Type = type;
				}
				continue;
			}
			if (item == null)
			{
				Framework.ValvaLin.TELVETOBehaviorModel instance2 = new Framework.ValvaLin.TELVETOBehaviorModel();
				ProtoBuf.ProtoReader.NoteObject(instance2, reader);
				item = instance2;
			}
			reader.SkipField();
		}
		if (item == null)
		{
			Framework.ValvaLin.TELVETOBehaviorModel instance3 = new Framework.ValvaLin.TELVETOBehaviorModel();
			ProtoBuf.ProtoReader.NoteObject(instance3, reader);
			item = instance3;
		}
		return item;
	}
	/// <summary>
	/// Writes TELVETOButtonModel as fields 1 to 15. The six string fields are left out when null,
	/// while TextSize, the three enums and the other five integers are always written, even when
	/// zero.
	/// </summary>
	private static void WriteTELVETOButtonModel(Framework.ValvaLin.TELVETOButtonModel item, ProtoBuf.ProtoWriter writer)
	{
		if (item.GetType() != typeof(Framework.ValvaLin.TELVETOButtonModel))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Framework.ValvaLin.TELVETOButtonModel), item.GetType());
		}
		string text = item.Text;
		if (text != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(text, writer);
		}
		string textColor = item.TextColor;
		if (textColor != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(textColor, writer);
		}
		string fontPath = item.FontPath;
		if (fontPath != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(fontPath, writer);
		}
		int textSize = item.TextSize;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		// Int32 values are written as varints. A small size such as 24 takes one byte after tag
		// 32, but a negative value is sign-extended to 64 bits and takes ten bytes.
		ProtoBuf.ProtoWriter.WriteInt32(textSize, writer);
		// The tag is written before the switch, and each enum member is mapped explicitly to a
		// wire number (TopLeft 0, Middle 1, BottomRight 2). The file format therefore depends on
		// this table, not on the declared order of the members. Any other value raises
		// ThrowEnumException.
		Framework.ValvaLin.TELVETOTextAlignment textAlignment = item.TextAlignment;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		switch (textAlignment)
		{
		case Framework.ValvaLin.TELVETOTextAlignment.TopLeft:
			ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			break;
		case Framework.ValvaLin.TELVETOTextAlignment.Middle:
			ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
		case Framework.ValvaLin.TELVETOTextAlignment.BottomRight:
			ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, textAlignment);
			break;
		}
		// Overflow maps Normal, ShrinkContent, ClampContent and ResizeHeight to 0 to 3. For
		// example, ClampContent is written as tag 48 followed by the byte 2.
		Framework.ValvaLin.TELVETOLabelOverflow overflow = item.Overflow;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
		switch (overflow)
		{
		case Framework.ValvaLin.TELVETOLabelOverflow.Normal:
			ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			break;
		case Framework.ValvaLin.TELVETOLabelOverflow.ShrinkContent:
			ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
		case Framework.ValvaLin.TELVETOLabelOverflow.ClampContent:
			ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
		case Framework.ValvaLin.TELVETOLabelOverflow.ResizeHeight:
			ProtoBuf.ProtoWriter.WriteInt32(3, writer);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, overflow);
			break;
		}
		// The gradient and stroke colors are strings in fields 7 to 9, each left out when null,
		// like the text fields above.
		string topGradientColor = item.TopGradientColor;
		if (topGradientColor != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(topGradientColor, writer);
		}
		string bottomGradientColor = item.BottomGradientColor;
		if (bottomGradientColor != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(bottomGradientColor, writer);
		}
		string strokeOrShadowColor = item.StrokeOrShadowColor;
		if (strokeOrShadowColor != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(strokeOrShadowColor, writer);
		}
		// Effect maps Normal, Outline and Shadow to 0 to 2 under tag 80. Any unlisted value
		// throws, just as with the two enums above.
		Framework.ValvaLin.TELVETOLabelEffect effect = item.Effect;
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
		switch (effect)
		{
		case Framework.ValvaLin.TELVETOLabelEffect.Normal:
			ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			break;
		case Framework.ValvaLin.TELVETOLabelEffect.Outline:
			ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
		case Framework.ValvaLin.TELVETOLabelEffect.Shadow:
			ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, effect);
			break;
		}
		// Fields 11 and 12 come from effectX and effectY and are written on every call, so a zero
		// offset still costs two bytes each.
		int effectX = item.effectX;
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(effectX, writer);
		int effectY = item.effectY;
		ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(effectY, writer);
		// SpaceX and SpaceY go out as fields 13 and 14, with tags 104 and 112.
		int spaceX = item.SpaceX;
		ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(spaceX, writer);
		int spaceY = item.SpaceY;
		ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(spaceY, writer);
		// Field 15's tag is 15 << 3 = 120, which still fits in one byte. Field numbers from 16
		// upward would need a two-byte tag.
		int maxLine = item.MaxLine;
		ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(maxLine, writer);
	}
}
