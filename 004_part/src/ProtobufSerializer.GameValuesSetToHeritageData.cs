/*
 * Serializes and deserializes GameValuesSet, GemPackData, GenericResource and HeritageData with
 * protobuf-net's ProtoWriter and ProtoReader, one Write/Read pair per type inside the
 * ProtobufSerializer type model. Each writer first rejects subtypes, then emits fields in
 * ascending field-number order and omits null references. Nested messages and list elements are
 * framed with StartSubItem/EndSubItem, and their bodies are handed to other writers and readers of
 * this class such as WriteGameData, WriteTimeData and WriteGameDataReference. Each reader loops
 * until ReadFieldHeader returns 0, creates the target lazily when none is passed, registers it
 * with NoteObject and skips unrecognised field numbers. An empty message still yields a new
 * instance rather than null.
 */
using TheWallData.Data;
using SolvaRexData;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Writes each element of groupValue as its own field-1 entry; a null list and an empty list
	/// both write nothing, so the two look the same on the wire.
	/// </summary>
	private static void WriteGameValuesSet(GameValuesSet a, ProtoWriter b)
	{
		// Only the exact type is accepted, because members of a derived type would not be written;
		// a subclass instance throws instead.
		if (a.GetType() != typeof(GameValuesSet))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GameValuesSet), a.GetType());
		}
		List<GameValues> groupValue = a.groupValue;
		if (groupValue == null)
		{
			return;
		}
		using (List<GameValues>.Enumerator enumerator = groupValue.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				GameValues gameValues = enumerator.Current;
				// A repeated, unpacked field gets one header per element, so three GameValues
				// produce three separate field-1 entries.
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				// StartSubItem opens a length-prefixed block that EndSubItem closes once
				// WriteGameData has written the element body; each token must go back to its
				// matching EndSubItem.
				SubItemToken token = ProtoWriter.StartSubItem(gameValues, b);
				WriteGameData(gameValues, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
	}

	/// <summary>
	/// Fills a when one is passed, otherwise creates the set on the first field read; every field
	/// number other than 1 is skipped, and the return value is never null.
	/// </summary>
	private static GameValuesSet ReadGameValuesSet(GameValuesSet a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (a == null)
				{
					GameValuesSet obj = new GameValuesSet();
					// NoteObject registers the newly created instance with the reader before any
					// of its fields are read.
					ProtoReader.NoteObject(obj, b);
					a = obj;
				}
				b.SkipField();
				continue;
			}
			if (a == null)
			{
				GameValuesSet obj2 = new GameValuesSet();
				ProtoReader.NoteObject(obj2, b);
				a = obj2;
			}
			// list2 keeps the original reference so that, after reading, the member is assigned
			// only when a new list had to be created.
			List<GameValues> list = a.groupValue;
			List<GameValues> list2 = list;
			if (list == null)
			{
				list = new List<GameValues>();
			}
			// The field number is saved so the do-while keeps consuming consecutive entries of
			// field 1; TryReadFieldHeader advances only when the next header has that same number.
			int fieldNumber = b.FieldNumber;
			do
			{
				List<GameValues> obj3 = list;
				SubItemToken token = ProtoReader.StartSubItem(b);
				// Passing null makes ReadGameData create each element, and the cast through object
				// throws unless it returns a GameValues.
				GameValues item = (GameValues)((object)ReadGameData(null, b));
				ProtoReader.EndSubItem(token, b);
				obj3.Add(item);
			}
			while (b.TryReadFieldHeader(fieldNumber));
			// When the existing list was reused, elements were appended in place and nothing is
			// assigned; for example, an existing list of 2 plus 3 entries read here ends with 5
			// items.
			list2 = ((list2 != list) ? list : null);
			if (list2 != null)
			{
				a.groupValue = list2;
			}
		}
		// With no fields at all and no instance passed in, a is still null here, so a blank set is
		// created and registered.
		if (a == null)
		{
			GameValuesSet obj4 = new GameValuesSet();
			ProtoReader.NoteObject(obj4, b);
			a = obj4;
		}
		return a;
	}

	/// <summary>
	/// No members are written for GemPackData, so apart from the subtype check its message body is
	/// always empty.
	/// </summary>
	private static void WriteGemPackData(GemPackData a, ProtoWriter b)
	{
		if (a.GetType() != typeof(GemPackData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GemPackData), a.GetType());
		}
	}

	/// <summary>
	/// Every field number counts as unknown and is skipped; the result is the passed instance or a
	/// new one.
	/// </summary>
	private static GemPackData ReadGemPackData(GemPackData a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
				if (a == null)
				{
					GemPackData obj = new GemPackData();
					ProtoReader.NoteObject(obj, b);
					a = obj;
				}
				b.SkipField();
				continue;
		}
		if (a == null)
		{
			GemPackData obj2 = new GemPackData();
			ProtoReader.NoteObject(obj2, b);
			a = obj2;
		}
		return a;
	}

	/// <summary>
	/// Fields 3, 4, 5, 7 and 13 are value types and are always written, even when zero; strings,
	/// expirationDate and the two lists are written only when non-null.
	/// </summary>
	private static void WriteGenericResource(GenericResource a, ProtoWriter b)
	{
		if (a.GetType() != typeof(GenericResource))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GenericResource), a.GetType());
		}
		string name = a.name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(name, b);
		}
		string iconName = a.iconName;
		if (iconName != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(iconName, b);
		}
		float coinsConversionRate = a.coinsConversionRate;
		// Fixed32 stores the float in exactly four bytes, whatever its value.
		ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, b);
		ProtoWriter.WriteSingle(coinsConversionRate, b);
		int maxCapacity = a.maxCapacity;
		// Variant encoding takes one byte for small non-negative values, for example a maxCapacity
		// of 100.
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(maxCapacity, b);
		float gemsConversionRate = a.gemsConversionRate;
		ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, b);
		ProtoWriter.WriteSingle(gemsConversionRate, b);
		string prefabName = a.prefabName;
		if (prefabName != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, b);
			ProtoWriter.WriteString(prefabName, b);
		}
		GenericResourceType type = a.type;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
		// Each enum member is mapped explicitly to wire numbers 0 to 5; any other value, such as
		// an integer cast to GenericResourceType, reaches ThrowEnumException instead of being
		// written.
		switch (type)
		{
		case GenericResourceType.UNKNOWN:
			ProtoWriter.WriteInt32(0, b);
			break;
		case GenericResourceType.ARMOR_MATERIAL:
			ProtoWriter.WriteInt32(1, b);
			break;
		case GenericResourceType.EVO_MATERIAL:
			ProtoWriter.WriteInt32(2, b);
			break;
		case GenericResourceType.POTION_MATERIAL:
			ProtoWriter.WriteInt32(3, b);
			break;
		case GenericResourceType.DUNGEON_ITEM:
			ProtoWriter.WriteInt32(4, b);
			break;
		case GenericResourceType.LEADERBOARD_POINT:
			ProtoWriter.WriteInt32(5, b);
			break;
		default:
			ProtoWriter.ThrowEnumException(b, type);
			break;
		}
		string leaderboardID = a.leaderboardID;
		if (leaderboardID != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, b);
			ProtoWriter.WriteString(leaderboardID, b);
		}
		TimeData expirationDate = a.expirationDate;
		if (expirationDate != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, b);
			// expirationDate is written as a nested length-prefixed message whose body comes from
			// WriteTimeData.
			SubItemToken token = ProtoWriter.StartSubItem(expirationDate, b);
			WriteTimeData(expirationDate, b);
			ProtoWriter.EndSubItem(token, b);
		}
		List<GameDataReference<GachaData>> foundInGacha = a.foundInGacha;
		if (foundInGacha != null)
		{
			using (List<GameDataReference<GachaData>>.Enumerator enumerator = foundInGacha.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					GameDataReference<GachaData> gameDataReference = enumerator.Current;
					// Each gacha reference becomes its own field-10 entry, framed the same way as
					// the elements in WriteGameValuesSet.
					ProtoWriter.WriteFieldHeader(10, WireType.String, b);
					SubItemToken token2 = ProtoWriter.StartSubItem(gameDataReference, b);
					WriteGameDataReference(gameDataReference, b);
					ProtoWriter.EndSubItem(token2, b);
				}
			}
		}
		List<GameDataReference<CityData>> foundInCity = a.foundInCity;
		if (foundInCity != null)
		{
			using (List<GameDataReference<CityData>>.Enumerator enumerator2 = foundInCity.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					GameDataReference<CityData> gameDataReference2 = enumerator2.Current;
					// City references follow the same per-element pattern under field 11.
					ProtoWriter.WriteFieldHeader(11, WireType.String, b);
					SubItemToken token3 = ProtoWriter.StartSubItem(gameDataReference2, b);
					WriteGameDataReference(gameDataReference2, b);
					ProtoWriter.EndSubItem(token3, b);
				}
			}
		}
		string customHuntAdvice = a.customHuntAdvice;
		if (customHuntAdvice != null)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, b);
			ProtoWriter.WriteString(customHuntAdvice, b);
		}
		int rarity = a.rarity;
		ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
		ProtoWriter.WriteInt32(rarity, b);
		string rarityString = a.rarityString;
		if (rarityString != null)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.String, b);
			ProtoWriter.WriteString(rarityString, b);
		}
	}

	/// <summary>
	/// Every case creates the instance before setting its member, so fields arriving in any order
	/// land on the same object; if a scalar field appears twice, the later value overwrites the
	/// earlier one.
	/// </summary>
	private static GenericResource ReadGenericResource(GenericResource a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (a == null)
				{
					GenericResource obj5 = new GenericResource();
					ProtoReader.NoteObject(obj5, b);
					a = obj5;
				}
				string text5 = b.ReadString();
				// A null string from the reader leaves any existing name in place.
				if (text5 != null)
				{
					a.name = text5;
				}
				break;
			}
			case 2:
			{
				if (a == null)
				{
					GenericResource obj3 = new GenericResource();
					ProtoReader.NoteObject(obj3, b);
					a = obj3;
				}
				string text3 = b.ReadString();
				if (text3 != null)
				{
					a.iconName = text3;
				}
				break;
			}
			case 3:
			{
				if (a == null)
				{
					GenericResource obj4 = new GenericResource();
					ProtoReader.NoteObject(obj4, b);
					a = obj4;
				}
				// The float is read with ReadSingle, matching the Fixed32 encoding the writer uses
				// for field 3.
				float coinsConversionRate = b.ReadSingle();
				a.coinsConversionRate = coinsConversionRate;
				break;
			}
			case 4:
			{
				if (a == null)
				{
					GenericResource obj6 = new GenericResource();
					ProtoReader.NoteObject(obj6, b);
					a = obj6;
				}
				int maxCapacity = b.ReadInt32();
				a.maxCapacity = maxCapacity;
				break;
			}
			case 5:
			{
				if (a == null)
				{
					GenericResource obj2 = new GenericResource();
					ProtoReader.NoteObject(obj2, b);
					a = obj2;
				}
				float gemsConversionRate = b.ReadSingle();
				a.gemsConversionRate = gemsConversionRate;
				break;
			}
			case 6:
			{
				if (a == null)
				{
					GenericResource obj7 = new GenericResource();
					ProtoReader.NoteObject(obj7, b);
					a = obj7;
				}
				string text = b.ReadString();
				if (text != null)
				{
					a.prefabName = text;
				}
				break;
			}
			case 7:
			{
				if (a == null)
				{
					GenericResource obj8 = new GenericResource();
					ProtoReader.NoteObject(obj8, b);
					a = obj8;
				}
				// Wire numbers 0 to 5 map back to the same members the writer uses; any other
				// number throws rather than storing an undefined enum value.
				int typeValue = b.ReadInt32();
				switch (typeValue)
				{
				case 0:
					a.type = GenericResourceType.UNKNOWN;
					break;
				case 1:
					a.type = GenericResourceType.ARMOR_MATERIAL;
					break;
				case 2:
					a.type = GenericResourceType.EVO_MATERIAL;
					break;
				case 3:
					a.type = GenericResourceType.POTION_MATERIAL;
					break;
				case 4:
					a.type = GenericResourceType.DUNGEON_ITEM;
					break;
				case 5:
					a.type = GenericResourceType.LEADERBOARD_POINT;
					break;
				default:
					b.ThrowEnumException(typeof(GenericResourceType), typeValue);
					break;
				}
				break;
			}
			case 8:
			{
				if (a == null)
				{
					GenericResource obj9 = new GenericResource();
					ProtoReader.NoteObject(obj9, b);
					a = obj9;
				}
				string text2 = b.ReadString();
				if (text2 != null)
				{
					a.leaderboardID = text2;
				}
				break;
			}
			case 9:
			{
				if (a == null)
				{
					GenericResource obj10 = new GenericResource();
					ProtoReader.NoteObject(obj10, b);
					a = obj10;
				}
				// The existing expirationDate is handed to ReadTimeData to be filled, and the
				// member is replaced only when a non-null result comes back.
				TimeData timeData = a.expirationDate;
				SubItemToken token = ProtoReader.StartSubItem(b);
				TimeData timeData2 = ReadTimeData(timeData, b);
				ProtoReader.EndSubItem(token, b);
				TimeData timeData3 = timeData2;
				if (timeData3 != null)
				{
					a.expirationDate = timeData3;
				}
				break;
			}
			case 10:
			{
				if (a == null)
				{
					GenericResource obj11 = new GenericResource();
					ProtoReader.NoteObject(obj11, b);
					a = obj11;
				}
				// This uses the same list-merge scheme as ReadGameValuesSet; if field-10 entries
				// are split by other fields, this case runs again and appends to the same list.
				List<GameDataReference<GachaData>> list = a.foundInGacha;
				List<GameDataReference<GachaData>> list2 = list;
				if (list == null)
				{
					list = new List<GameDataReference<GachaData>>();
				}
				int fieldNumber = b.FieldNumber;
				do
				{
					List<GameDataReference<GachaData>> obj13 = list;
					SubItemToken token = ProtoReader.StartSubItem(b);
					GameDataReference<GachaData> item = (GameDataReference<GachaData>)((object)ReadGameDataReference(null, b));
					ProtoReader.EndSubItem(token, b);
					obj13.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				list2 = ((list2 != list) ? list : null);
				if (list2 != null)
				{
					a.foundInGacha = list2;
				}
				break;
			}
			case 11:
			{
				if (a == null)
				{
					GenericResource obj14 = new GenericResource();
					ProtoReader.NoteObject(obj14, b);
					a = obj14;
				}
				// foundInCity is merged the same way, with entries from separate runs of field 11
				// added to one list.
				List<GameDataReference<CityData>> list3 = a.foundInCity;
				List<GameDataReference<CityData>> list4 = list3;
				if (list3 == null)
				{
					list3 = new List<GameDataReference<CityData>>();
				}
				int fieldNumber = b.FieldNumber;
				do
				{
					List<GameDataReference<CityData>> obj15 = list3;
					SubItemToken token = ProtoReader.StartSubItem(b);
					GameDataReference<CityData> item = (GameDataReference<CityData>)((object)ReadGameDataReference(null, b));
					ProtoReader.EndSubItem(token, b);
					obj15.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				list4 = ((list4 != list3) ? list3 : null);
				if (list4 != null)
				{
					a.foundInCity = list4;
				}
				break;
			}
			case 12:
			{
				if (a == null)
				{
					GenericResource obj12 = new GenericResource();
					ProtoReader.NoteObject(obj12, b);
					a = obj12;
				}
				string text4 = b.ReadString();
				if (text4 != null)
				{
					a.customHuntAdvice = text4;
				}
				break;
			}
			case 13:
			{
				if (a == null)
				{
					GenericResource obj16 = new GenericResource();
					ProtoReader.NoteObject(obj16, b);
					a = obj16;
				}
				int rarity = b.ReadInt32();
				a.rarity = rarity;
				break;
			}
			case 14:
			{
				if (a == null)
				{
					GenericResource obj = new GenericResource();
					ProtoReader.NoteObject(obj, b);
					a = obj;
				}
				string text6 = b.ReadString();
				if (text6 != null)
				{
					a.rarityString = text6;
				}
				break;
			}
			// Unknown field numbers are skipped only after the instance exists, so a message
			// holding only unknown fields still returns an object.
			default:
			{
				if (a == null)
				{
					GenericResource obj17 = new GenericResource();
					ProtoReader.NoteObject(obj17, b);
					a = obj17;
				}
				b.SkipField();
				break;
			}
			}
		}
		// An empty message with no instance passed in reaches this point with a null, so a default
		// GenericResource is created and registered.
		if (a == null)
		{
			GenericResource obj18 = new GenericResource();
			ProtoReader.NoteObject(obj18, b);
			a = obj18;
		}
		return a;
	}

	/// <summary>
	/// HeritageData consists of four optional strings in fields 1 to 4, and each is omitted when
	/// null.
	/// </summary>
	private static void WriteHeritageData(HeritageData a, ProtoWriter b)
	{
		if (a.GetType() != typeof(HeritageData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(HeritageData), a.GetType());
		}
		string name = a.name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(name, b);
		}
		string color = a.color;
		if (color != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(color, b);
		}
		string symbolID = a.symbolID;
		if (symbolID != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(symbolID, b);
		}
		string symbolColor = a.symbolColor;
		if (symbolColor != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(symbolColor, b);
		}
	}

	/// <summary>
	/// Reads the four strings back; on a passed instance, a field that is absent from the message
	/// leaves its member unchanged.
	/// </summary>
	private static HeritageData ReadHeritageData(HeritageData a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (a == null)
				{
					HeritageData obj2 = new HeritageData();
					ProtoReader.NoteObject(obj2, b);
					a = obj2;
				}
				string text = b.ReadString();
				if (text != null)
				{
					a.name = text;
				}
				break;
			}
			case 2:
			{
				if (a == null)
				{
					HeritageData obj3 = new HeritageData();
					ProtoReader.NoteObject(obj3, b);
					a = obj3;
				}
				string text2 = b.ReadString();
				if (text2 != null)
				{
					a.color = text2;
				}
				break;
			}
			case 3:
			{
				if (a == null)
				{
					HeritageData obj5 = new HeritageData();
					ProtoReader.NoteObject(obj5, b);
					a = obj5;
				}
				string text4 = b.ReadString();
				if (text4 != null)
				{
					a.symbolID = text4;
				}
				break;
			}
			case 4:
			{
				if (a == null)
				{
					HeritageData obj4 = new HeritageData();
					ProtoReader.NoteObject(obj4, b);
					a = obj4;
				}
				string text3 = b.ReadString();
				if (text3 != null)
				{
					a.symbolColor = text3;
				}
				break;
			}
			default:
			{
				if (a == null)
				{
					HeritageData obj = new HeritageData();
					ProtoReader.NoteObject(obj, b);
					a = obj;
				}
				// Any field number beyond 4 is skipped so that its bytes do not break reading of
				// the fields that follow.
				b.SkipField();
				break;
			}
			}
		}
		// An empty message with no instance passed in still produces a new, registered
		// HeritageData.
		if (a == null)
		{
			HeritageData obj6 = new HeritageData();
			ProtoReader.NoteObject(obj6, b);
			a = obj6;
		}
		return a;
	}
}
