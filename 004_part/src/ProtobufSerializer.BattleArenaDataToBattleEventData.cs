/*
 * Reads BattleArenaData and BattleDefinitionData from a protobuf stream and writes
 * BattleDefinitionData and BattleEventData to one, as static members of a partial TypeModel. Each
 * reader loops over field headers and dispatches on the field number. It creates the target object
 * when first needed, registers it with NoteObject, and hands nested messages to sibling Read
 * methods between StartSubItem and EndSubItem. Each writer first rejects subtypes, then emits
 * fields in number order, wrapping nested messages in sub-item tokens. For BattleDefinitionData
 * the reader and writer use the same field numbers and wire types, so the two round-trip.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Merges fields from the reader into instance, or into a new BattleArenaData when instance
        /// is null; the returned object is never null.
        /// </summary>
        static global::TheWallData.Data.BattleArenaData ReadBattleArenaData(global::TheWallData.Data.BattleArenaData instance, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or stream, which ends
            // the loop; fields may come in any order or repeat, and a later scalar value
            // overwrites an earlier one.
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1: {
                    // The object is created on the first field and passed to NoteObject at once,
                    // before any nested items are read; every case and the default repeat this
                    // guard.
                    if(instance == null) { instance = new global::TheWallData.Data.BattleArenaData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var oldList = instance.firstGroundObjects;
                    // origList keeps the list that was already on the object, so the code can
                    // later tell whether a new list had to be made.
                    var origList = oldList;
    // Existing items are kept and new ones appended; a fresh list is made only when the field was
    // null.
    if(oldList == null) {oldList = new global::System.Collections.Generic.List<global::TheWallData.Data.WorldObjectData>();}
    // The field number is saved so the loop below keeps reading elements while the next header
    // repeats it.
    int f2 = reader.FieldNumber;
    // Each element of a repeated message field arrives as its own length-delimited item under the
    // same number; do-while fits because the first element's header was already read by the outer
    // loop.
    do {
    	global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
    	// Each element is read from null, so it is always a new object rather than a merge into an
    	// existing element.
    	var obj = ReadWorldObjectData(null, reader);
    	oldList.Add(obj);
    	global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
    } while (reader.TryReadFieldHeader(f2));
    // A reused list was filled in place, so the comparison yields null and nothing is assigned;
    // only a newly made list is stored on the object.
    oldList = (object)origList == (object)oldList ? null : oldList;
                    if(oldList != null) instance.firstGroundObjects = oldList;
                    break;
                }
                case 2: {
                    if(instance == null) { instance = new global::TheWallData.Data.BattleArenaData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var oldList = instance.backgroundObjects;
                    var origList = oldList;
    if(oldList == null) {oldList = new global::System.Collections.Generic.List<global::TheWallData.Data.WorldObjectData>();}
    int f2 = reader.FieldNumber;
    do {
    	global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
    	var obj = ReadWorldObjectData(null, reader);
    	oldList.Add(obj);
    	global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
    } while (reader.TryReadFieldHeader(f2));
    // Same rule as field 1, written through origList instead of oldList: a new list is assigned,
    // and a reused one already holds the added items.
    origList = (object)origList == (object)oldList ? null : oldList;
                    if(origList != null) instance.backgroundObjects = origList;
                    break;
                }
                case 3: {
                    if(instance == null) { instance = new global::TheWallData.Data.BattleArenaData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    // The current value is passed to ReadVector3Data so the nested message merges
                    // into it; the result is cast and always written back, even when null.
                    var value = instance.offSet;
    	var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
    	value = ReadVector3Data(value, reader);
    	global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
    instance.offSet = (global::TheWallData.Data.Vector3Data)value;
                    break;
                }
                case 4: {
                    if(instance == null) { instance = new global::TheWallData.Data.BattleArenaData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var value = reader.ReadString();
                    // A null string leaves the existing title as it was; the subtitle in field 5
                    // follows the same rule.
                    if(value != null) instance.arenaTitle = value;
                    break;
                }
                case 5: {
                    if(instance == null) { instance = new global::TheWallData.Data.BattleArenaData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var value = reader.ReadString();
                    if(value != null) instance.arenaSubTitle = value;
                    break;
                }
                case 6: {
                    if(instance == null) { instance = new global::TheWallData.Data.BattleArenaData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var value = instance.stageMusic;
    	var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
    	// The general ReadGameDataReference result is cast to the sound reference type; a null
    	// result keeps the existing stageMusic.
    	value = (global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData>)ReadGameDataReference(value, reader);
    	global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
    if(value != null) instance.stageMusic = value;
                    break;
                }
                case 7: {
                    if(instance == null) { instance = new global::TheWallData.Data.BattleArenaData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var value = instance.cameraIntroPosition;
    	var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
    	value = ReadVector3Data(value, reader);
    	global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
    instance.cameraIntroPosition = (global::TheWallData.Data.Vector3Data)value;
                    break;
                }
                case 8: {
                    if(instance == null) { instance = new global::TheWallData.Data.BattleArenaData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var value = instance.cameraIntroAngle;
    	var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
    	value = ReadVector3Data(value, reader);
    	global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
    instance.cameraIntroAngle = (global::TheWallData.Data.Vector3Data)value;
                    break;
                }
                case 9:
                    if(instance == null) { instance = new global::TheWallData.Data.BattleArenaData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    // Field 9 is a plain 32-bit float read in place, with no sub-item around it.
                    instance.cameraIntroFOV = reader.ReadSingle();
                    break;
                case 10: {
                    if(instance == null) { instance = new global::TheWallData.Data.BattleArenaData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var oldList = instance.requiredAdditionnalData;
                    var origList = oldList;
    // Same list pattern as fields 1 and 2, but the elements are package references.
    if(oldList == null) {oldList = new global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>>();}
    int f2 = reader.FieldNumber;
    do {
    	global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
    	// Each element is read from null and cast to the package reference type before being
    	// added.
    	var obj = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>)ReadGameDataReference(null, reader);
    	oldList.Add(obj);
    	global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
    } while (reader.TryReadFieldHeader(f2));
    origList = (object)origList == (object)oldList ? null : oldList;
                    if(origList != null) instance.requiredAdditionnalData = origList;
                    break;
                }
                // Unknown field numbers are skipped along with their payload, so a stream with
                // extra fields still loads.
                default:
                    if(instance == null) { instance = new global::TheWallData.Data.BattleArenaData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    reader.SkipField();
                    break;
            }
            // Reached when the message held no fields at all, such as an empty sub-item; this
            // keeps the result non-null.
            if(instance == null) { instance = new global::TheWallData.Data.BattleArenaData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            return instance;
        }
        /// <summary>
        /// Writes fields 1 to 7 in order with no null checks, so every field appears in the output
        /// even at default values.
        /// </summary>
        static void WriteBattleDefinitionData(global::TheWallData.Data.BattleDefinitionData instance, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted; a derived instance throws rather than being written
            // as the base type.
            if(((object)instance).GetType() != typeof(global::TheWallData.Data.BattleDefinitionData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.BattleDefinitionData), ((object)instance).GetType());
            {
                var value = instance.hpInterval;
    	// Nested messages use the length-delimited String wire type; StartSubItem opens the item
    	// and EndSubItem closes it after WriteIntInterval writes the body.
    	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
    	var tok = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
    	WriteIntInterval(value, writer);
    	global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
            }
            {
                var value = instance.actionInterval;
    	global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
    	var tok = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
    	WriteFloatInterval(value, writer);
    	global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
            }
            {
                var value = instance.hpInterpolation;
    	global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    	// An enum value the type does not declare throws here instead of being written, which
    	// matches the IsDefined check in ReadBattleDefinitionData.
    	if (!global::System.Enum.IsDefined(typeof(global::TheWallData.Data.ValueInterpolation), value)) global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    	// Enums go out as varint Int32, so small values take one byte, while a negative value
    	// would take ten.
    	global::ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
            }
            {
                var value = instance.actionInterpolation;
    	global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
    	if (!global::System.Enum.IsDefined(typeof(global::TheWallData.Data.ValueInterpolation), value)) global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    	global::ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
            }
            {
                var value = instance.shieldDefense;
    	global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
    	var tok = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
    	WriteIntInterval(value, writer);
    	global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
            }
            {
                var value = instance.speed;
    	// Floats use the Fixed32 wire type, which takes four bytes after the header, and a zero is
    	// still written.
    	global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
    			global::ProtoBuf.ProtoWriter.WriteSingle(value, writer);
            }
            {
                var value = instance.powFactor;
    	global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
    			global::ProtoBuf.ProtoWriter.WriteSingle(value, writer);
            }
        }
        /// <summary>
        /// Reads the same layout WriteBattleDefinitionData produces: fields 1 and 5 are
        /// IntInterval, 2 is FloatInterval, 3 and 4 are ValueInterpolation, and 6 and 7 are floats.
        /// </summary>
        static global::TheWallData.Data.BattleDefinitionData ReadBattleDefinitionData(global::TheWallData.Data.BattleDefinitionData instance, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1: {
                    if(instance == null) { instance = new global::TheWallData.Data.BattleDefinitionData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var value = instance.hpInterval;
    	var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
    	// The existing interval is passed in so the nested message merges into it; the result is
    	// cast and assigned back without a null check.
    	value = ReadIntInterval(value, reader);
    	global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
    instance.hpInterval = (global::TheWallData.Data.IntInterval)value;
                    break;
                }
                case 2: {
                    if(instance == null) { instance = new global::TheWallData.Data.BattleDefinitionData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var value = instance.actionInterval;
    	var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
    	value = ReadFloatInterval(value, reader);
    	global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
    instance.actionInterval = (global::TheWallData.Data.FloatInterval)value;
                    break;
                }
                case 3: {
                    if(instance == null) { instance = new global::TheWallData.Data.BattleDefinitionData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var value = reader.ReadInt32();
                    // A number that ValueInterpolation does not declare throws through
                    // ThrowEnumException instead of being stored as an unnamed member.
                    if(!global::System.Enum.IsDefined(typeof(global::TheWallData.Data.ValueInterpolation), value)) reader.ThrowEnumException(typeof(global::TheWallData.Data.ValueInterpolation), value);
                    instance.hpInterpolation = (global::TheWallData.Data.ValueInterpolation)value;
                    break;
                }
                case 4: {
                    if(instance == null) { instance = new global::TheWallData.Data.BattleDefinitionData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var value = reader.ReadInt32();
                    if(!global::System.Enum.IsDefined(typeof(global::TheWallData.Data.ValueInterpolation), value)) reader.ThrowEnumException(typeof(global::TheWallData.Data.ValueInterpolation), value);
                    instance.actionInterpolation = (global::TheWallData.Data.ValueInterpolation)value;
                    break;
                }
                case 5: {
                    if(instance == null) { instance = new global::TheWallData.Data.BattleDefinitionData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    var value = instance.shieldDefense;
    	var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
    	value = ReadIntInterval(value, reader);
    	global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
    instance.shieldDefense = (global::TheWallData.Data.IntInterval)value;
                    break;
                }
                case 6:
                    if(instance == null) { instance = new global::TheWallData.Data.BattleDefinitionData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    instance.speed = reader.ReadSingle();
                    break;
                case 7:
                    if(instance == null) { instance = new global::TheWallData.Data.BattleDefinitionData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    instance.powFactor = reader.ReadSingle();
                    break;
                // Unknown fields are skipped so that the remaining fields still load.
                default:
                    if(instance == null) { instance = new global::TheWallData.Data.BattleDefinitionData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    reader.SkipField();
                    break;
            }
            // Guarantees a non-null result when the message held no fields.
            if(instance == null) { instance = new global::TheWallData.Data.BattleDefinitionData(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            return instance;
        }
        /// <summary>
        /// Writes fields 1 to 14 in number order. The enum, the floats, the boolean and
        /// customVector are written every time, while strings, references, effect data and lists
        /// are left out when null.
        /// </summary>
        static void WriteBattleEventData(global::TheWallData.Data.BattleEventData instance, global::ProtoBuf.ProtoWriter writer)
        {
            // Exact-type check, as in WriteBattleDefinitionData; a subtype throws.
            if(((object)instance).GetType() != typeof(global::TheWallData.Data.BattleEventData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.BattleEventData), ((object)instance).GetType());
            {
                var value = instance.behaviour;
    	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    	// Behaviour values that BattleEventBehavior does not declare throw before anything is
    	// written for the field's value.
    	if (!global::System.Enum.IsDefined(typeof(global::TheWallData.Data.BattleEventBehavior), value)) global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    	global::ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
            }
            {
                var value = instance.customVector;
    	global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
    	var tok = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
    	// customVector is written without a null check, unlike the reference fields further down.
    	WriteVector3Data(value, writer);
    	global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
            }
            {
                var value = instance.customValue;
    	global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
    			global::ProtoBuf.ProtoWriter.WriteSingle(value, writer);
            }
            {
                var value = instance.spineAnimation;
    	// A null animation name is omitted, so the output holds no field 4; customString in field
    	// 9 follows the same rule.
    	if (value != null)
    	{
    		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
    		global::ProtoBuf.ProtoWriter.WriteString(value, writer);
    	}
            }
            {
                var value = instance.spineAnimationIsLooping;
    	global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
    	// Booleans are written as a varint, so false still produces a zero byte after the header.
    	global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
            }
            {
                var value = instance.timeScale;
    	global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
    			global::ProtoBuf.ProtoWriter.WriteSingle(value, writer);
            }
            {
                var value = instance.animationDuration;
    	global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
    			global::ProtoBuf.ProtoWriter.WriteSingle(value, writer);
            }
            {
                var value = instance.duration;
    	global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, writer);
    			global::ProtoBuf.ProtoWriter.WriteSingle(value, writer);
            }
            {
                var value = instance.customString;
    	if (value != null)
    	{
    		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
    		global::ProtoBuf.ProtoWriter.WriteString(value, writer);
    	}
            }
            {
                var value = instance.playSound;
    	if (value != null)
    	{
    		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
    			var tok = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
    			// The sound reference goes through the general GameDataReference writer, just as
    			// stageMusic is read through the general reader and then cast.
    			WriteGameDataReference(value, writer);
    			global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
    	}
            }
            {
                var value = instance.soundVolume;
    	global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, writer);
    			global::ProtoBuf.ProtoWriter.WriteSingle(value, writer);
            }
            {
                var value = instance.effectData;
    	if (value != null)
    	{
    		global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
    			var tok = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
    			// Effect data is a nested message written only when present, under field 12.
    			WriteSkillEffectData(value, writer);
    			global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
    	}
            }
            {
                var value = instance.cinematicData;
    	if (value != null)
    	{
    		var oldSet = value;
    		// Each element gets its own field 13 header and length-delimited body, the repeated
    		// form that the do-while loops in ReadBattleArenaData consume; an empty list writes
    		// nothing, the same as null.
    		foreach(var obj in oldSet)
    		{
    			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
    				var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
    				WriteCinematicActionData(obj, writer);
    				global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
    		}
    	}
            }
            {
                var value = instance.projectiles;
    	if (value != null)
    	{
    		var oldSet = value;
    		// Same repeated encoding under field 14; for example, three projectiles produce three
    		// field 14 items in list order.
    		foreach(var obj in oldSet)
    		{
    			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
    				var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj, writer);
    				WriteProjectileData(obj, writer);
    				global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
    		}
    	}
            }
        }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
