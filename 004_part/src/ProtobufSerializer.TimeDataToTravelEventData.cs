/*
 * Hand-written protobuf encode and decode routines for the time, tower, town, town slot and travel
 * event data types, built on the protobuf-net ProtoWriter and ProtoReader primitives. Each Write
 * method first refuses any subclass of its exact type, then emits fields in number order. Each
 * Read method loops over incoming field headers, creates its object on the first field and
 * registers it with the reader. Nested messages (slots, positions, building references, locations,
 * lengths) are framed between StartSubItem and EndSubItem and handed to the matching Write or Read
 * routine, so the routines call one another down the object graph.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using TheWallData.Data;

public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Writes all eight fields every time, with no check for default values, so a TimeData of all
    /// zeros still costs eight tags plus their values.
    /// </summary>
    private static void WriteTimeData(TimeData data, ProtoWriter writer) {
        // Only the exact type is encoded: a subclass would carry members these fixed field numbers
        // cannot describe, so it is rejected before anything is written.
        if (data.GetType() != typeof(TimeData)) {
            ThrowUnexpectedSubtype(typeof(TimeData), data.GetType());
        }
        TimeData.TimeType config = data.Config;
        // The enum goes out as a varint and must be 0 or 1. Any other cast value throws rather
        // than being written, so a reader never receives a Config it cannot map back.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        int configValue = (int)config;
        if (configValue < 0 || configValue > 1) {
            ProtoWriter.ThrowEnumException(writer, config);
        } else {
            ProtoWriter.WriteInt32(configValue, writer);
        }
        // Field numbers 2 to 7 hold the date and time parts in declaration order. The numbers are
        // the wire contract, so renumbering them breaks data that has already been stored.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(data.Year, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(data.Month, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(data.Day, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(data.Hour, writer);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(data.Minute, writer);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(data.Second, writer);
        // Field 8 has tag (8 << 3) | 0 = 0x40, and the bool goes out as the varint 1 or 0.
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(data.convertToUTC, writer);
    }

    /// <summary>
    /// Fills the passed instance when one is given, or creates one, and returns it. Fields absent
    /// from the stream keep their existing or default values.
    /// </summary>
    private static TimeData ReadTimeData(TimeData data, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // Created lazily on the first field and noted with the reader straight away, before
            // any nested read, so the reader can track the object while its fields are still being
            // filled.
            if (data == null) {
                data = new TimeData();
                ProtoReader.NoteObject(data, reader);
            }
            switch (field) {
                case 1: {
                    int value = reader.ReadInt32();
                    // Mirrors the write-side range of 0 to 1, so a stored value outside the enum
                    // throws instead of being cast into an undefined TimeType.
                    if (value < 0 || value > 1) {
                        reader.ThrowEnumException(typeof(TimeData.TimeType), value);
                    }
                    data.Config = (TimeData.TimeType)value;
                    break;
                }
                case 2:
                    data.Year = reader.ReadInt32();
                    break;
                case 3:
                    data.Month = reader.ReadInt32();
                    break;
                case 4:
                    data.Day = reader.ReadInt32();
                    break;
                case 5:
                    data.Hour = reader.ReadInt32();
                    break;
                case 6:
                    data.Minute = reader.ReadInt32();
                    break;
                case 7:
                    data.Second = reader.ReadInt32();
                    break;
                case 8:
                    data.convertToUTC = reader.ReadBoolean();
                    break;
                // Unknown field numbers are skipped, which lets data written with extra fields
                // still load.
                default:
                    reader.SkipField();
                    break;
            }
        }
        // An empty message, or a null input with no fields, still yields a new default TimeData
        // rather than null.
        if (data == null) {
            data = new TimeData();
            ProtoReader.NoteObject(data, reader);
        }
        return data;
    }

    /// <summary>
    /// Writes the unit as a varint in the range 0 to 5, then the length as a 4-byte float. For
    /// example, unit 2 with length 1.5 encodes as 0x08 0x02, then 0x15 followed by the four
    /// little-endian bytes of 1.5f.
    /// </summary>
    private static void WriteTimeLength(TimeLength data, ProtoWriter writer) {
        if (data.GetType() != typeof(TimeLength)) {
            ThrowUnexpectedSubtype(typeof(TimeLength), data.GetType());
        }
        TimeUnit unit = data.unit;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        int unitValue = (int)unit;
        if (unitValue < 0 || unitValue > 5) {
            ProtoWriter.ThrowEnumException(writer, unit);
        } else {
            ProtoWriter.WriteInt32(unitValue, writer);
        }
        // Fixed32 is the wire type for float, and it must match ReadSingle on the read side.
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(data.length, writer);
    }

    /// <summary>
    /// Follows the same lazy-create, skip-unknown pattern as ReadTimeData. The enum check uses the
    /// 0 to 5 range that WriteTimeLength enforces.
    /// </summary>
    private static TimeLength ReadTimeLength(TimeLength data, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (data == null) {
                data = new TimeLength();
                ProtoReader.NoteObject(data, reader);
            }
            switch (field) {
                case 1: {
                    int value = reader.ReadInt32();
                    if (value < 0 || value > 5) {
                        reader.ThrowEnumException(typeof(TimeUnit), value);
                    }
                    data.unit = (TimeUnit)value;
                    break;
                }
                case 2:
                    data.length = reader.ReadSingle();
                    break;
                default:
                    reader.SkipField();
                    break;
            }
        }
        if (data == null) {
            data = new TimeLength();
            ProtoReader.NoteObject(data, reader);
        }
        return data;
    }

    /// <summary>
    /// Each string is written only when it is non-null. A null field leaves no tag at all and reads
    /// back as whatever the fresh TowerData holds by default.
    /// </summary>
    private static void WriteTowerData(TowerData data, ProtoWriter writer) {
        if (data.GetType() != typeof(TowerData)) {
            ThrowUnexpectedSubtype(typeof(TowerData), data.GetType());
        }
        if (data.editorName != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(data.editorName, writer);
        }
        if (data.name != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(data.name, writer);
        }
        if (data.islandName != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(data.islandName, writer);
        }
        if (data.description != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(data.description, writer);
        }
    }

    /// <summary>
    /// A null string from the reader leaves the current field value untouched, so existing names on
    /// a passed-in instance survive.
    /// </summary>
    private static TowerData ReadTowerData(TowerData data, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (data == null) {
                data = new TowerData();
                ProtoReader.NoteObject(data, reader);
            }
            string text;
            switch (field) {
                case 1:
                    text = reader.ReadString();
                    if (text != null) {
                        data.editorName = text;
                    }
                    break;
                case 2:
                    text = reader.ReadString();
                    if (text != null) {
                        data.name = text;
                    }
                    break;
                case 3:
                    text = reader.ReadString();
                    if (text != null) {
                        data.islandName = text;
                    }
                    break;
                case 4:
                    text = reader.ReadString();
                    if (text != null) {
                        data.description = text;
                    }
                    break;
                default:
                    reader.SkipField();
                    break;
            }
        }
        if (data == null) {
            data = new TowerData();
            ProtoReader.NoteObject(data, reader);
        }
        return data;
    }

    /// <summary>
    /// Writes the name as field 1, then each slot as its own length-delimited field 2, so a list of
    /// three slots produces three separate 0x12 tags, each followed by its own length.
    /// </summary>
    private static void WriteTownData(TownData data, ProtoWriter writer) {
        if (data.GetType() != typeof(TownData)) {
            ThrowUnexpectedSubtype(typeof(TownData), data.GetType());
        }
        if (data.name != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(data.name, writer);
        }
        // A null list writes nothing, while an empty list also writes nothing. Both read back as a
        // null slots list on a fresh TownData.
        List<TownSlotData> slots = data.slots;
        if (slots != null) {
            foreach (TownSlotData slot in slots) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // The slot is passed to StartSubItem along with the writer, and the bytes written
                // until EndSubItem become the length-prefixed body of this field.
                SubItemToken token = ProtoWriter.StartSubItem(slot, writer);
                WriteTownSlotData(slot, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Decodes the name and the repeated slot entries. Slots append to any list the instance
    /// already holds, so a passed-in TownData keeps its earlier slots.
    /// </summary>
    private static TownData ReadTownData(TownData data, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (data == null) {
                data = new TownData();
                ProtoReader.NoteObject(data, reader);
            }
            switch (field) {
                case 1: {
                    string text = reader.ReadString();
                    if (text != null) {
                        data.name = text;
                    }
                    break;
                }
                case 2: {
                    // The new list is assigned only when one was created here. An existing list is
                    // filled in place, and a second run of field 2 later in the stream appends to
                    // the same list.
                    List<TownSlotData> slots = data.slots;
                    bool created = slots == null;
                    if (created) {
                        slots = new List<TownSlotData>();
                    }
                    // The field number is captured so that the loop below can consume consecutive
                    // entries of the same field without going back through the outer switch.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each slot is read into a fresh object (null is passed), never merged
                        // into an existing list element.
                        TownSlotData slot = ReadTownSlotData(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        slots.Add(slot);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    if (created) {
                        data.slots = slots;
                    }
                    break;
                }
                default:
                    reader.SkipField();
                    break;
            }
        }
        if (data == null) {
            data = new TownData();
            ProtoReader.NoteObject(data, reader);
        }
        return data;
    }

    /// <summary>
    /// Position is written on every call as field 1, while the building reference is written only
    /// when non-null.
    /// </summary>
    private static void WriteTownSlotData(TownSlotData data, ProtoWriter writer) {
        if (data.GetType() != typeof(TownSlotData)) {
            ThrowUnexpectedSubtype(typeof(TownSlotData), data.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        // Unlike the other sub-items, this call passes null rather than the object being framed.
        SubItemToken token = ProtoWriter.StartSubItem(null, writer);
        WriteVector3Data(data.position, writer);
        ProtoWriter.EndSubItem(token, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(data.bIsAvailable, writer);
        SolvaRexData.GameDataReference<BuildingData> buildingReference = data.BuildingDataReference;
        if (buildingReference != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            token = ProtoWriter.StartSubItem(buildingReference, writer);
            WriteGameDataReference(buildingReference, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Merges into the existing position and building reference by passing them to the nested
    /// readers, then stores the results.
    /// </summary>
    private static TownSlotData ReadTownSlotData(TownSlotData data, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (data == null) {
                data = new TownSlotData();
                ProtoReader.NoteObject(data, reader);
            }
            SubItemToken token;
            switch (field) {
                case 1: {
                    token = ProtoReader.StartSubItem(reader);
                    Vector3Data position = ReadVector3Data(data.position, reader);
                    ProtoReader.EndSubItem(token, reader);
                    data.position = position;
                    break;
                }
                case 2:
                    data.bIsAvailable = reader.ReadBoolean();
                    break;
                case 3: {
                    token = ProtoReader.StartSubItem(reader);
                    // ReadGameDataReference returns a value that is cast back to the BuildingData
                    // reference type. A null result keeps the current reference.
                    SolvaRexData.GameDataReference<BuildingData> buildingReference =
                        (SolvaRexData.GameDataReference<BuildingData>)ReadGameDataReference(data.BuildingDataReference, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (buildingReference != null) {
                        data.BuildingDataReference = buildingReference;
                    }
                    break;
                }
                default:
                    reader.SkipField();
                    break;
            }
        }
        if (data == null) {
            data = new TownSlotData();
            ProtoReader.NoteObject(data, reader);
        }
        return data;
    }

    /// <summary>
    /// Writes two range-checked enums (event type 0 to 6, priority route 0 to 4), then the optional
    /// location and time length as sub-messages and the optional custom string.
    /// </summary>
    private static void WriteTravelEventData(TravelEventData data, ProtoWriter writer) {
        if (data.GetType() != typeof(TravelEventData)) {
            ThrowUnexpectedSubtype(typeof(TravelEventData), data.GetType());
        }
        TravelEventType eventType = data.eventType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        int eventTypeValue = (int)eventType;
        if (eventTypeValue < 0 || eventTypeValue > 6) {
            ProtoWriter.ThrowEnumException(writer, eventType);
        } else {
            ProtoWriter.WriteInt32(eventTypeValue, writer);
        }
        TravelPriorityRoute priorityRoute = data.priorityRoute;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        int priorityRouteValue = (int)priorityRoute;
        if (priorityRouteValue < 0 || priorityRouteValue > 4) {
            ProtoWriter.ThrowEnumException(writer, priorityRoute);
        } else {
            ProtoWriter.WriteInt32(priorityRouteValue, writer);
        }
        // One token variable serves both sub-items, which is fine because each StartSubItem is
        // closed by its EndSubItem before the next one opens.
        SubItemToken token;
        WorldMapLocation location = data.location;
        if (location != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            token = ProtoWriter.StartSubItem(location, writer);
            WriteWorldMapLocation(location, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // The length is nested through WriteTimeLength, so the float field appears inside this
        // length-delimited block and not at the top level.
        TimeLength timeLength = data.timeLength;
        if (timeLength != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            token = ProtoWriter.StartSubItem(timeLength, writer);
            WriteTimeLength(timeLength, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (data.customValue != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(data.customValue, writer);
        }
    }

    /// <summary>
    /// Decodes the enums with the same ranges as the writer, merges the location and time length
    /// into any existing instances, and keeps the current values when a nested read or string comes
    /// back null.
    /// </summary>
    private static TravelEventData ReadTravelEventData(TravelEventData data, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (data == null) {
                data = new TravelEventData();
                ProtoReader.NoteObject(data, reader);
            }
            int value;
            SubItemToken token;
            switch (field) {
                case 1:
                    // The same value variable serves both enum fields. Each one is range-checked
                    // before the cast, so an out-of-range number throws rather than being stored.
                    value = reader.ReadInt32();
                    if (value < 0 || value > 6) {
                        reader.ThrowEnumException(typeof(TravelEventType), value);
                    }
                    data.eventType = (TravelEventType)value;
                    break;
                case 2:
                    value = reader.ReadInt32();
                    if (value < 0 || value > 4) {
                        reader.ThrowEnumException(typeof(TravelPriorityRoute), value);
                    }
                    data.priorityRoute = (TravelPriorityRoute)value;
                    break;
                case 3: {
                    token = ProtoReader.StartSubItem(reader);
                    WorldMapLocation location = ReadWorldMapLocation(data.location, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (location != null) {
                        data.location = location;
                    }
                    break;
                }
                case 4: {
                    token = ProtoReader.StartSubItem(reader);
                    // Passing data.timeLength lets ReadTimeLength fill that instance. When it is
                    // null, ReadTimeLength creates one, even for an empty sub-message.
                    TimeLength timeLength = ReadTimeLength(data.timeLength, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (timeLength != null) {
                        data.timeLength = timeLength;
                    }
                    break;
                }
                case 5: {
                    string text = reader.ReadString();
                    if (text != null) {
                        data.customValue = text;
                    }
                    break;
                }
                default:
                    reader.SkipField();
                    break;
            }
        }
        // Like the other readers, this never returns null: with no fields present, it returns a
        // default TravelEventData.
        if (data == null) {
            data = new TravelEventData();
            ProtoReader.NoteObject(data, reader);
        }
        return data;
    }
}
