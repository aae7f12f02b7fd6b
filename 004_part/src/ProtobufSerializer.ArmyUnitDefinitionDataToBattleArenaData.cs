/*
 * Reads and writes protobuf data for army unit definitions and battle arenas, as members of a
 * partial serializer type. Each Read method loops over field headers until the current message or
 * sub-item ends, creates the target object when the first field arrives, and skips field numbers
 * it does not know. ReadArmyUnitDefinitionData also handles field numbers 100, 200 and 300 by
 * switching the object to HeroDefinitionData, BeastDefinitionData or LegionDefinitionData and
 * passing control to that type's Read method. Each Write method first insists on the exact runtime
 * type, then emits fields in ascending field-number order.
 */
using System;
using System.Collections.Generic;
using pb = global::ProtoBuf;
using pbm = global::ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : pbm.TypeModel {
    /// <summary>
    /// Builds or fills an ArmyUnitDefinitionData from the reader, returning either the passed
    /// instance or a replacement. The replacement happens when a subtype field (100, 200 or 300)
    /// arrives, so callers must use the return value rather than assume their argument was updated.
    /// Fields may arrive in any order and may repeat; a later occurrence of a scalar or enum field
    /// overwrites the earlier one.
    /// </summary>
    private static global::TheWallData.Data.ArmyUnitDefinitionData ReadArmyUnitDefinitionData(global::TheWallData.Data.ArmyUnitDefinitionData instance, pb::ProtoReader source) {
        // One token variable is reused by every sub-item in the loop; each StartSubItem is paired
        // with its EndSubItem before the next field is read, so the value is never needed across
        // iterations.
        pb::SubItemToken syar1;
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; any positive value is a field number chosen by the switch below.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    // Creation is deferred to the first field so that a caller-supplied instance,
                    // possibly already a subtype, is filled in place instead of replaced.
                    if (instance == null) instance = new global::TheWallData.Data.ArmyUnitDefinitionData();
                    // The instance is registered with the reader every time a field is handled,
                    // not only when it is created, so the object the reader knows about is always
                    // the one being filled.
                    pb::ProtoReader.NoteObject(instance, source);
                    global::TheWallData.Data.Races tmpval = (global::TheWallData.Data.Races)0;
                    // Enum values travel as plain varint integers; the switch below accepts only
                    // the listed values, for example rawValue 5 gives Races 5, while 18 or -1
                    // reaches the default branch.
                    int rawValue = source.ReadInt32();
                    switch (rawValue) {
                        case 0: tmpval = (global::TheWallData.Data.Races)0; break;
                        case 1: tmpval = (global::TheWallData.Data.Races)1; break;
                        case 2: tmpval = (global::TheWallData.Data.Races)2; break;
                        case 3: tmpval = (global::TheWallData.Data.Races)3; break;
                        case 4: tmpval = (global::TheWallData.Data.Races)4; break;
                        case 5: tmpval = (global::TheWallData.Data.Races)5; break;
                        case 6: tmpval = (global::TheWallData.Data.Races)6; break;
                        case 7: tmpval = (global::TheWallData.Data.Races)7; break;
                        case 8: tmpval = (global::TheWallData.Data.Races)8; break;
                        case 9: tmpval = (global::TheWallData.Data.Races)9; break;
                        case 10: tmpval = (global::TheWallData.Data.Races)10; break;
                        case 11: tmpval = (global::TheWallData.Data.Races)11; break;
                        case 12: tmpval = (global::TheWallData.Data.Races)12; break;
                        case 13: tmpval = (global::TheWallData.Data.Races)13; break;
                        case 14: tmpval = (global::TheWallData.Data.Races)14; break;
                        case 15: tmpval = (global::TheWallData.Data.Races)15; break;
                        case 16: tmpval = (global::TheWallData.Data.Races)16; break;
                        case 17: tmpval = (global::TheWallData.Data.Races)17; break;
                        // An out-of-range race number is reported through the reader's enum error
                        // instead of being cast silently, so unknown values fail the read rather
                        // than producing an undefined enum value.
                        default: source.ThrowEnumException(typeof(global::TheWallData.Data.Races), rawValue); break;
                    }
                    instance.race = tmpval;
                    break;
                }
                case 2: {
                    if (instance == null) instance = new global::TheWallData.Data.ArmyUnitDefinitionData();
                    pb::ProtoReader.NoteObject(instance, source);
                    // Unit classes accept only 0 to 6; any other integer goes to the enum error
                    // branch.
                    global::TheWallData.Data.UnitClasses tmpval = (global::TheWallData.Data.UnitClasses)0;
                    int rawValue = source.ReadInt32();
                    switch (rawValue) {
                        case 0: tmpval = (global::TheWallData.Data.UnitClasses)0; break;
                        case 1: tmpval = (global::TheWallData.Data.UnitClasses)1; break;
                        case 2: tmpval = (global::TheWallData.Data.UnitClasses)2; break;
                        case 3: tmpval = (global::TheWallData.Data.UnitClasses)3; break;
                        case 4: tmpval = (global::TheWallData.Data.UnitClasses)4; break;
                        case 5: tmpval = (global::TheWallData.Data.UnitClasses)5; break;
                        case 6: tmpval = (global::TheWallData.Data.UnitClasses)6; break;
                        default: source.ThrowEnumException(typeof(global::TheWallData.Data.UnitClasses), rawValue); break;
                    }
                    instance.unitClass = tmpval;
                    break;
                }
                case 3: {
                    if (instance == null) instance = new global::TheWallData.Data.ArmyUnitDefinitionData();
                    pb::ProtoReader.NoteObject(instance, source);
                    // Field 3 and field 4 both decode into UnitElements with the same accepted
                    // range of 0 to 12, but fill separate members, element and element2.
                    global::TheWallData.Data.UnitElements tmpval = (global::TheWallData.Data.UnitElements)0;
                    int rawValue = source.ReadInt32();
                    switch (rawValue) {
                        case 0: tmpval = (global::TheWallData.Data.UnitElements)0; break;
                        case 1: tmpval = (global::TheWallData.Data.UnitElements)1; break;
                        case 2: tmpval = (global::TheWallData.Data.UnitElements)2; break;
                        case 3: tmpval = (global::TheWallData.Data.UnitElements)3; break;
                        case 4: tmpval = (global::TheWallData.Data.UnitElements)4; break;
                        case 5: tmpval = (global::TheWallData.Data.UnitElements)5; break;
                        case 6: tmpval = (global::TheWallData.Data.UnitElements)6; break;
                        case 7: tmpval = (global::TheWallData.Data.UnitElements)7; break;
                        case 8: tmpval = (global::TheWallData.Data.UnitElements)8; break;
                        case 9: tmpval = (global::TheWallData.Data.UnitElements)9; break;
                        case 10: tmpval = (global::TheWallData.Data.UnitElements)10; break;
                        case 11: tmpval = (global::TheWallData.Data.UnitElements)11; break;
                        case 12: tmpval = (global::TheWallData.Data.UnitElements)12; break;
                        default: source.ThrowEnumException(typeof(global::TheWallData.Data.UnitElements), rawValue); break;
                    }
                    instance.element = tmpval;
                    break;
                }
                case 4: {
                    if (instance == null) instance = new global::TheWallData.Data.ArmyUnitDefinitionData();
                    pb::ProtoReader.NoteObject(instance, source);
                    global::TheWallData.Data.UnitElements tmpval = (global::TheWallData.Data.UnitElements)0;
                    int rawValue = source.ReadInt32();
                    switch (rawValue) {
                        case 0: tmpval = (global::TheWallData.Data.UnitElements)0; break;
                        case 1: tmpval = (global::TheWallData.Data.UnitElements)1; break;
                        case 2: tmpval = (global::TheWallData.Data.UnitElements)2; break;
                        case 3: tmpval = (global::TheWallData.Data.UnitElements)3; break;
                        case 4: tmpval = (global::TheWallData.Data.UnitElements)4; break;
                        case 5: tmpval = (global::TheWallData.Data.UnitElements)5; break;
                        case 6: tmpval = (global::TheWallData.Data.UnitElements)6; break;
                        case 7: tmpval = (global::TheWallData.Data.UnitElements)7; break;
                        case 8: tmpval = (global::TheWallData.Data.UnitElements)8; break;
                        case 9: tmpval = (global::TheWallData.Data.UnitElements)9; break;
                        case 10: tmpval = (global::TheWallData.Data.UnitElements)10; break;
                        case 11: tmpval = (global::TheWallData.Data.UnitElements)11; break;
                        case 12: tmpval = (global::TheWallData.Data.UnitElements)12; break;
                        default: source.ThrowEnumException(typeof(global::TheWallData.Data.UnitElements), rawValue); break;
                    }
                    instance.element2 = tmpval;
                    break;
                }
                case 5: {
                    if (instance == null) instance = new global::TheWallData.Data.ArmyUnitDefinitionData();
                    pb::ProtoReader.NoteObject(instance, source);
                    // The current reference is passed into ReadGameDataReference so an existing
                    // object can be filled rather than replaced.
                    global::SolvaRexData.GameDataReference<global::TheWallData.Data.XpTableData> tmpval = instance.xpData;
                    // StartSubItem reads the length prefix and limits the nested read to those
                    // bytes; EndSubItem then checks that the nested read stopped exactly at that
                    // boundary before the outer loop continues.
                    syar1 = pb::ProtoReader.StartSubItem(source);
                    global::SolvaRexData.GameDataReference<global::TheWallData.Data.XpTableData> tmpval2 = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.XpTableData>)ReadGameDataReference(tmpval, source);
                    pb::ProtoReader.EndSubItem(syar1, source);
                    global::SolvaRexData.GameDataReference<global::TheWallData.Data.XpTableData> finalValue2 = tmpval2;
                    // A null result leaves the existing xpData untouched, so an empty or failed
                    // nested read never clears a value set earlier.
                    if (finalValue2 != null) instance.xpData = finalValue2;
                    break;
                }
                case 6: {
                    if (instance == null) instance = new global::TheWallData.Data.ArmyUnitDefinitionData();
                    pb::ProtoReader.NoteObject(instance, source);
                    // Rarity is stored as whatever 32-bit integer arrives, with no range check,
                    // unlike the enum fields above.
                    instance.rarity = source.ReadInt32();
                    break;
                }
                case 7: {
                    if (instance == null) instance = new global::TheWallData.Data.ArmyUnitDefinitionData();
                    pb::ProtoReader.NoteObject(instance, source);
                    // buildTime follows the same fill-in-place pattern as the references, but is
                    // decoded by ReadTimeLength instead of ReadGameDataReference.
                    global::TheWallData.Data.TimeLength tmpval = instance.buildTime;
                    syar1 = pb::ProtoReader.StartSubItem(source);
                    global::TheWallData.Data.TimeLength tmpval3 = ReadTimeLength(tmpval, source);
                    pb::ProtoReader.EndSubItem(syar1, source);
                    global::TheWallData.Data.TimeLength finalValue3 = tmpval3;
                    if (finalValue3 != null) instance.buildTime = finalValue3;
                    break;
                }
                case 8: {
                    if (instance == null) instance = new global::TheWallData.Data.ArmyUnitDefinitionData();
                    pb::ProtoReader.NoteObject(instance, source);
                    string tmpval4 = source.ReadString();
                    // A null string from the reader leaves customClassName as it was rather than
                    // overwriting it with null.
                    if (tmpval4 != null) instance.customClassName = tmpval4;
                    break;
                }
                case 9: {
                    if (instance == null) instance = new global::TheWallData.Data.ArmyUnitDefinitionData();
                    pb::ProtoReader.NoteObject(instance, source);
                    // Story and class references, fields 9 and 10, are read the same way as field
                    // 5, each typed to its own referenced data class.
                    global::SolvaRexData.GameDataReference<global::TheWallData.Data.ShareStoryData> tmpval = instance.storyData;
                    syar1 = pb::ProtoReader.StartSubItem(source);
                    global::SolvaRexData.GameDataReference<global::TheWallData.Data.ShareStoryData> tmpval5 = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.ShareStoryData>)ReadGameDataReference(tmpval, source);
                    pb::ProtoReader.EndSubItem(syar1, source);
                    global::SolvaRexData.GameDataReference<global::TheWallData.Data.ShareStoryData> finalValue5 = tmpval5;
                    if (finalValue5 != null) instance.storyData = finalValue5;
                    break;
                }
                case 10: {
                    if (instance == null) instance = new global::TheWallData.Data.ArmyUnitDefinitionData();
                    pb::ProtoReader.NoteObject(instance, source);
                    global::SolvaRexData.GameDataReference<global::TheWallData.Data.UnitClassData> tmpval = instance.classReference;
                    syar1 = pb::ProtoReader.StartSubItem(source);
                    global::SolvaRexData.GameDataReference<global::TheWallData.Data.UnitClassData> tmpval7 = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.UnitClassData>)ReadGameDataReference(tmpval, source);
                    pb::ProtoReader.EndSubItem(syar1, source);
                    global::SolvaRexData.GameDataReference<global::TheWallData.Data.UnitClassData> finalValue7 = tmpval7;
                    if (finalValue7 != null) instance.classReference = finalValue7;
                    break;
                }
                case 11: {
                    if (instance == null) instance = new global::TheWallData.Data.ArmyUnitDefinitionData();
                    pb::ProtoReader.NoteObject(instance, source);
                    // minLevel, field 11, is the last base-class field; numbers 12 to 99 fall
                    // through to the default branch and are skipped.
                    instance.minLevel = source.ReadInt32();
                    break;
                }
                // Field 100 carries the HeroDefinitionData part of the object as a nested message,
                // so the base object may need to become a hero before that part is read.
                case 100: {
                    // When base fields have already been read into a plain or differently typed
                    // instance, a HeroDefinitionData is created to take its place; a null instance
                    // skips this and lets ReadHeroDefinitionData create one.
                    if (instance != null && !(instance is global::TheWallData.Data.HeroDefinitionData)) {
                        global::TheWallData.Data.HeroDefinitionData subInstance = new global::TheWallData.Data.HeroDefinitionData();
                        pb::ProtoReader.NoteObject(subInstance, source);
                        // Merge carries the values already read on the old instance over to the
                        // new subtype object, so earlier fields such as race or rarity are not
                        // lost when the type changes.
                        instance = (global::TheWallData.Data.ArmyUnitDefinitionData)pb::ProtoReader.Merge(source, instance, subInstance);
                    }
                    object tmpval = instance as object;
                    syar1 = pb::ProtoReader.StartSubItem(source);
                    // At this point the instance is either null or a HeroDefinitionData, so the
                    // cast succeeds and the nested read fills it or creates a fresh one.
                    object tmpval2 = (object)ReadHeroDefinitionData((global::TheWallData.Data.HeroDefinitionData)tmpval, source);
                    pb::ProtoReader.EndSubItem(syar1, source);
                    // The object from the subtype reader becomes the instance for any fields that
                    // follow, so base fields after field 100 land on the hero object.
                    instance = (global::TheWallData.Data.ArmyUnitDefinitionData)tmpval2;
                    break;
                }
                case 200: {
                    // Field 200 follows the same switch-and-merge path as field 100, turning the
                    // instance into a BeastDefinitionData, for example after field 1 has already
                    // set the race on a base object.
                    if (instance != null && !(instance is global::TheWallData.Data.BeastDefinitionData)) {
                        global::TheWallData.Data.BeastDefinitionData subInstance = new global::TheWallData.Data.BeastDefinitionData();
                        pb::ProtoReader.NoteObject(subInstance, source);
                        instance = (global::TheWallData.Data.ArmyUnitDefinitionData)pb::ProtoReader.Merge(source, instance, subInstance);
                    }
                    object tmpval = instance as object;
                    syar1 = pb::ProtoReader.StartSubItem(source);
                    object tmpval2 = (object)ReadBeastDefinitionData((global::TheWallData.Data.BeastDefinitionData)tmpval, source);
                    pb::ProtoReader.EndSubItem(syar1, source);
                    instance = (global::TheWallData.Data.ArmyUnitDefinitionData)tmpval2;
                    break;
                }
                case 300: {
                    // Field 300 does the same for LegionDefinitionData.
                    if (instance != null && !(instance is global::TheWallData.Data.LegionDefinitionData)) {
                        global::TheWallData.Data.LegionDefinitionData subInstance = new global::TheWallData.Data.LegionDefinitionData();
                        pb::ProtoReader.NoteObject(subInstance, source);
                        instance = (global::TheWallData.Data.ArmyUnitDefinitionData)pb::ProtoReader.Merge(source, instance, subInstance);
                    }
                    object tmpval = instance as object;
                    syar1 = pb::ProtoReader.StartSubItem(source);
                    object tmpval2 = (object)ReadLegionDefinitionData((global::TheWallData.Data.LegionDefinitionData)tmpval, source);
                    pb::ProtoReader.EndSubItem(syar1, source);
                    instance = (global::TheWallData.Data.ArmyUnitDefinitionData)tmpval2;
                    break;
                }
                // Unknown field numbers still force the instance to exist before SkipField
                // discards the value, so a message made only of unknown fields still yields an
                // object.
                default: {
                    if (instance == null) instance = new global::TheWallData.Data.ArmyUnitDefinitionData();
                    pb::ProtoReader.NoteObject(instance, source);
                    source.SkipField();
                    break;
                }
            }
        }
        // An empty message, where the loop never runs, still produces a fresh base-class instance,
        // so the method never returns null.
        if (instance == null) {
            instance = new global::TheWallData.Data.ArmyUnitDefinitionData();
            pb::ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
	/// <summary>
	/// Checks only that the object is exactly HeroDefinitionData and writes no fields, which
	/// matches ReadHeroDefinitionData accepting no field numbers of its own.
	/// </summary>
	private static void WriteHeroDefinitionData(global::TheWallData.Data.HeroDefinitionData instance, pb::ProtoWriter dest) {
        // Any derived type reaches ThrowUnexpectedSubtype, because it would otherwise be written
        // as a plain hero and lose its own fields.
        if (((object)instance).GetType() != typeof(global::TheWallData.Data.HeroDefinitionData)) ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.HeroDefinitionData), ((object)instance).GetType());
    }
    /// <summary>
    /// Every field inside the hero sub-item is skipped; the method only makes sure a
    /// HeroDefinitionData instance exists and is registered.
    /// </summary>
    private static global::TheWallData.Data.HeroDefinitionData ReadHeroDefinitionData(global::TheWallData.Data.HeroDefinitionData instance, pb::ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default: {
                    if (instance == null) instance = new global::TheWallData.Data.HeroDefinitionData();
                    pb::ProtoReader.NoteObject(instance, source);
                    source.SkipField();
                    break;
                }
            }
        }
        if (instance == null) {
            instance = new global::TheWallData.Data.HeroDefinitionData();
            pb::ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
	/// <summary>
	/// Writes the beast sub-item: one float, with the same exact-type check as the hero writer.
	/// </summary>
	private static void WriteBeastDefinitionData(global::TheWallData.Data.BeastDefinitionData instance, pb::ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(global::TheWallData.Data.BeastDefinitionData)) ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.BeastDefinitionData), ((object)instance).GetType());
        // flyingHeight is written even when it is 0, so the field is always present in the output.
        float tmpval = instance.flyingHeight;
        // Floats use the Fixed32 wire type, four bytes little-endian, giving a tag byte of (1 <<
        // 3) | 5 = 13 for field 1.
        pb::ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(tmpval, dest);
    }
    /// <summary>
    /// Reads the beast sub-item; field 1 is decoded with ReadSingle to match the Fixed32 write, and
    /// any other field is skipped.
    /// </summary>
    private static global::TheWallData.Data.BeastDefinitionData ReadBeastDefinitionData(global::TheWallData.Data.BeastDefinitionData instance, pb::ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (instance == null) instance = new global::TheWallData.Data.BeastDefinitionData();
                    pb::ProtoReader.NoteObject(instance, source);
                    // A repeated field 1 overwrites the earlier value, so the last flyingHeight in
                    // the stream wins.
                    instance.flyingHeight = source.ReadSingle();
                    break;
                }
                default: {
                    if (instance == null) instance = new global::TheWallData.Data.BeastDefinitionData();
                    pb::ProtoReader.NoteObject(instance, source);
                    source.SkipField();
                    break;
                }
            }
        }
        if (instance == null) {
            instance = new global::TheWallData.Data.BeastDefinitionData();
            pb::ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
	/// <summary>
	/// Writes formationType as field 1 with varint encoding, after the exact-type check.
	/// </summary>
	private static void WriteLegionDefinitionData(global::TheWallData.Data.LegionDefinitionData instance, pb::ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(global::TheWallData.Data.LegionDefinitionData)) ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.LegionDefinitionData), ((object)instance).GetType());
        global::TheWallData.Data.LegionFormationType tmpval = instance.formationType;
        // The header is written before the value is checked, so an out-of-range value throws after
        // the tag is already in the output.
        pb::ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch ((tmpval)) {
            case (global::TheWallData.Data.LegionFormationType)0: pb::ProtoWriter.WriteInt32(0, dest); break;
            case (global::TheWallData.Data.LegionFormationType)1: pb::ProtoWriter.WriteInt32(1, dest); break;
            case (global::TheWallData.Data.LegionFormationType)2: pb::ProtoWriter.WriteInt32(2, dest); break;
            case (global::TheWallData.Data.LegionFormationType)3: pb::ProtoWriter.WriteInt32(3, dest); break;
            case (global::TheWallData.Data.LegionFormationType)4: pb::ProtoWriter.WriteInt32(4, dest); break;
            // Only values 0 to 4 can be written; any other LegionFormationType value raises the
            // writer's enum error instead of writing an integer the reader would reject.
            default: pb::ProtoWriter.ThrowEnumException(dest, tmpval); break;
        }
    }
    /// <summary>
    /// Reads the legion sub-item and accepts the same 0 to 4 range that WriteLegionDefinitionData
    /// permits.
    /// </summary>
    private static global::TheWallData.Data.LegionDefinitionData ReadLegionDefinitionData(global::TheWallData.Data.LegionDefinitionData instance, pb::ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (instance == null) instance = new global::TheWallData.Data.LegionDefinitionData();
                    pb::ProtoReader.NoteObject(instance, source);
                    global::TheWallData.Data.LegionFormationType tmpval = (global::TheWallData.Data.LegionFormationType)0;
                    int rawValue = source.ReadInt32();
                    switch (rawValue) {
                        case 0: tmpval = (global::TheWallData.Data.LegionFormationType)0; break;
                        case 1: tmpval = (global::TheWallData.Data.LegionFormationType)1; break;
                        case 2: tmpval = (global::TheWallData.Data.LegionFormationType)2; break;
                        case 3: tmpval = (global::TheWallData.Data.LegionFormationType)3; break;
                        case 4: tmpval = (global::TheWallData.Data.LegionFormationType)4; break;
                        // A formation number outside 0 to 4, such as 5, throws through the
                        // reader's enum error.
                        default: source.ThrowEnumException(typeof(global::TheWallData.Data.LegionFormationType), rawValue); break;
                    }
                    instance.formationType = tmpval;
                    break;
                }
                default: {
                    if (instance == null) instance = new global::TheWallData.Data.LegionDefinitionData();
                    pb::ProtoReader.NoteObject(instance, source);
                    source.SkipField();
                    break;
                }
            }
        }
        if (instance == null) {
            instance = new global::TheWallData.Data.LegionDefinitionData();
            pb::ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
	/// <summary>
	/// Writes a BattleArenaData as fields 1 to 10 in order, skipping null lists, null strings and a
	/// null music reference, but writing the three vectors and the field of view every time.
	/// </summary>
	private static void WriteBattleArenaData(global::TheWallData.Data.BattleArenaData instance, pb::ProtoWriter dest) {
        pb::SubItemToken syar1;
        if (((object)instance).GetType() != typeof(global::TheWallData.Data.BattleArenaData)) ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.BattleArenaData), ((object)instance).GetType());
        // Each element of the list is written as its own field 1 entry, repeated and not packed,
        // so an empty list and a null list both produce no bytes.
        var tmpval = instance.firstGroundObjects;
        if ((tmpval != null)) {
            // Every element gets its own length-prefixed sub-item, with the element passed to
            // StartSubItem.
            foreach (var groundObject in (System.Collections.Generic.List<global::TheWallData.Data.WorldObjectData>)tmpval) {
                pb::ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                syar1 = pb::ProtoWriter.StartSubItem(groundObject, dest);
                WriteWorldObjectData(groundObject, dest);
                pb::ProtoWriter.EndSubItem(syar1, dest);
            }
        }
        var tmpval2 = instance.backgroundObjects;
        if ((tmpval2 != null)) {
            foreach (var backgroundObject in (System.Collections.Generic.List<global::TheWallData.Data.WorldObjectData>)tmpval2) {
                pb::ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                syar1 = pb::ProtoWriter.StartSubItem(backgroundObject, dest);
                WriteWorldObjectData(backgroundObject, dest);
                pb::ProtoWriter.EndSubItem(syar1, dest);
            }
        }
        // offSet is written with no null check, unlike the reference and string fields below.
        global::TheWallData.Data.Vector3Data tmpval3 = instance.offSet;
        pb::ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
        // The vector sub-items pass null to StartSubItem instead of the value itself, unlike the
        // list and reference sub-items.
        syar1 = pb::ProtoWriter.StartSubItem(null, dest);
        WriteVector3Data(tmpval3, dest);
        pb::ProtoWriter.EndSubItem(syar1, dest);
        string tmpval5 = instance.arenaTitle;
        // Null titles are omitted entirely rather than written as empty strings, so a reader sees
        // no field 4 or 5 and keeps its own default.
        if ((tmpval5 != null)) {
            pb::ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            pb::ProtoWriter.WriteString(tmpval5, dest);
        }
        string tmpval7 = instance.arenaSubTitle;
        if ((tmpval7 != null)) {
            pb::ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            pb::ProtoWriter.WriteString(tmpval7, dest);
        }
        // stageMusic is written only when set; when null, field 6 is absent from the output.
        global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData> tmpval9 = instance.stageMusic;
        if ((tmpval9 != null)) {
            pb::ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            syar1 = pb::ProtoWriter.StartSubItem(tmpval9, dest);
            WriteGameDataReference(tmpval9, dest);
            pb::ProtoWriter.EndSubItem(syar1, dest);
        }
        // The intro camera position and angle, fields 7 and 8, are always written as Vector3Data
        // sub-items, like offSet.
        global::TheWallData.Data.Vector3Data tmpval11 = instance.cameraIntroPosition;
        pb::ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
        syar1 = pb::ProtoWriter.StartSubItem(null, dest);
        WriteVector3Data(tmpval11, dest);
        pb::ProtoWriter.EndSubItem(syar1, dest);
        global::TheWallData.Data.Vector3Data tmpval13 = instance.cameraIntroAngle;
        pb::ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
        syar1 = pb::ProtoWriter.StartSubItem(null, dest);
        WriteVector3Data(tmpval13, dest);
        pb::ProtoWriter.EndSubItem(syar1, dest);
        float tmpval15 = instance.cameraIntroFOV;
        // The field of view is always written as a four-byte float, even when 0.
        pb::ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, dest);
        pb::ProtoWriter.WriteSingle(tmpval15, dest);
        // requiredAdditionnalData is written as repeated field 10, one sub-item per reference, and
        // nothing is written when the list is null or empty.
        var tmpval16 = instance.requiredAdditionnalData;
        if ((tmpval16 != null)) {
            // Each list entry goes through WriteGameDataReference inside its own sub-item, the
            // same encoding used for stageMusic in field 6.
            foreach (var tmpval17 in (System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>>)tmpval16) {
                pb::ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                syar1 = pb::ProtoWriter.StartSubItem(tmpval17, dest);
                WriteGameDataReference(tmpval17, dest);
                pb::ProtoWriter.EndSubItem(syar1, dest);
            }
        }
    }
}
