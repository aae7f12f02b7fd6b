/*
 * Converts several game data types to and from the protobuf wire format, with one static Write
 * method and one Read method per type, all on a TypeModel subclass. Each Write method rejects
 * subtypes, then emits field headers and values in field-number order. Nested messages and list
 * items go to sibling Write and Read methods, always bracketed by StartSubItem and EndSubItem.
 * Each Read method loops over field headers until the reader reports none, dispatches on the field
 * number, creates and registers its target on first need, and skips unknown fields. Field numbers,
 * wire types and enum integer codes must agree between each Write and Read pair.
 */
using System;
using System.Collections.Generic;
using Framework.Data;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges a VisualDefinitionData message from the reader into obj, or into a new instance when
    /// obj is null, and returns it. It never returns null, because an empty message still yields a
    /// new object at the end. Field map: 1 spineTextureName, 2 volume, 3 scale, 4 previewIcon, 5
    /// previewIconAtlas, 6 optionalJson, 7 switchables, 8 previewOffset, 9 previewScale, 10
    /// requiredAdditionnalData; any other number is skipped.
    /// </summary>
    private static global::TheWallData.Data.VisualDefinitionData ReadVisualDefinitionData(global::TheWallData.Data.VisualDefinitionData obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns the next field number, and zero or less once the current message
        // or sub-message has no more fields, which ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Shared by the string fields 1, 4, 5 and 6; each branch assigns it before reading it.
            string text;
            // Field 1 is handled in the else branch at the bottom. Every matched field below ends
            // in continue, so only unmatched numbers fall through to the skip after this block.
            if (field != 1)
            {
                if (field == 2)
                {
                    // Lazy creation: the instance is made only once a field arrives, and
                    // NoteObject registers it with the reader before any nested read. The same
                    // guard repeats in every branch because any field may come first in the
                    // stream.
                    if (obj == null)
                    {
                        global::TheWallData.Data.VisualDefinitionData created = new global::TheWallData.Data.VisualDefinitionData();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The current volume is passed in so ReadVector3Data merges the nested fields
                    // into it rather than starting empty, and whatever it returns replaces the
                    // field.
                    global::TheWallData.Data.Vector3Data volume = obj.volume;
                    // StartSubItem and EndSubItem must bracket the nested read. StartSubItem
                    // limits the reader to the length-prefixed sub-message, so the nested header
                    // loop stops at its end, and EndSubItem returns to the outer message.
                    global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::TheWallData.Data.Vector3Data result = ProtobufSerializer.ReadVector3Data(volume, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    global::TheWallData.Data.Vector3Data updatedVolume = result;
                    obj.volume = updatedVolume;
                    continue;
                }
                if (field == 3)
                {
                    if (obj == null)
                    {
                        global::TheWallData.Data.VisualDefinitionData created = new global::TheWallData.Data.VisualDefinitionData();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Read as a 32-bit float; if field 3 appears twice, the later value overwrites
                    // the earlier one.
                    float scale = reader.ReadSingle();
                    obj.scale = scale;
                    continue;
                }
                if (field == 4)
                {
                    if (obj == null)
                    {
                        global::TheWallData.Data.VisualDefinitionData created = new global::TheWallData.Data.VisualDefinitionData();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // A null string leaves the existing previewIcon untouched instead of clearing
                    // it.
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.previewIcon = text;
                    }
                    continue;
                }
                if (field == 5)
                {
                    if (obj == null)
                    {
                        global::TheWallData.Data.VisualDefinitionData created = new global::TheWallData.Data.VisualDefinitionData();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Same null rule as field 4: a null read keeps the earlier previewIconAtlas.
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.previewIconAtlas = text;
                    }
                    continue;
                }
                if (field == 6)
                {
                    if (obj == null)
                    {
                        global::TheWallData.Data.VisualDefinitionData created = new global::TheWallData.Data.VisualDefinitionData();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // optionalJson is stored as raw text; nothing here parses or checks it.
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.optionalJson = text;
                    }
                    continue;
                }
                if (field == 7)
                {
                    if (obj == null)
                    {
                        global::TheWallData.Data.VisualDefinitionData created = new global::TheWallData.Data.VisualDefinitionData();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Repeated field: items are appended to the existing list when there is one,
                    // so reading into a populated obj adds to it rather than replacing it.
                    // previous keeps the original reference so that only a newly created list is
                    // written back.
                    List<SpineSwitchableData> switchables = obj.switchables;
                    List<SpineSwitchableData> previous = switchables;
                    if (switchables == null)
                    {
                        switchables = new List<SpineSwitchableData>();
                    }
                    // The field number is kept so TryReadFieldHeader below consumes only further
                    // headers with this same number. The first item's header was already consumed
                    // by ReadFieldHeader in the loop condition.
                    int fieldNumber = reader.FieldNumber;
                    // This is a do-while because the first item's header is already read. Example:
                    // three consecutive field-7 entries are read in one pass of three iterations.
                    // A field-7 entry that comes after some other field starts a fresh pass, which
                    // appends to the same list, since by then the list is on obj.
                    do
                    {
                        List<SpineSwitchableData> list = switchables;
                        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // null is passed so every element is a new object rather than a merge into
                        // an earlier one.
                        SpineSwitchableData item = ProtobufSerializer.ReadSpineSwitchableData(null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    // If the list was already on obj, previous equals switchables and becomes
                    // null, so the redundant assignment is skipped. If a new list was made,
                    // previous becomes that list and is assigned. With no existing list and one
                    // item, obj.switchables ends up as a one-element list.
                    previous = ((previous == switchables) ? null : switchables);
                    if (previous != null)
                    {
                        obj.switchables = previous;
                    }
                    continue;
                }
                if (field == 8)
                {
                    if (obj == null)
                    {
                        global::TheWallData.Data.VisualDefinitionData created = new global::TheWallData.Data.VisualDefinitionData();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Same merge pattern as volume: the existing previewOffset is the starting
                    // point, and the returned value replaces it.
                    global::TheWallData.Data.Vector3Data previewOffset = obj.previewOffset;
                    global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::TheWallData.Data.Vector3Data result = ProtobufSerializer.ReadVector3Data(previewOffset, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    global::TheWallData.Data.Vector3Data updatedPreviewOffset = result;
                    obj.previewOffset = updatedPreviewOffset;
                    continue;
                }
                if (field == 9)
                {
                    if (obj == null)
                    {
                        global::TheWallData.Data.VisualDefinitionData created = new global::TheWallData.Data.VisualDefinitionData();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // As with scale, the last field 9 in the stream wins.
                    float previewScale = reader.ReadSingle();
                    obj.previewScale = previewScale;
                    continue;
                }
                if (field == 10)
                {
                    if (obj == null)
                    {
                        global::TheWallData.Data.VisualDefinitionData created = new global::TheWallData.Data.VisualDefinitionData();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Same append-and-reassign pattern as switchables, for field 10.
                    List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>> requiredAdditionnalData = obj.requiredAdditionnalData;
                    List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>> previous = requiredAdditionnalData;
                    if (requiredAdditionnalData == null)
                    {
                        requiredAdditionnalData = new List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>> list = requiredAdditionnalData;
                        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The cast is needed because ReadGameDataReference is not typed to
                        // AdditionalPackageData. If it yields an object of another type, the cast
                        // throws InvalidCastException and reading stops. A null result passes the
                        // cast and is added to the list as a null element.
                        global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData> item = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>)ProtobufSerializer.ReadGameDataReference(null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    previous = ((previous == requiredAdditionnalData) ? null : requiredAdditionnalData);
                    if (previous != null)
                    {
                        obj.requiredAdditionnalData = previous;
                    }
                    continue;
                }
            }
            else
            {
                // Field 1, spineTextureName, follows the same null-keeps-old rule as the other
                // string fields.
                if (obj == null)
                {
                    global::TheWallData.Data.VisualDefinitionData created = new global::TheWallData.Data.VisualDefinitionData();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                text = reader.ReadString();
                if (text != null)
                {
                    obj.spineTextureName = text;
                }
                continue;
            }
            // Unknown field numbers still create obj before skipping, so a message made only of
            // unknown fields still returns an instance registered with the reader.
            if (obj == null)
            {
                global::TheWallData.Data.VisualDefinitionData created = new global::TheWallData.Data.VisualDefinitionData();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // SkipField consumes the value according to the wire type in its header, keeping the
            // reader aligned for the next header.
            reader.SkipField();
        }
        // Reached with obj null only when the message had no fields and no target was supplied;
        // this guarantees a non-null result.
        if (obj == null)
        {
            global::TheWallData.Data.VisualDefinitionData created = new global::TheWallData.Data.VisualDefinitionData();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes a WorldMapLocation as field 1 island, 2 locationID, 3 spawnLocation and 4
    /// spawnOrientation, in that order. ReadWorldMapLocation expects the same numbers and wire
    /// types.
    /// </summary>
    private static void WriteWorldMapLocation(global::TheWallData.Data.WorldMapLocation obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Exact-type check: an instance of any subclass is handed to ThrowUnexpectedSubtype rather
        // than written as the base type. obj must be non-null, since GetType is called on it.
        if (obj.GetType() != typeof(global::TheWallData.Data.WorldMapLocation))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.WorldMapLocation), obj.GetType());
        }
        global::TheWallData.Data.IslandType island = obj.island;
        // The header is written before the switch, so field 1 is always emitted, even for
        // HUMAN_LAND, whose code is 0.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // Each enum member is mapped to an explicit integer code, and these codes must match the
        // switch in ReadWorldMapLocation; for example, RED_LAND is written as 4 and read back from
        // 4. A value outside the seven listed members goes to ThrowEnumException.
        switch (island)
        {
            case global::TheWallData.Data.IslandType.HUMAN_LAND:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case global::TheWallData.Data.IslandType.TROLL_LAND:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case global::TheWallData.Data.IslandType.BARBOON_LAND:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case global::TheWallData.Data.IslandType.MOUNTAIN_LAND:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case global::TheWallData.Data.IslandType.RED_LAND:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            case global::TheWallData.Data.IslandType.RAVEN_LAND:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                break;
            case global::TheWallData.Data.IslandType.FREE:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, island);
                break;
        }
        string locationID = obj.locationID;
        // A null locationID writes nothing, and the reader then keeps whatever locationID its
        // target object already has.
        if (locationID != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(locationID, writer);
        }
        global::TheWallData.Data.Vector3Data spawnLocation = obj.spawnLocation;
        // Vector3Data fields are always written, as length-delimited sub-messages. StartSubItem
        // gets null as its instance here, whereas the list and reference writers below pass the
        // item itself.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        global::ProtobufSerializer.WriteVector3Data(spawnLocation, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
        global::TheWallData.Data.Vector3Data spawnOrientation = obj.spawnOrientation;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        // The token variable is reused for the second sub-message. The first was already closed by
        // EndSubItem, so the two brackets never overlap.
        subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        global::ProtobufSerializer.WriteVector3Data(spawnOrientation, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
    }

    /// <summary>
    /// Reads fields 1 to 4 into obj, creating it on first need, and returns a non-null
    /// WorldMapLocation; other field numbers are skipped.
    /// </summary>
    private static global::TheWallData.Data.WorldMapLocation ReadWorldMapLocation(global::TheWallData.Data.WorldMapLocation obj, global::ProtoBuf.ProtoReader reader)
    {
        // Holds the decoded enum between the switch and the assignment; the starting value
        // HUMAN_LAND only keeps the local definitely assigned. A field 1 whose code is not 0 to 6
        // goes to ThrowEnumException instead of setting it.
        global::TheWallData.Data.IslandType island = global::TheWallData.Data.IslandType.HUMAN_LAND;
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The nesting tests field 1 in the outer else and field 2 in the inner else; only 3
            // and 4 are tested by equality. Unmatched numbers reach the skip after the inner
            // block.
            if (field != 1)
            {
                string locationID;
                if (field != 2)
                {
                    if (field == 3)
                    {
                        if (obj == null)
                        {
                            global::TheWallData.Data.WorldMapLocation created = new global::TheWallData.Data.WorldMapLocation();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The existing spawnLocation is passed so the nested message merges into
                        // it, and the result is stored back.
                        global::TheWallData.Data.Vector3Data spawnLocation = obj.spawnLocation;
                        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::TheWallData.Data.Vector3Data result = global::ProtobufSerializer.ReadVector3Data(spawnLocation, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        global::TheWallData.Data.Vector3Data updatedSpawnLocation = result;
                        obj.spawnLocation = updatedSpawnLocation;
                        continue;
                    }
                    if (field == 4)
                    {
                        if (obj == null)
                        {
                            global::TheWallData.Data.WorldMapLocation created = new global::TheWallData.Data.WorldMapLocation();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Same merge-and-store pattern for spawnOrientation, field 4.
                        global::TheWallData.Data.Vector3Data spawnOrientation = obj.spawnOrientation;
                        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::TheWallData.Data.Vector3Data result = global::ProtobufSerializer.ReadVector3Data(spawnOrientation, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        global::TheWallData.Data.Vector3Data updatedSpawnOrientation = result;
                        obj.spawnOrientation = updatedSpawnOrientation;
                        continue;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        global::TheWallData.Data.WorldMapLocation created = new global::TheWallData.Data.WorldMapLocation();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // A null read keeps the current locationID. This matches the writer, which
                    // omits the field when it is null.
                    locationID = reader.ReadString();
                    if (locationID != null)
                    {
                        obj.locationID = locationID;
                    }
                    continue;
                }
                // Fields other than 1 to 4 still create and register obj before being skipped.
                if (obj == null)
                {
                    global::TheWallData.Data.WorldMapLocation created = new global::TheWallData.Data.WorldMapLocation();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.SkipField();
            }
            else
            {
                if (obj == null)
                {
                    global::TheWallData.Data.WorldMapLocation created = new global::TheWallData.Data.WorldMapLocation();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Integer codes 0 to 6 map to the seven IslandType members in the same order as
                // WriteWorldMapLocation writes them; for example, raw value 5 becomes RAVEN_LAND.
                int rawValue = reader.ReadInt32();
                switch (rawValue)
                {
                    case 0:
                        island = global::TheWallData.Data.IslandType.HUMAN_LAND;
                        break;
                    case 1:
                        island = global::TheWallData.Data.IslandType.TROLL_LAND;
                        break;
                    case 2:
                        island = global::TheWallData.Data.IslandType.BARBOON_LAND;
                        break;
                    case 3:
                        island = global::TheWallData.Data.IslandType.MOUNTAIN_LAND;
                        break;
                    case 4:
                        island = global::TheWallData.Data.IslandType.RED_LAND;
                        break;
                    case 5:
                        island = global::TheWallData.Data.IslandType.RAVEN_LAND;
                        break;
                    case 6:
                        island = global::TheWallData.Data.IslandType.FREE;
                        break;
                    default:
                        // Any other code is passed, along with the enum type, to
                        // ThrowEnumException.
                        reader.ThrowEnumException(typeof(global::TheWallData.Data.IslandType), rawValue);
                        break;
                }
                global::TheWallData.Data.IslandType readIsland = island;
                obj.island = readIsland;
            }
        }
        // obj is still null here only when the message had no fields; an instance is still
        // created, registered and returned.
        if (obj == null)
        {
            global::TheWallData.Data.WorldMapLocation created = new global::TheWallData.Data.WorldMapLocation();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes field 1 prefabName, 2 initPosition, 3 scale, 4 initRotation, 5 isBreakable, 6
    /// shakeBehavior and 7 shakeScale, in order. Every field except prefabName is written each
    /// time, so zero, false and NONE values still appear in the output.
    /// </summary>
    private static void WriteWorldObjectData(global::TheWallData.Data.WorldObjectData obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Same exact-type rule as the other writers; obj must be non-null because GetType is
        // called on it.
        if (obj.GetType() != typeof(global::TheWallData.Data.WorldObjectData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.WorldObjectData), obj.GetType());
        }
        string prefabName = obj.prefabName;
        if (prefabName != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(prefabName, writer);
        }
        global::TheWallData.Data.Vector3Data initPosition = obj.initPosition;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        global::ProtobufSerializer.WriteVector3Data(initPosition, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
        float scale = obj.scale;
        // Floats use the Fixed32 wire type, which ReadWorldObjectData reads back with ReadSingle.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(scale, writer);
        global::TheWallData.Data.Vector3Data initRotation = obj.initRotation;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        global::ProtobufSerializer.WriteVector3Data(initRotation, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
        bool isBreakable = obj.isBreakable;
        // Booleans go out as a varint, 1 for true and 0 for false.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(isBreakable, writer);
        global::TheWallData.Data.ShakeBehavior shakeBehavior = obj.shakeBehavior;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        // ShakeBehavior codes 0 to 4 must stay aligned with the switch in ReadWorldObjectData; for
        // example, PIVOT is written as 4. Other values go to ThrowEnumException after the field 6
        // header has already been written.
        switch (shakeBehavior)
        {
            case global::TheWallData.Data.ShakeBehavior.NONE:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case global::TheWallData.Data.ShakeBehavior.FREE:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case global::TheWallData.Data.ShakeBehavior.VERTICAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case global::TheWallData.Data.ShakeBehavior.HORIZONTAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case global::TheWallData.Data.ShakeBehavior.PIVOT:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, shakeBehavior);
                break;
        }
        float shakeScale = obj.shakeScale;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(shakeScale, writer);
    }

    /// <summary>
    /// Reads the seven WorldObjectData fields into obj, creating and registering it when first
    /// needed, and returns a non-null instance. Unknown field numbers are skipped.
    /// </summary>
    private static global::TheWallData.Data.WorldObjectData ReadWorldObjectData(global::TheWallData.Data.WorldObjectData obj, global::ProtoBuf.ProtoReader reader)
    {
        // Holder for the decoded enum; NONE only satisfies definite assignment and is replaced by
        // every field 6 with a valid code.
        global::TheWallData.Data.ShakeBehavior shakeBehavior = global::TheWallData.Data.ShakeBehavior.NONE;
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field == 2)
                {
                    if (obj == null)
                    {
                        global::TheWallData.Data.WorldObjectData created = new global::TheWallData.Data.WorldObjectData();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Merges into the existing initPosition; the returned value replaces the
                    // field.
                    global::TheWallData.Data.Vector3Data initPosition = obj.initPosition;
                    global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::TheWallData.Data.Vector3Data result = global::ProtobufSerializer.ReadVector3Data(initPosition, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    global::TheWallData.Data.Vector3Data updatedInitPosition = result;
                    obj.initPosition = updatedInitPosition;
                    continue;
                }
                if (field == 3)
                {
                    if (obj == null)
                    {
                        global::TheWallData.Data.WorldObjectData created = new global::TheWallData.Data.WorldObjectData();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    float scale = reader.ReadSingle();
                    obj.scale = scale;
                    continue;
                }
                if (field == 4)
                {
                    if (obj == null)
                    {
                        global::TheWallData.Data.WorldObjectData created = new global::TheWallData.Data.WorldObjectData();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Same merge-and-store pattern for initRotation, field 4.
                    global::TheWallData.Data.Vector3Data initRotation = obj.initRotation;
                    global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::TheWallData.Data.Vector3Data result = global::ProtobufSerializer.ReadVector3Data(initRotation, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    global::TheWallData.Data.Vector3Data updatedInitRotation = result;
                    obj.initRotation = updatedInitRotation;
                    continue;
                }
                if (field == 5)
                {
                    if (obj == null)
                    {
                        global::TheWallData.Data.WorldObjectData created = new global::TheWallData.Data.WorldObjectData();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Reads the varint written by WriteBoolean; if field 5 is repeated, the last
                    // one wins.
                    bool isBreakable = reader.ReadBoolean();
                    obj.isBreakable = isBreakable;
                    continue;
                }
                if (field == 6)
                {
                    if (obj == null)
                    {
                        global::TheWallData.Data.WorldObjectData created = new global::TheWallData.Data.WorldObjectData();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Codes 0 to 4 map to NONE, FREE, VERTICAL, HORIZONTAL and PIVOT, mirroring
                    // the writer; for example, raw value 2 gives VERTICAL.
                    int rawValue = reader.ReadInt32();
                    switch (rawValue)
                    {
                        case 0:
                            shakeBehavior = global::TheWallData.Data.ShakeBehavior.NONE;
                            break;
                        case 1:
                            shakeBehavior = global::TheWallData.Data.ShakeBehavior.FREE;
                            break;
                        case 2:
                            shakeBehavior = global::TheWallData.Data.ShakeBehavior.VERTICAL;
                            break;
                        case 3:
                            shakeBehavior = global::TheWallData.Data.ShakeBehavior.HORIZONTAL;
                            break;
                        case 4:
                            shakeBehavior = global::TheWallData.Data.ShakeBehavior.PIVOT;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::TheWallData.Data.ShakeBehavior), rawValue);
                            break;
                    }
                    global::TheWallData.Data.ShakeBehavior readShakeBehavior = shakeBehavior;
                    obj.shakeBehavior = readShakeBehavior;
                    continue;
                }
                if (field == 7)
                {
                    if (obj == null)
                    {
                        global::TheWallData.Data.WorldObjectData created = new global::TheWallData.Data.WorldObjectData();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    float shakeScale = reader.ReadSingle();
                    obj.shakeScale = shakeScale;
                    continue;
                }
            }
            else
            {
                if (obj == null)
                {
                    global::TheWallData.Data.WorldObjectData created = new global::TheWallData.Data.WorldObjectData();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The null check keeps the existing prefabName. This matches the writer, which
                // skips a null prefabName.
                string prefabName = reader.ReadString();
                if (prefabName != null)
                {
                    obj.prefabName = prefabName;
                }
                continue;
            }
            // For unmatched field numbers, obj is created if needed, then the value is skipped.
            if (obj == null)
            {
                global::TheWallData.Data.WorldObjectData created = new global::TheWallData.Data.WorldObjectData();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.SkipField();
        }
        if (obj == null)
        {
            global::TheWallData.Data.WorldObjectData created = new global::TheWallData.Data.WorldObjectData();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes each LevelData in levels as its own field 1 sub-message, in list order. A null list
    /// writes nothing, and so does an empty one, so the reader cannot tell the two apart.
    /// </summary>
    private static void WriteXpTableData(global::TheWallData.Data.XpTableData obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::TheWallData.Data.XpTableData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.XpTableData), obj.GetType());
        }
        List<global::TheWallData.Data.LevelData> levels = obj.levels;
        if (levels != null)
        {
            List<global::TheWallData.Data.LevelData> list = levels;
            // The List<T> struct enumerator is used directly and disposed in finally. If levels is
            // modified during the write, MoveNext throws InvalidOperationException.
            List<global::TheWallData.Data.LevelData>.Enumerator enumerator = list.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    global::TheWallData.Data.LevelData levelData = enumerator.Current;
                    // One header per element rather than a packed block; ReadXpTableData's
                    // do-while consumes a run of these headers in one pass.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(levelData, writer);
                    global::ProtobufSerializer.WriteLevelData(levelData, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                }
            }
            finally
            {
                ((global::System.IDisposable)enumerator).Dispose();
            }
        }
    }

    /// <summary>
    /// Reads field 1 entries into obj.levels, appending to an existing list. Every other field
    /// number is skipped, and the result is never null.
    /// </summary>
    private static global::TheWallData.Data.XpTableData ReadXpTableData(global::TheWallData.Data.XpTableData obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (obj == null)
                {
                    global::TheWallData.Data.XpTableData created = new global::TheWallData.Data.XpTableData();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.SkipField();
            }
            else
            {
                if (obj == null)
                {
                    global::TheWallData.Data.XpTableData created = new global::TheWallData.Data.XpTableData();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The current list is reused if present; previous keeps the original reference so
                // only a newly made list is assigned back.
                List<global::TheWallData.Data.LevelData> levels = obj.levels;
                List<global::TheWallData.Data.LevelData> previous = levels;
                if (levels == null)
                {
                    levels = new List<global::TheWallData.Data.LevelData>();
                }
                // The field number is kept so TryReadFieldHeader takes only further field 1
                // headers; the first header was consumed by the loop condition.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<global::TheWallData.Data.LevelData> list = levels;
                    global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each LevelData is read with null, so elements are never merged into earlier
                    // ones.
                    global::TheWallData.Data.LevelData item = global::ProtobufSerializer.ReadLevelData(null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    list.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                // Example: obj.levels is null and two consecutive level entries arrive. A new list
                // is created, both are added, previous differs from it, and the two-element list
                // is assigned. If obj.levels already held three items, the same input leaves five
                // in that same list, with no reassignment.
                previous = ((previous == levels) ? null : levels);
                if (previous != null)
                {
                    obj.levels = previous;
                }
            }
        }
        // Covers a message with no fields and no supplied target, so the caller always receives an
        // instance.
        if (obj == null)
        {
            global::TheWallData.Data.XpTableData created = new global::TheWallData.Data.XpTableData();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Same list layout as WriteXpTableData: each CostData in allCost becomes one field 1
    /// sub-message, and a null or empty list writes nothing.
    /// </summary>
    private static void WriteCraftingCostData(global::TheWallData.Data.CraftingCostData obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::TheWallData.Data.CraftingCostData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.CraftingCostData), obj.GetType());
        }
        List<global::TheWallData.Data.CostData> allCost = obj.allCost;
        if (allCost != null)
        {
            List<global::TheWallData.Data.CostData> list = allCost;
            List<global::TheWallData.Data.CostData>.Enumerator enumerator = list.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    global::TheWallData.Data.CostData costData = enumerator.Current;
                    // One header and sub-message per CostData, matching the do-while in
                    // ReadCraftingCostData.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(costData, writer);
                    global::ProtobufSerializer.WriteCostData(costData, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                }
            }
            finally
            {
                ((global::System.IDisposable)enumerator).Dispose();
            }
        }
    }

    /// <summary>
    /// Mirrors ReadXpTableData for allCost. Consecutive field 1 entries are appended in one pass, a
    /// new list is assigned only when one was created, and other fields are skipped.
    /// </summary>
    private static global::TheWallData.Data.CraftingCostData ReadCraftingCostData(global::TheWallData.Data.CraftingCostData obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (obj == null)
                {
                    global::TheWallData.Data.CraftingCostData created = new global::TheWallData.Data.CraftingCostData();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.SkipField();
            }
            else
            {
                if (obj == null)
                {
                    global::TheWallData.Data.CraftingCostData created = new global::TheWallData.Data.CraftingCostData();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Reuses any existing allCost list, so repeated reads into the same obj accumulate
                // entries.
                List<global::TheWallData.Data.CostData> allCost = obj.allCost;
                List<global::TheWallData.Data.CostData> previous = allCost;
                if (allCost == null)
                {
                    allCost = new List<global::TheWallData.Data.CostData>();
                }
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<global::TheWallData.Data.CostData> list = allCost;
                    global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Items are read with null, so each CostData is a new object.
                    global::TheWallData.Data.CostData item = global::ProtobufSerializer.ReadCostData(null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    list.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                // Assigns allCost only when it is a list created above; an existing list already
                // on obj was filled in place.
                previous = ((previous == allCost) ? null : allCost);
                if (previous != null)
                {
                    obj.allCost = previous;
                }
            }
        }
        if (obj == null)
        {
            global::TheWallData.Data.CraftingCostData created = new global::TheWallData.Data.CraftingCostData();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes field 1 cost, 2 evoMultiplicator, 3 skill and 4 skillToRemove. The three
    /// GameDataReference fields are omitted when null, while the float is always written as
    /// Fixed32.
    /// </summary>
    private static void WriteEvolutionData(global::TheWallData.Data.EvolutionData obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::TheWallData.Data.EvolutionData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.EvolutionData), obj.GetType());
        }
        global::SolvaRexData.GameDataReference<global::TheWallData.Data.CraftingCostData> cost = obj.cost;
        if (cost != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            // The reference instance is passed to StartSubItem. The nested content comes from
            // WriteGameDataReference, which all three reference fields share.
            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(cost, writer);
            global::ProtobufSerializer.WriteGameDataReference(cost, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
        }
        float evoMultiplicator = obj.evoMultiplicator;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(evoMultiplicator, writer);
        global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData> skill = obj.skill;
        if (skill != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(skill, writer);
            global::ProtobufSerializer.WriteGameDataReference(skill, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
        }
        // skillToRemove has the same type and layout as skill and differs only in its field
        // number, 4.
        global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData> skillToRemove = obj.skillToRemove;
        if (skillToRemove != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(skillToRemove, writer);
            global::ProtobufSerializer.WriteGameDataReference(skillToRemove, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
        }
    }
}
