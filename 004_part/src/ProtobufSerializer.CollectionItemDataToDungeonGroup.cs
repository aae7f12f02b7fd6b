/*
 * Converts collection, cost, crafting-slot and dungeon-group game data to and from the protobuf
 * wire format through protobuf-net's ProtoWriter and ProtoReader. Each Write method first rejects
 * any subtype of its declared type. It then emits every field that has a value under a fixed field
 * number, wrapping nested messages in StartSubItem/EndSubItem and handing them to WriteGameData,
 * WriteGameDataReference or WriteRewardData. Each Read method walks field headers until the reader
 * reports the end of the current message, and merges what it reads into the instance passed in, or
 * into one it creates and registers with NoteObject on first need. Repeated fields are written as
 * one header per element and read as runs of headers with the same number. Field numbers and enum
 * codes in a Write method must stay in step with its Read method, or stored data will no longer
 * round-trip.
 */
using SolvaRexData;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel {
	/// <summary>
	/// Merges a CollectionItemData message into instance, or into a new object if instance is null.
	/// Fields 1 to 3 are single references, 4 and 5 are lists of references, and 6 is a string; any
	/// other field number is skipped.
	/// </summary>
	private static global::TheWallData.Data.CollectionItemData ReadCollectionItemData(global::TheWallData.Data.CollectionItemData instance, ProtoReader reader) {
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, so this loop
		// consumes exactly one message body.
		while ((field = reader.ReadFieldHeader()) > 0) {
			SubItemToken token;
			GameDataReference<TheWallData.Data.HeroData> value;
			switch (field) {
			// Unknown field numbers still force the instance into existence, then SkipField
			// discards the payload so the reader stays aligned on the next header.
			default: {
				if (instance == null) {
					// Creating the object lazily and passing it to NoteObject straight away
					// registers it with the reader before any child data is read; the same block
					// repeats in every case.
					global::TheWallData.Data.CollectionItemData created = new global::TheWallData.Data.CollectionItemData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.SkipField();
				break;
			}
			case 1: {
				if (instance == null) {
					global::TheWallData.Data.CollectionItemData created = new global::TheWallData.Data.CollectionItemData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// The current reference is handed to ReadGameDataReference so it can be merged
				// into rather than replaced; the field only changes if a non-null result comes
				// back.
				GameDataReference<global::TheWallData.Data.HeroData> hero = instance.hero;
				// The token from StartSubItem marks the end of this length-delimited sub-message
				// and must be handed back to EndSubItem, which leaves the reader positioned after
				// it.
				token = ProtoReader.StartSubItem(reader);
				GameDataReference<global::TheWallData.Data.HeroData> readHero = (GameDataReference<global::TheWallData.Data.HeroData>)ReadGameDataReference(hero, reader);
				ProtoReader.EndSubItem(token, reader);
				value = readHero;
				if (value != null) {
					instance.hero = value;
				}
				break;
			}
			case 2: {
				if (instance == null) {
					global::TheWallData.Data.CollectionItemData created = new global::TheWallData.Data.CollectionItemData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				GameDataReference<global::TheWallData.Data.BeastData> beast = instance.beast;
				token = ProtoReader.StartSubItem(reader);
				GameDataReference<global::TheWallData.Data.BeastData> readBeast = (GameDataReference<global::TheWallData.Data.BeastData>)ReadGameDataReference(beast, reader);
				ProtoReader.EndSubItem(token, reader);
				GameDataReference<global::TheWallData.Data.BeastData> beastValue = readBeast;
				if (beastValue != null) {
					instance.beast = beastValue;
				}
				break;
			}
			case 3: {
				if (instance == null) {
					global::TheWallData.Data.CollectionItemData created = new global::TheWallData.Data.CollectionItemData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				GameDataReference<global::TheWallData.Data.LegionData> legion = instance.legion;
				token = ProtoReader.StartSubItem(reader);
				GameDataReference<global::TheWallData.Data.LegionData> readLegion = (GameDataReference<global::TheWallData.Data.LegionData>)ReadGameDataReference(legion, reader);
				ProtoReader.EndSubItem(token, reader);
				GameDataReference<global::TheWallData.Data.LegionData> legionValue = readLegion;
				if (legionValue != null) {
					instance.legion = legionValue;
				}
				break;
			}
			case 4: {
				if (instance == null) {
					global::TheWallData.Data.CollectionItemData created = new global::TheWallData.Data.CollectionItemData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// existing remembers whether the object already held a list; if it did, items are
				// appended to that same list in place, otherwise a fresh list is filled and
				// assigned afterwards.
				List<GameDataReference<global::TheWallData.Data.GachaData>> gachas = instance.foundInGacha;
				List<GameDataReference<global::TheWallData.Data.GachaData>> existing = gachas;
				if (gachas == null) {
					gachas = new List<GameDataReference<global::TheWallData.Data.GachaData>>();
				}
				// The header for the first element has already been read, so the do-while reads
				// that element before asking TryReadFieldHeader whether the next header carries
				// the same field number.
				int fieldNumber = reader.FieldNumber;
				do {
					List<GameDataReference<global::TheWallData.Data.GachaData>> target = gachas;
					token = ProtoReader.StartSubItem(reader);
					// Each element is read into a fresh reference and added as returned, with no
					// null check. Example: with no prior list and three back-to-back field-4
					// entries, a new list of 3 is built and assigned; with a prior list of 2, it
					// grows to 5 in place.
					GameDataReference<global::TheWallData.Data.GachaData> item = (GameDataReference<global::TheWallData.Data.GachaData>)ReadGameDataReference(null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				} while (reader.TryReadFieldHeader(fieldNumber));
				// When existing and the working list are the same object, the elements were
				// already appended in place, so the result is null and no assignment is made.
				List<GameDataReference<global::TheWallData.Data.GachaData>> assigned = (object)existing == gachas ? null : gachas;
				if (assigned != null) {
					instance.foundInGacha = assigned;
				}
				break;
			}
			case 5: {
				if (instance == null) {
					global::TheWallData.Data.CollectionItemData created = new global::TheWallData.Data.CollectionItemData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// Same run-and-merge handling as field 4, for the city references stored in
				// foundInCity. If field 5 entries appear in two separate runs, the second run
				// appends to the list the first run assigned.
				List<GameDataReference<global::TheWallData.Data.CityData>> cities = instance.foundInCity;
				List<GameDataReference<global::TheWallData.Data.CityData>> existing = cities;
				if (cities == null) {
					cities = new List<GameDataReference<global::TheWallData.Data.CityData>>();
				}
				int fieldNumber = reader.FieldNumber;
				do {
					List<GameDataReference<global::TheWallData.Data.CityData>> target = cities;
					token = ProtoReader.StartSubItem(reader);
					GameDataReference<global::TheWallData.Data.CityData> item = (GameDataReference<global::TheWallData.Data.CityData>)ReadGameDataReference(null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				} while (reader.TryReadFieldHeader(fieldNumber));
				List<GameDataReference<global::TheWallData.Data.CityData>> assigned = (object)existing == cities ? null : cities;
				if (assigned != null) {
					instance.foundInCity = assigned;
				}
				break;
			}
			case 6: {
				if (instance == null) {
					global::TheWallData.Data.CollectionItemData created = new global::TheWallData.Data.CollectionItemData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// A null string is not written back, so the earlier value stays in that case.
				string advice = reader.ReadString();
				if (advice != null) {
					instance.customHuntAdvice = advice;
				}
				break;
			}
			}
		}
		// An empty message never enters the loop, so a default CollectionItemData is created here;
		// the method therefore never returns null.
		if (instance == null) {
			global::TheWallData.Data.CollectionItemData created = new global::TheWallData.Data.CollectionItemData();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Writes reward as field 1, every element of items as field 2, and storyData as field 3. Null
	/// fields are omitted entirely, so the reader keeps whatever the target instance already held
	/// for them.
	/// </summary>
	private static void WriteCollectionLineData(global::TheWallData.Data.CollectionLineData instance, ProtoWriter writer) {
		// Only the exact CollectionLineData type is accepted; a subclass instance goes to
		// ThrowUnexpectedSubtype because this layout has no room for extra subclass fields.
		if (instance.GetType() != typeof(global::TheWallData.Data.CollectionLineData)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.CollectionLineData), instance.GetType());
		}
		global::TheWallData.Data.RewardData reward = instance.reward;
		SubItemToken token;
		if (reward != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			// Nested messages use WireType.String, the length-delimited wire type, with
			// StartSubItem/EndSubItem providing the length framing around WriteRewardData.
			token = ProtoWriter.StartSubItem(reward, writer);
			WriteRewardData(reward, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		List<global::TheWallData.Data.CollectionItemData> items = instance.items;
		// A null list writes nothing and an empty list also writes nothing, so a reader cannot
		// tell them apart. Each element gets its own field-2 header, which is the unpacked
		// repeated form that ReadCollectionLineData expects.
		if (items != null) {
			// The list enumerator is disposed in finally so that it is released even if writing an
			// element throws.
			List<global::TheWallData.Data.CollectionItemData>.Enumerator enumerator = items.GetEnumerator();
			try {
				while (enumerator.MoveNext()) {
					global::TheWallData.Data.CollectionItemData current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					token = ProtoWriter.StartSubItem(current, writer);
					// Elements go through WriteGameData, the general entry point, rather than a
					// type-specific writer.
					WriteGameData(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			} finally {
				((IDisposable)enumerator).Dispose();
			}
		}
		// Written last as field 3; it is read back by case 3 of ReadCollectionLineData.
		GameDataReference<global::TheWallData.Data.ShareStoryData> storyData = instance.storyData;
		if (storyData != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			token = ProtoWriter.StartSubItem(storyData, writer);
			WriteGameDataReference(storyData, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	/// <summary>
	/// Reads the three fields written by WriteCollectionLineData into instance, creating and
	/// registering it on demand.
	/// </summary>
	private static global::TheWallData.Data.CollectionLineData ReadCollectionLineData(global::TheWallData.Data.CollectionLineData instance, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			SubItemToken token;
			switch (field) {
			default: {
				if (instance == null) {
					global::TheWallData.Data.CollectionLineData created = new global::TheWallData.Data.CollectionLineData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.SkipField();
				break;
			}
			case 1: {
				if (instance == null) {
					global::TheWallData.Data.CollectionLineData created = new global::TheWallData.Data.CollectionLineData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// The existing reward is passed to ReadRewardData so its fields are merged into; a
				// null result leaves instance.reward untouched.
				global::TheWallData.Data.RewardData attribute = instance.reward;
				token = ProtoReader.StartSubItem(reader);
				global::TheWallData.Data.RewardData value = ReadRewardData(attribute, reader);
				ProtoReader.EndSubItem(token, reader);
				global::TheWallData.Data.RewardData reward = value;
				if (reward != null) {
					instance.reward = reward;
				}
				break;
			}
			case 2: {
				if (instance == null) {
					global::TheWallData.Data.CollectionLineData created = new global::TheWallData.Data.CollectionLineData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// List handling follows the same rule as ReadCollectionItemData: a list the object
				// already holds is extended in place, while a missing one is created, filled with
				// the whole run of field-2 entries, and then assigned.
				List<global::TheWallData.Data.CollectionItemData> items = instance.items;
				List<global::TheWallData.Data.CollectionItemData> existing = items;
				if (items == null) {
					items = new List<global::TheWallData.Data.CollectionItemData>();
				}
				int fieldNumber = reader.FieldNumber;
				do {
					List<global::TheWallData.Data.CollectionItemData> target = items;
					token = ProtoReader.StartSubItem(reader);
					// Each element is read through ReadGameData with a null target, so a new
					// object is created per entry and cast to CollectionItemData.
					global::TheWallData.Data.CollectionItemData item = (global::TheWallData.Data.CollectionItemData)ReadGameData(null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				} while (reader.TryReadFieldHeader(fieldNumber));
				List<global::TheWallData.Data.CollectionItemData> assigned = (object)existing == items ? null : items;
				if (assigned != null) {
					instance.items = assigned;
				}
				break;
			}
			case 3: {
				if (instance == null) {
					global::TheWallData.Data.CollectionLineData created = new global::TheWallData.Data.CollectionLineData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				GameDataReference<global::TheWallData.Data.ShareStoryData> reference = instance.storyData;
				token = ProtoReader.StartSubItem(reader);
				// The returned object is cast back to the generic reference type that the
				// storyData field uses.
				GameDataReference<global::TheWallData.Data.ShareStoryData> readReference = (GameDataReference<global::TheWallData.Data.ShareStoryData>)ReadGameDataReference(reference, reader);
				ProtoReader.EndSubItem(token, reader);
				GameDataReference<global::TheWallData.Data.ShareStoryData> storyData = readReference;
				if (storyData != null) {
					instance.storyData = storyData;
				}
				break;
			}
			}
		}
		// Covers a message with no fields, so callers always get a non-null CollectionLineData.
		if (instance == null) {
			global::TheWallData.Data.CollectionLineData created = new global::TheWallData.Data.CollectionLineData();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Writes only collectionGroups, one field-1 sub-message per group, each passed through
	/// WriteGameData; a null list produces an empty message.
	/// </summary>
	private static void WriteCollectionTreeData(global::TheWallData.Data.CollectionTreeData instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(global::TheWallData.Data.CollectionTreeData)) {
			// Exact-type check, as in the other Write methods; subclasses are rejected.
			TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.CollectionTreeData), instance.GetType());
		}
		List<global::TheWallData.Data.CollectionGroupData> collectionGroups = instance.collectionGroups;
		if (collectionGroups != null) {
			List<global::TheWallData.Data.CollectionGroupData>.Enumerator enumerator = collectionGroups.GetEnumerator();
			try {
				while (enumerator.MoveNext()) {
					global::TheWallData.Data.CollectionGroupData current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					WriteGameData(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			} finally {
				((IDisposable)enumerator).Dispose();
			}
		}
	}

	/// <summary>
	/// Reads field 1 as a run of CollectionGroupData sub-messages and skips all other fields.
	/// </summary>
	private static global::TheWallData.Data.CollectionTreeData ReadCollectionTreeData(global::TheWallData.Data.CollectionTreeData instance, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
			default: {
				if (instance == null) {
					global::TheWallData.Data.CollectionTreeData created = new global::TheWallData.Data.CollectionTreeData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.SkipField();
				break;
			}
			case 1: {
				if (instance == null) {
					global::TheWallData.Data.CollectionTreeData created = new global::TheWallData.Data.CollectionTreeData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// A list the object already holds is appended to in place; only a newly created
				// list gets assigned to collectionGroups.
				List<global::TheWallData.Data.CollectionGroupData> groups = instance.collectionGroups;
				List<global::TheWallData.Data.CollectionGroupData> existing = groups;
				if (groups == null) {
					groups = new List<global::TheWallData.Data.CollectionGroupData>();
				}
				int fieldNumber = reader.FieldNumber;
				do {
					List<global::TheWallData.Data.CollectionGroupData> target = groups;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::TheWallData.Data.CollectionGroupData item = (global::TheWallData.Data.CollectionGroupData)ReadGameData(null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				} while (reader.TryReadFieldHeader(fieldNumber));
				// Comparing with existing decides whether the assignment is needed; the cast to
				// object forces a plain reference comparison.
				List<global::TheWallData.Data.CollectionGroupData> value = (object)existing == groups ? null : groups;
				if (value != null) {
					instance.collectionGroups = value;
				}
				break;
			}
			}
		}
		if (instance == null) {
			global::TheWallData.Data.CollectionTreeData created = new global::TheWallData.Data.CollectionTreeData();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Writes currency, amount and paid on every call, followed by the optional genericResource,
	/// bundleID and trackingEventID fields when they are non-null.
	/// </summary>
	private static void WriteCostData(global::TheWallData.Data.CostData instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(global::TheWallData.Data.CostData)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.CostData), instance.GetType());
		}
		global::TheWallData.Data.Currencies currency = instance.currency;
		// The currency header is always written, so even NONE goes on the wire, as 0.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Each enum member is mapped to an explicit wire code from 0 to 10, so the stored number
		// does not depend on the enum's underlying values; for example GEMS is written as 3 and
		// REAL_MONEY as 10. Any other value is passed to ThrowEnumException.
		switch (currency) {
		default: {
			ProtoWriter.ThrowEnumException(writer, currency);
			break;
		}
		case global::TheWallData.Data.Currencies.NONE: {
			ProtoWriter.WriteInt32(0, writer);
			break;
		}
		case global::TheWallData.Data.Currencies.COINS: {
			ProtoWriter.WriteInt32(1, writer);
			break;
		}
		case global::TheWallData.Data.Currencies.MANA: {
			ProtoWriter.WriteInt32(2, writer);
			break;
		}
		case global::TheWallData.Data.Currencies.GEMS: {
			ProtoWriter.WriteInt32(3, writer);
			break;
		}
		case global::TheWallData.Data.Currencies.ENERGY: {
			ProtoWriter.WriteInt32(4, writer);
			break;
		}
		case global::TheWallData.Data.Currencies.PVP_ENERGY: {
			ProtoWriter.WriteInt32(5, writer);
			break;
		}
		case global::TheWallData.Data.Currencies.XP: {
			ProtoWriter.WriteInt32(6, writer);
			break;
		}
		case global::TheWallData.Data.Currencies.PvP_POINTS: {
			ProtoWriter.WriteInt32(7, writer);
			break;
		}
		case global::TheWallData.Data.Currencies.BATTLE_COINS: {
			ProtoWriter.WriteInt32(8, writer);
			break;
		}
		case global::TheWallData.Data.Currencies.BATTLE_MYSTERY_CUBE: {
			ProtoWriter.WriteInt32(9, writer);
			break;
		}
		case global::TheWallData.Data.Currencies.REAL_MONEY: {
			ProtoWriter.WriteInt32(10, writer);
			break;
		}
		}
		// amount and paid are plain Int32 varints written even when zero; a negative value still
		// round-trips through ReadInt32.
		int amount = instance.amount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(amount, writer);
		int paid = instance.paid;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(paid, writer);
		// The optional fields below are skipped when null, so a reader leaves its existing values
		// for them as they were.
		GameDataReference<global::TheWallData.Data.GenericResource> genericResource = instance.genericResource;
		if (genericResource != null) {
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(genericResource, writer);
			WriteGameDataReference(genericResource, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		string bundleID = instance.bundleID;
		if (bundleID != null) {
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(bundleID, writer);
		}
		string trackingEventID = instance.trackingEventID;
		if (trackingEventID != null) {
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(trackingEventID, writer);
		}
	}

	/// <summary>
	/// Reads a CostData message, translating the wire currency code back to the enum and
	/// overwriting scalar fields each time they appear.
	/// </summary>
	private static global::TheWallData.Data.CostData ReadCostData(global::TheWallData.Data.CostData instance, ProtoReader reader) {
		// currency is kept in a local that starts as NONE and is only copied onto instance inside
		// case 1, so a message without field 1 leaves instance.currency unchanged.
		global::TheWallData.Data.Currencies currency = global::TheWallData.Data.Currencies.NONE;
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			int number;
			SubItemToken token;
			switch (field) {
			default: {
				if (instance == null) {
					global::TheWallData.Data.CostData created = new global::TheWallData.Data.CostData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.SkipField();
				break;
			}
			case 1: {
				if (instance == null) {
					global::TheWallData.Data.CostData created = new global::TheWallData.Data.CostData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// The wire code is mapped back through the same table the writer uses; for example
				// 8 becomes BATTLE_COINS. A code outside 0 to 10 is handed to ThrowEnumException
				// along with the enum type.
				number = reader.ReadInt32();
				switch (number) {
				case 0: {
					currency = global::TheWallData.Data.Currencies.NONE;
					break;
				}
				case 1: {
					currency = global::TheWallData.Data.Currencies.COINS;
					break;
				}
				case 2: {
					currency = global::TheWallData.Data.Currencies.MANA;
					break;
				}
				case 3: {
					currency = global::TheWallData.Data.Currencies.GEMS;
					break;
				}
				case 4: {
					currency = global::TheWallData.Data.Currencies.ENERGY;
					break;
				}
				case 5: {
					currency = global::TheWallData.Data.Currencies.PVP_ENERGY;
					break;
				}
				case 6: {
					currency = global::TheWallData.Data.Currencies.XP;
					break;
				}
				case 7: {
					currency = global::TheWallData.Data.Currencies.PvP_POINTS;
					break;
				}
				case 8: {
					currency = global::TheWallData.Data.Currencies.BATTLE_COINS;
					break;
				}
				case 9: {
					currency = global::TheWallData.Data.Currencies.BATTLE_MYSTERY_CUBE;
					break;
				}
				case 10: {
					currency = global::TheWallData.Data.Currencies.REAL_MONEY;
					break;
				}
				default: {
					reader.ThrowEnumException(typeof(global::TheWallData.Data.Currencies), number);
					break;
				}
				}
				// Written on each occurrence of field 1, so if the field appears more than once,
				// the last value wins.
				instance.currency = currency;
				break;
			}
			case 2: {
				if (instance == null) {
					global::TheWallData.Data.CostData created = new global::TheWallData.Data.CostData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				number = reader.ReadInt32();
				// Scalars are simply overwritten; a repeated field 2 keeps the last value read.
				instance.amount = number;
				break;
			}
			case 3: {
				if (instance == null) {
					global::TheWallData.Data.CostData created = new global::TheWallData.Data.CostData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				number = reader.ReadInt32();
				instance.paid = number;
				break;
			}
			case 4: {
				if (instance == null) {
					global::TheWallData.Data.CostData created = new global::TheWallData.Data.CostData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				GameDataReference<global::TheWallData.Data.GenericResource> attribute = instance.genericResource;
				token = ProtoReader.StartSubItem(reader);
				// The existing genericResource is merged into, and is replaced only if a non-null
				// reference comes back.
				GameDataReference<global::TheWallData.Data.GenericResource> value = (GameDataReference<global::TheWallData.Data.GenericResource>)ReadGameDataReference(attribute, reader);
				ProtoReader.EndSubItem(token, reader);
				GameDataReference<global::TheWallData.Data.GenericResource> resource = value;
				if (resource != null) {
					instance.genericResource = resource;
				}
				break;
			}
			case 5: {
				if (instance == null) {
					global::TheWallData.Data.CostData created = new global::TheWallData.Data.CostData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// bundleID and trackingEventID (case 6) are set only when ReadString returns
				// non-null.
				string bundleID = reader.ReadString();
				if (bundleID != null) {
					instance.bundleID = bundleID;
				}
				break;
			}
			case 6: {
				if (instance == null) {
					global::TheWallData.Data.CostData created = new global::TheWallData.Data.CostData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				string trackingEventID = reader.ReadString();
				if (trackingEventID != null) {
					instance.trackingEventID = trackingEventID;
				}
				break;
			}
			}
		}
		// Guarantees a CostData is returned even for an empty message.
		if (instance == null) {
			global::TheWallData.Data.CostData created = new global::TheWallData.Data.CostData();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Writes the two optional references as fields 1 and 2 when they are set, then always writes
	/// maxCapacity as field 3, including when it is zero.
	/// </summary>
	private static void WriteCraftingSlotData(global::TheWallData.Data.CraftingSlotData instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(global::TheWallData.Data.CraftingSlotData)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.CraftingSlotData), instance.GetType());
		}
		GameDataReference<global::TheWallData.Data.GenericResource> resourceProduce = instance.resourceProduce;
		SubItemToken token;
		if (resourceProduce != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			// Both references are framed as length-delimited sub-messages and serialized by
			// WriteGameDataReference.
			token = ProtoWriter.StartSubItem(resourceProduce, writer);
			WriteGameDataReference(resourceProduce, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		GameDataReference<global::TheWallData.Data.BattleItemData> itemProduce = instance.itemProduce;
		if (itemProduce != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			token = ProtoWriter.StartSubItem(itemProduce, writer);
			WriteGameDataReference(itemProduce, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		int maxCapacity = instance.maxCapacity;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(maxCapacity, writer);
	}

	/// <summary>
	/// Reads the three fields written by WriteCraftingSlotData into instance, creating it on demand
	/// and skipping unknown fields.
	/// </summary>
	private static global::TheWallData.Data.CraftingSlotData ReadCraftingSlotData(global::TheWallData.Data.CraftingSlotData instance, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			SubItemToken token;
			switch (field) {
			default: {
				if (instance == null) {
					global::TheWallData.Data.CraftingSlotData created = new global::TheWallData.Data.CraftingSlotData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.SkipField();
				break;
			}
			case 1: {
				if (instance == null) {
					global::TheWallData.Data.CraftingSlotData created = new global::TheWallData.Data.CraftingSlotData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// The current resourceProduce is offered to ReadGameDataReference for merging; the
				// field is only reassigned when the result is non-null.
				GameDataReference<global::TheWallData.Data.GenericResource> attribute = instance.resourceProduce;
				token = ProtoReader.StartSubItem(reader);
				GameDataReference<global::TheWallData.Data.GenericResource> value = (GameDataReference<global::TheWallData.Data.GenericResource>)ReadGameDataReference(attribute, reader);
				ProtoReader.EndSubItem(token, reader);
				GameDataReference<global::TheWallData.Data.GenericResource> resource = value;
				if (resource != null) {
					instance.resourceProduce = resource;
				}
				break;
			}
			case 2: {
				if (instance == null) {
					global::TheWallData.Data.CraftingSlotData created = new global::TheWallData.Data.CraftingSlotData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// Same merge rule for itemProduce, cast to the BattleItemData reference type.
				GameDataReference<global::TheWallData.Data.BattleItemData> attribute = instance.itemProduce;
				token = ProtoReader.StartSubItem(reader);
				GameDataReference<global::TheWallData.Data.BattleItemData> value = (GameDataReference<global::TheWallData.Data.BattleItemData>)ReadGameDataReference(attribute, reader);
				ProtoReader.EndSubItem(token, reader);
				GameDataReference<global::TheWallData.Data.BattleItemData> battleItem = value;
				if (battleItem != null) {
					instance.itemProduce = battleItem;
				}
				break;
			}
			case 3: {
				if (instance == null) {
					global::TheWallData.Data.CraftingSlotData created = new global::TheWallData.Data.CraftingSlotData();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// maxCapacity is overwritten on every occurrence of field 3.
				int capacity = reader.ReadInt32();
				instance.maxCapacity = capacity;
				break;
			}
			}
		}
		// A message with no fields still produces a registered, default CraftingSlotData.
		if (instance == null) {
			global::TheWallData.Data.CraftingSlotData created = new global::TheWallData.Data.CraftingSlotData();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Writes name as field 1 when it is non-null, then each element of dungeons as its own field-2
	/// sub-message, passed through WriteGameData.
	/// </summary>
	private static void WriteDungeonGroup(global::TheWallData.Data.DungeonGroup instance, ProtoWriter writer) {
		// Subclasses of DungeonGroup are rejected by ThrowUnexpectedSubtype before anything is
		// written.
		if (instance.GetType() != typeof(global::TheWallData.Data.DungeonGroup)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.DungeonGroup), instance.GetType());
		}
		string name = instance.name;
		if (name != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		List<global::TheWallData.Data.BattleSequenceData> dungeons = instance.dungeons;
		if (dungeons != null) {
			// The enumerator is disposed in finally whether or not writing an element fails.
			List<global::TheWallData.Data.BattleSequenceData>.Enumerator enumerator = dungeons.GetEnumerator();
			try {
				while (enumerator.MoveNext()) {
					global::TheWallData.Data.BattleSequenceData current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					WriteGameData(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			} finally {
				((IDisposable)enumerator).Dispose();
			}
		}
	}

	/// <summary>
	/// Reads name and the run of dungeon entries into instance, creating and registering it on
	/// first use and skipping unknown fields.
	/// </summary>
	private static global::TheWallData.Data.DungeonGroup ReadDungeonGroup(global::TheWallData.Data.DungeonGroup instance, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
			default: {
				if (instance == null) {
					global::TheWallData.Data.DungeonGroup created = new global::TheWallData.Data.DungeonGroup();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.SkipField();
				break;
			}
			case 1: {
				if (instance == null) {
					global::TheWallData.Data.DungeonGroup created = new global::TheWallData.Data.DungeonGroup();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// A null string leaves instance.name as it was.
				string name = reader.ReadString();
				if (name != null) {
					instance.name = name;
				}
				break;
			}
			case 2: {
				if (instance == null) {
					global::TheWallData.Data.DungeonGroup created = new global::TheWallData.Data.DungeonGroup();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// A list the object already holds is extended in place and not reassigned; a
				// missing one is created and assigned once the run is read.
				List<global::TheWallData.Data.BattleSequenceData> dungeons = instance.dungeons;
				List<global::TheWallData.Data.BattleSequenceData> existing = dungeons;
				if (dungeons == null) {
					dungeons = new List<global::TheWallData.Data.BattleSequenceData>();
				}
				// Consecutive field-2 headers are read as a single run. Entries for field 2 that
				// come after another field start a new run, which appends to the list assigned by
				// the first run.
				int fieldNumber = reader.FieldNumber;
				do {
					List<global::TheWallData.Data.BattleSequenceData> target = dungeons;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each dungeon entry is read as a new object via ReadGameData with a null
					// target and cast to BattleSequenceData.
					global::TheWallData.Data.BattleSequenceData item = (global::TheWallData.Data.BattleSequenceData)ReadGameData(null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				} while (reader.TryReadFieldHeader(fieldNumber));
				List<global::TheWallData.Data.BattleSequenceData> assigned = (object)existing == dungeons ? null : dungeons;
				if (assigned != null) {
					instance.dungeons = assigned;
				}
				break;
			}
			}
		}
		// Ensures the caller receives a non-null DungeonGroup even for an empty message.
		if (instance == null) {
			global::TheWallData.Data.DungeonGroup created = new global::TheWallData.Data.DungeonGroup();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}
}
