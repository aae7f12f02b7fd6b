/*
 * Converts several game data types to and from protocol buffer encoding with protobuf-net's
 * ProtoWriter and ProtoReader, as part of a TypeModel subclass. Each type has a Write method that
 * emits its serialized members as numbered fields. Each type also has a Read method that loops
 * over incoming field headers, fills the matching member and skips unknown fields. IslandData and
 * IslandLocationData nest Vector3Data values as length-delimited sub-items, so their methods call
 * WriteVector3Data and ReadVector3Data between StartSubItem and EndSubItem. IslandData also hands
 * list items to WriteGameDataReference, WriteTowerData and their Read counterparts. LevelData,
 * IslandData and IslandLocationData reject derived types on write, and on read they create their
 * instance lazily and register it with the reader.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel {

	/// <summary>
	/// Writes all six floats unconditionally, zero included, as Fixed32 fields numbered 1 to 6 in
	/// order; each field costs one tag byte plus four value bytes, so the whole record is 30 bytes.
	/// </summary>
	private static  void WriteDecayData(global::TheWallData.Data.DecayData obj, ProtoWriter writer) {
		{
			var value = obj.d0;
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(value, writer);
		}
		{
			var value = obj.d1;
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(value, writer);
		}
		{
			var value = obj.d2;
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(value, writer);
		}
		{
			var value = obj.d3;
			ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(value, writer);
		}
		{
			var value = obj.d4;
			ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(value, writer);
		}
		{
			var value = obj.d5;
			ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(value, writer);
		}
	}

	/// <summary>
	/// Assigns into the passed obj and returns it; the loop ends when ReadFieldHeader returns zero,
	/// at the end of the current sub-item or input. A field number seen twice keeps the later
	/// value, and fields absent from the input leave obj's existing values in place.
	/// </summary>
	private static  global::TheWallData.Data.DecayData ReadDecayData(global::TheWallData.Data.DecayData obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
			case 1: {
				var value = reader.ReadSingle();
				obj.d0 = value;
				break;
			}
			case 2: {
				var value = reader.ReadSingle();
				obj.d1 = value;
				break;
			}
			case 3: {
				var value = reader.ReadSingle();
				obj.d2 = value;
				break;
			}
			case 4: {
				var value = reader.ReadSingle();
				obj.d3 = value;
				break;
			}
			case 5: {
				var value = reader.ReadSingle();
				obj.d4 = value;
				break;
			}
			case 6: {
				var value = reader.ReadSingle();
				obj.d5 = value;
				break;
			}
			// Field numbers this method does not know are skipped rather than rejected, so data
			// carrying extra fields still reads.
			default:
				reader.SkipField();
				break;
			}
		}
		return obj;
	}

	/// <summary>
	/// Coordinates are always written, even when zero; the tag for field 1 is (1 &lt;&lt; 3) | 5 =
	/// 0x0D, and each coordinate then takes four little-endian bytes, giving 15 bytes for a full
	/// vector.
	/// </summary>
	private static  void WriteVector3Data(global::TheWallData.Data.Vector3Data obj, ProtoWriter writer) {
		{
			var value = obj.x;
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(value, writer);
		}
		{
			var value = obj.y;
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(value, writer);
		}
		{
			var value = obj.z;
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(value, writer);
		}
	}

	/// <summary>
	/// Same read pattern as ReadDecayData: callers pass the current value and must store the
	/// returned one, as ReadIslandData and ReadIslandLocationData do for cameraFocusPoint, position
	/// and scale.
	/// </summary>
	private static  global::TheWallData.Data.Vector3Data ReadVector3Data(global::TheWallData.Data.Vector3Data obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
			case 1: {
				var value = reader.ReadSingle();
				obj.x = value;
				break;
			}
			case 2: {
				var value = reader.ReadSingle();
				obj.y = value;
				break;
			}
			case 3: {
				var value = reader.ReadSingle();
				obj.z = value;
				break;
			}
			default:
				reader.SkipField();
				break;
			}
		}
		return obj;
	}

	/// <summary>
	/// Writes x and y as Fixed32 fields 1 and 2, so a full value always takes 10 bytes.
	/// </summary>
	private static  void WriteVecto2Data(global::TheWallData.Data.Vecto2Data obj, ProtoWriter writer) {
		{
			var value = obj.x;
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(value, writer);
		}
		{
			var value = obj.y;
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(value, writer);
		}
	}

	/// <summary>
	/// Unknown field numbers are skipped, and fields missing from the input keep whatever obj held
	/// on entry.
	/// </summary>
	private static  global::TheWallData.Data.Vecto2Data ReadVecto2Data(global::TheWallData.Data.Vecto2Data obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
			case 1: {
				var value = reader.ReadSingle();
				obj.x = value;
				break;
			}
			case 2: {
				var value = reader.ReadSingle();
				obj.y = value;
				break;
			}
			default:
				reader.SkipField();
				break;
			}
		}
		return obj;
	}

	private static  void WriteLevelData(global::TheWallData.Data.LevelData obj, ProtoWriter writer) {
		// Only the exact LevelData type is accepted; an instance of a derived type goes to
		// ThrowUnexpectedSubtype, since this method writes only xpRequired and nothing the subtype
		// adds.
		if (obj.GetType() != typeof(global::TheWallData.Data.LevelData))
			ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.LevelData), obj.GetType());
		{
			var value = obj.xpRequired;
			// xpRequired is a varint, so small values are short: 100 encodes as tag 0x08 then one
			// byte 0x64, while a negative Int32 takes ten bytes under the standard varint rules.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(value, writer);
		}
	}

	/// <summary>
	/// obj may arrive null; the instance is then built only once a field header is seen, and
	/// NoteObject registers it with the reader before its members are filled.
	/// </summary>
	private static  global::TheWallData.Data.LevelData ReadLevelData(global::TheWallData.Data.LevelData obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
			case 1: {
				if (obj == null) {
					var created = new global::TheWallData.Data.LevelData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				var value = reader.ReadInt32();
				obj.xpRequired = value;
				break;
			}
			default:
				if (obj == null) {
					var created = new global::TheWallData.Data.LevelData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.SkipField();
				break;
			}
		}
		// Runs when the input had no fields at all, so the method returns a fresh LevelData rather
		// than null even for an empty message.
		if (obj == null) {
			var created = new global::TheWallData.Data.LevelData();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Each channel is a varint: 127 fits in one byte but 200 needs two (0xC8 0x01), so a colour
	/// takes between 8 and 12 bytes including its four one-byte tags.
	/// </summary>
	private static  void WriteColor4BData(global::TheWallData.Data.Color4BData obj, ProtoWriter writer) {
		{
			var value = obj.r;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteByte(value, writer);
		}
		{
			var value = obj.g;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteByte(value, writer);
		}
		{
			var value = obj.b;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteByte(value, writer);
		}
		{
			var value = obj.a;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteByte(value, writer);
		}
	}

	/// <summary>
	/// Channels absent from the input keep the value obj held on entry; unknown fields are skipped.
	/// </summary>
	private static  global::TheWallData.Data.Color4BData ReadColor4BData(global::TheWallData.Data.Color4BData obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
			case 1: {
				var value = reader.ReadByte();
				obj.r = value;
				break;
			}
			case 2: {
				var value = reader.ReadByte();
				obj.g = value;
				break;
			}
			case 3: {
				var value = reader.ReadByte();
				obj.b = value;
				break;
			}
			case 4: {
				var value = reader.ReadByte();
				obj.a = value;
				break;
			}
			default:
				reader.SkipField();
				break;
			}
		}
		return obj;
	}

	private static  void WriteIslandData(global::TheWallData.Data.IslandData obj, ProtoWriter writer) {
		// Same exact-type rule as WriteLevelData.
		if (obj.GetType() != typeof(global::TheWallData.Data.IslandData))
			ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.IslandData), obj.GetType());
		// A null list writes nothing; otherwise each element becomes its own field-1 entry rather
		// than one packed block, so three cities yield three length-delimited entries that the
		// reader gathers back in order.
		if (obj.cities != null) {
			var lst = obj.cities;
			foreach (var item in lst) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem and EndSubItem must pair around the nested write, because the token
				// returned here is what EndSubItem uses to close this item's length-delimited
				// entry.
				var token = ProtoWriter.StartSubItem(item, writer);
				WriteGameDataReference(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		if (obj.towers != null) {
			var lst = obj.towers;
			foreach (var item in lst) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				var token = ProtoWriter.StartSubItem(item, writer);
				WriteTowerData(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			var value = obj.cameraFocusPoint;
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			// cameraFocusPoint is written on every call as field 3; a vector (1, 2, 3) becomes tag
			// 0x1A, a length byte 15 and the 15 bytes from WriteVector3Data, 17 bytes in all.
			var token = ProtoWriter.StartSubItem(null, writer);
			WriteVector3Data(value, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		{
			var value = obj.PrefabName;
			// Null strings are left out entirely, so on read the member keeps whatever the
			// instance held when it was created.
			if (value != null) {
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			// XOffset has no condition and is written even when it is zero.
			var value = obj.XOffset;
			ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(value, writer);
		}
		{
			var value = obj.IsAvailableScript;
			if (value != null) {
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		// Same repeated-entry layout as cities, here under field 7.
		if (obj.requiredAdditionnalData != null) {
			var lst = obj.requiredAdditionnalData;
			foreach (var item in lst) {
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				var token = ProtoWriter.StartSubItem(item, writer);
				WriteGameDataReference(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		{
			var value = obj.islandName;
			if (value != null) {
				ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			var value = obj.islandDescription;
			if (value != null) {
				ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
	}

	/// <summary>
	/// Every case first makes sure obj exists, so the first field of any number creates the
	/// IslandData; a message with no fields still returns a new instance through the check after
	/// the loop.
	/// </summary>
	private static  global::TheWallData.Data.IslandData ReadIslandData(global::TheWallData.Data.IslandData obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
			case 1: {
				if (obj == null) {
					var created = new global::TheWallData.Data.IslandData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Items are appended to any list already on obj, so reading into an existing
				// instance adds to its cities rather than replacing them.
				var list = obj.cities;
				var original = list;
				if (list == null)
					list = new List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.CityData>>();
				var fieldNumber = reader.FieldNumber;
				// Consumes this entry and then any directly following entries with the same field
				// number, so a run of consecutive field-1 entries is read in one pass of this
				// case.
				do {
					var token = ProtoReader.StartSubItem(reader);
					// The result of ReadGameDataReference is cast to the CityData reference type;
					// a result of another type makes the cast throw.
					var item = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.CityData>)ReadGameDataReference(null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				} while (reader.TryReadFieldHeader(fieldNumber));
				// original ends up non-null only when a new list was created above, so obj.cities
				// is assigned just in that case; an existing list was already filled in place.
				original = (ReferenceEquals(original, list) ? null : list);
				if (original != null) obj.cities = original;
				break;
			}
			case 2: {
				if (obj == null) {
					var created = new global::TheWallData.Data.IslandData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				var list = obj.towers;
				var original = list;
				if (list == null)
					list = new List<global::TheWallData.Data.TowerData>();
				var fieldNumber = reader.FieldNumber;
				do {
					var token = ProtoReader.StartSubItem(reader);
					// Each tower is read as a standalone TowerData and appended in order of
					// arrival.
					var item = ReadTowerData(null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				} while (reader.TryReadFieldHeader(fieldNumber));
				original = (ReferenceEquals(original, list) ? null : list);
				if (original != null) obj.towers = original;
				break;
			}
			case 3: {
				if (obj == null) {
					var created = new global::TheWallData.Data.IslandData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// The current cameraFocusPoint is passed in and the returned value stored back, so
				// members missing from the nested entry keep their earlier values.
				var current = obj.cameraFocusPoint;
				var nsubitem = ProtoReader.StartSubItem(reader);
				var result = ReadVector3Data(current, reader);
				ProtoReader.EndSubItem(nsubitem, reader);
				var value = result;
				obj.cameraFocusPoint = value;
				break;
			}
			case 4: {
				if (obj == null) {
					var created = new global::TheWallData.Data.IslandData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				var value = reader.ReadString();
				// A null from ReadString leaves PrefabName unchanged; fields 6, 8 and 9 follow the
				// same rule.
				if (value != null) obj.PrefabName = value;
				break;
			}
			case 5: {
				if (obj == null) {
					var created = new global::TheWallData.Data.IslandData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				var value = reader.ReadSingle();
				obj.XOffset = value;
				break;
			}
			case 6: {
				if (obj == null) {
					var created = new global::TheWallData.Data.IslandData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				var value = reader.ReadString();
				if (value != null) obj.IsAvailableScript = value;
				break;
			}
			case 7: {
				if (obj == null) {
					var created = new global::TheWallData.Data.IslandData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				var list = obj.requiredAdditionnalData;
				var original = list;
				if (list == null)
					list = new List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>>();
				var fieldNumber = reader.FieldNumber;
				do {
					var token = ProtoReader.StartSubItem(reader);
					var item = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>)ReadGameDataReference(null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				} while (reader.TryReadFieldHeader(fieldNumber));
				original = (ReferenceEquals(original, list) ? null : list);
				// Same assign-only-if-new rule as for cities and towers.
				if (original != null) obj.requiredAdditionnalData = original;
				break;
			}
			case 8: {
				if (obj == null) {
					var created = new global::TheWallData.Data.IslandData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				var value = reader.ReadString();
				if (value != null) obj.islandName = value;
				break;
			}
			case 9: {
				if (obj == null) {
					var created = new global::TheWallData.Data.IslandData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				var value = reader.ReadString();
				if (value != null) obj.islandDescription = value;
				break;
			}
			default:
				if (obj == null) {
					var created = new global::TheWallData.Data.IslandData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.SkipField();
				break;
			}
		}
		// Empty-message fallback, as in ReadLevelData, so the result is never null.
		if (obj == null) {
			var created = new global::TheWallData.Data.IslandData();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	private static  void WriteIslandLocationData(global::TheWallData.Data.IslandLocationData obj, ProtoWriter writer) {
		// Same exact-type rule as WriteLevelData.
		if (obj.GetType() != typeof(global::TheWallData.Data.IslandLocationData))
			ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.IslandLocationData), obj.GetType());
		{
			var value = obj.IslandLocationType;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// The enum is written through explicit cases rather than a cast, so the wire values
			// are fixed at CITY 0, DUNGEON 1 and PORT 2 whatever numbers the enum itself uses;
			// DUNGEON, for instance, becomes 0x08 0x01.
			switch (value) {
			case global::TheWallData.Data.IslandLocationType.CITY:
				ProtoWriter.WriteInt32(0, writer);
				break;
			case global::TheWallData.Data.IslandLocationType.DUNGEON:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case global::TheWallData.Data.IslandLocationType.PORT:
				ProtoWriter.WriteInt32(2, writer);
				break;
			default:
				// Any other enum value, such as one made by casting an out-of-range integer, stops
				// the write here through ThrowEnumException.
				ProtoWriter.ThrowEnumException(writer, value);
				break;
			}
		}
		{
			var value = obj.name;
			if (value != null) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			var value = obj.prefabName;
			if (value != null) {
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		{
			var value = obj.position;
			// Unlike name and prefabName, position and scale are always written, as nested
			// Vector3Data entries under fields 4 and 5.
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			var token = ProtoWriter.StartSubItem(null, writer);
			WriteVector3Data(value, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		{
			var value = obj.scale;
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			var token = ProtoWriter.StartSubItem(null, writer);
			WriteVector3Data(value, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	private static  global::TheWallData.Data.IslandLocationData ReadIslandLocationData(global::TheWallData.Data.IslandLocationData obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
			case 1: {
				if (obj == null) {
					var created = new global::TheWallData.Data.IslandLocationData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// The raw varint is mapped back through the same table used in
				// WriteIslandLocationData; 2 gives PORT, and a value such as 3 reaches
				// ThrowEnumException.
				var raw = reader.ReadInt32();
				global::TheWallData.Data.IslandLocationType type = default(global::TheWallData.Data.IslandLocationType);
				switch (raw) {
				case 0:
					type = global::TheWallData.Data.IslandLocationType.CITY;
					break;
				case 1:
					type = global::TheWallData.Data.IslandLocationType.DUNGEON;
					break;
				case 2:
					type = global::TheWallData.Data.IslandLocationType.PORT;
					break;
				default:
					reader.ThrowEnumException(typeof(global::TheWallData.Data.IslandLocationType), raw);
					break;
				}
				var value = type;
				obj.IslandLocationType = value;
				break;
			}
			case 2: {
				if (obj == null) {
					var created = new global::TheWallData.Data.IslandLocationData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				var value = reader.ReadString();
				if (value != null) obj.name = value;
				break;
			}
			case 3: {
				if (obj == null) {
					var created = new global::TheWallData.Data.IslandLocationData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				var value = reader.ReadString();
				if (value != null) obj.prefabName = value;
				break;
			}
			case 4: {
				if (obj == null) {
					var created = new global::TheWallData.Data.IslandLocationData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// position and scale follow the read-and-store-back pattern used for
				// cameraFocusPoint.
				var current = obj.position;
				var nsubitem = ProtoReader.StartSubItem(reader);
				var result = ReadVector3Data(current, reader);
				ProtoReader.EndSubItem(nsubitem, reader);
				var value = result;
				obj.position = value;
				break;
			}
			case 5: {
				if (obj == null) {
					var created = new global::TheWallData.Data.IslandLocationData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				var current = obj.scale;
				var nsubitem = ProtoReader.StartSubItem(reader);
				var result = ReadVector3Data(current, reader);
				ProtoReader.EndSubItem(nsubitem, reader);
				var value = result;
				obj.scale = value;
				break;
			}
			// Unknown fields still trigger creation of the instance before being skipped, so a
			// message holding only unknown fields yields a new IslandLocationData.
			default:
				if (obj == null) {
					var created = new global::TheWallData.Data.IslandLocationData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.SkipField();
				break;
			}
		}
		// Guarantees a non-null result even when the message contained no fields.
		if (obj == null) {
			var created = new global::TheWallData.Data.IslandLocationData();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

}
