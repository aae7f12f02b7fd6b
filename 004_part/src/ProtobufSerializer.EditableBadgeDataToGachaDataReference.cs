/*
 * Converts badge entries, badge lists, skill button models, unit classes, immunities and a
 * reference wrapper around gacha data to and from protocol buffer wire format, with one static
 * writer and one static reader per shape inside the ProtobufSerializer type model. Each writer
 * first requires the object to be exactly its declared type, then emits fields in ascending
 * field-number order, leaving out null strings, null lists and null references. Each reader loops
 * over field headers until the current message ends, creating and registering the target object on
 * demand, merging into any object it was handed, and skipping unknown fields. Nested messages and
 * list elements are framed by paired StartSubItem/EndSubItem calls, and the methods call one
 * another for nested data; for example, the unit class writer calls the skill button writer for
 * each sequence entry, and that writer calls WriteGameDataReference for its skill.
 */
#pragma warning disable 0108
#pragma warning disable 1591
#pragma warning disable 1572, 1573
#pragma warning disable 612
using System;
using ProtoBuf;
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes an EditableBadgeData as string fields 1 to 3 and an int field 4. obj must not be
    /// null, because GetType is called on it before anything is written.
    /// </summary>
    private static void WriteEditableBadgeData(global::TheWallData.Data.EditableBadgeData obj, ProtoBuf.ProtoWriter dest)
    {
        Type type = obj.GetType();
        // Only the exact type passes; a derived instance is handed to ThrowUnexpectedSubtype
        // instead of being written with this field layout.
        if (type != typeof(global::TheWallData.Data.EditableBadgeData)) ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.EditableBadgeData), type);
        { // atlasName
            var val = obj.atlasName;
            // A null string writes nothing, not even a header, so when reading back the field is
            // simply absent and the target keeps whatever atlasName it already had.
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        { // spriteName
            var val = obj.spriteName;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        { // color
            var val = obj.color;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        { // minStars
            // minStars has no null case and is always written as a varint, even when 0; a value
            // such as 3 costs one header byte and one value byte.
            int val = obj.minStars;
            ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
    }
    /// <summary>
    /// Reads an EditableBadgeData from the current message, merging into obj when the caller passes
    /// one and otherwise creating a new instance. The loop ends when ReadFieldHeader returns 0 or
    /// less, which marks the end of this message or sub-item.
    /// </summary>
    private static global::TheWallData.Data.EditableBadgeData ReadEditableBadgeData(global::TheWallData.Data.EditableBadgeData obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The object is created only when the first field arrives and is
                        // registered with the reader through NoteObject before any member is set;
                        // every case repeats this check because any field may come first on the
                        // wire.
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.EditableBadgeData(), source);
                        string val = source.ReadString();
                        // The null check means a null result from ReadString never clears a value
                        // already held by a merged object.
                        if(val != null) obj.atlasName = val;
                        break;
                    }
                case 2:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.EditableBadgeData(), source);
                        string val = source.ReadString();
                        if(val != null) obj.spriteName = val;
                        break;
                    }
                case 3:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.EditableBadgeData(), source);
                        string val = source.ReadString();
                        if(val != null) obj.color = val;
                        break;
                    }
                case 4:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.EditableBadgeData(), source);
                        int val = source.ReadInt32();
                        // If field 4 appears more than once, each occurrence overwrites the last,
                        // so the final value on the wire wins.
                        obj.minStars = val;
                        break;
                    }
                default:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.EditableBadgeData(), source);
                        // Unknown field numbers are skipped rather than rejected, so a message
                        // carrying extra fields still reads.
                        source.SkipField();
                        break;
                    }
            }
        }
        // An empty message still yields an object, so this method does not return null; zero
        // fields gives a fresh EditableBadgeData with its default member values.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.EditableBadgeData(), source);
        return obj;
    }
    /// <summary>
    /// Writes the badges list as repeated field 1, one length-delimited sub-message per element. A
    /// null list and an empty list both write nothing, so on reading they look the same and leave
    /// the target's badges as they were.
    /// </summary>
    private static void WriteEditableBadgeListData(global::TheWallData.Data.EditableBadgeListData obj, ProtoBuf.ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(global::TheWallData.Data.EditableBadgeListData)) ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.EditableBadgeListData), type);
        { // badges
            var val = obj.badges;
            if (val != null)
            {
                System.Collections.Generic.List<TheWallData.Data.EditableBadgeData> _val0 = val;
                foreach(var _val1 in _val0) 
                {
                    // The header is written once per element, not once for the list: three badges
                    // produce three separate field-1 entries on the wire.
                    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    // StartSubItem opens the length-prefixed frame for this element; its token
                    // must be closed by EndSubItem after the element's fields, in strict nesting
                    // order, or the enclosing lengths will not match.
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(_val1, dest);
                    // Elements go through WriteGameData rather than straight to
                    // WriteEditableBadgeData; ReadEditableBadgeListData reads them back through
                    // ReadGameData, so the two calls must stay paired.
                    WriteGameData((global::TheWallData.Data.EditableBadgeData)_val1, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }
    /// <summary>
    /// Reads an EditableBadgeListData, appending decoded badges to an existing list when the target
    /// already has one, or building a new list otherwise.
    /// </summary>
    private static global::TheWallData.Data.EditableBadgeListData ReadEditableBadgeListData(global::TheWallData.Data.EditableBadgeListData obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.EditableBadgeListData(), source);
                        // _val0 keeps the list reference the object held before this field was
                        // read, so the code can tell afterwards whether a new list was created.
                        var _oldVal = obj.badges;
                        var _val0 = _oldVal;
                        if (_oldVal == null) _oldVal = new System.Collections.Generic.List<TheWallData.Data.EditableBadgeData>();
                        // The current field number is captured so the loop below can recognise
                        // further entries for the same repeated field.
                        int _num = source.FieldNumber;

                        // The first element is read under the header already consumed by the outer
                        // loop; TryReadFieldHeader then continues only while the next header
                        // carries the same field number, so a run of consecutive entries is
                        // handled in one pass.
                        do
                        {
                            var _inner = _oldVal;
                            SubItemToken _token = ProtoReader.StartSubItem(source);
                            // Each element is read with a null target, so every entry becomes a
                            // new object; the result of ReadGameData must be an EditableBadgeData
                            // or this cast throws.
                            var _item = (global::TheWallData.Data.EditableBadgeData)ReadGameData(null, source);
                            ProtoReader.EndSubItem(_token, source);
                            _inner.Add(_item);
                        } while (source.TryReadFieldHeader(_num));
                        // Example: if badges already held two items and the stream has three
                        // consecutive field-1 entries, the same list ends with five and _val0
                        // becomes null, so no reassignment happens. If badges was null, _val0
                        // becomes the new three-item list and is assigned. A later, non-adjacent
                        // field-1 run re-enters this case and appends to that list.
                        _val0 = (_oldVal == _val0 ? null : _oldVal);
                        if (_val0 != null) obj.badges = _val0;
                        break;
                    }
                default:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.EditableBadgeListData(), source);
                        source.SkipField();
                        break;
                    }
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.EditableBadgeListData(), source);
        return obj;
    }
    /// <summary>
    /// Writes a SkillButtonModelData: skill as sub-message field 1, wait as a fixed 4-byte float in
    /// field 2, and attributionPriority as string field 3 when it is not null.
    /// </summary>
    private static void WriteSkillButtonModelData(global::TheWallData.Data.SkillButtonModelData obj, ProtoBuf.ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(global::TheWallData.Data.SkillButtonModelData)) ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.SkillButtonModelData), type);
        { // skill
            var val = obj.skill;
            // ReferenceEquals ignores any overloaded equality operator on the reference type, so
            // only a true null reference skips field 1.
            if(!ReferenceEquals(null, val))
            {
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(val, dest);
                // The skill reference is written through WriteGameDataReference inside its own
                // sub-item frame; ReadSkillButtonModelData reads it back through
                // ReadGameDataReference.
                WriteGameDataReference((SolvaRexData.GameDataReference<TheWallData.Data.SkillData>)val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        { // wait
            float val = obj.wait;
            // wait uses Fixed32 and is always written, even at 0, so it costs the header plus
            // exactly 4 bytes whatever its value.
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(val, dest);
        }
        { // attributionPriority
            var val = obj.attributionPriority;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
    }
    /// <summary>
    /// Reads a SkillButtonModelData field by field, merging into obj if one is supplied; unknown
    /// fields are skipped and an empty message still returns a new object.
    /// </summary>
    private static global::TheWallData.Data.SkillButtonModelData ReadSkillButtonModelData(global::TheWallData.Data.SkillButtonModelData obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.SkillButtonModelData(), source);
                        // The current skill reference is passed to ReadGameDataReference so that
                        // instance can be filled in place; the result replaces the member only
                        // when it is not null.
                        var _oldVal = obj.skill;
                        SubItemToken _token = ProtoReader.StartSubItem(source);
                        var _val0 = (global::SolvaRexData.GameDataReference<TheWallData.Data.SkillData>)ReadGameDataReference(_oldVal, source);
                        // EndSubItem must follow the nested read so the reader returns to the
                        // bounds of this message before the next header is read.
                        ProtoReader.EndSubItem(_token, source);
                        var _val1 = _val0;
                        if(_val1 != null) obj.skill = _val1;
                        break;
                    }
                case 2:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.SkillButtonModelData(), source);
                        // ReadSingle matches the Fixed32 wire type the writer uses for wait; a
                        // repeated field 2 overwrites the earlier value.
                        float val = source.ReadSingle();
                        obj.wait = val;
                        break;
                    }
                case 3:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.SkillButtonModelData(), source);
                        string val = source.ReadString();
                        if(val != null) obj.attributionPriority = val;
                        break;
                    }
                default:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.SkillButtonModelData(), source);
                        source.SkipField();
                        break;
                    }
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.SkillButtonModelData(), source);
        return obj;
    }
    /// <summary>
    /// Writes a UnitClassData: name and description as string fields 1 and 2, skillSequence and
    /// immunities as repeated sub-message fields 3 and 4, and defensiveSkill as sub-message field
    /// 5.
    /// </summary>
    private static void WriteUnitClassData(global::TheWallData.Data.UnitClassData obj, ProtoBuf.ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(global::TheWallData.Data.UnitClassData)) ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.UnitClassData), type);
        { // name
            var val = obj.name;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        { // description
            var val = obj.description;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        { // skillSequence
            var val = obj.skillSequence;
            if (val != null)
            {
                System.Collections.Generic.List<TheWallData.Data.SkillButtonModelData> _val0 = val;
                foreach(var _val1 in _val0) 
                {
                    // Each skill button in the sequence becomes its own field-3 sub-message
                    // written directly by WriteSkillButtonModelData, so wire order follows the
                    // list's enumeration order; null or empty lists write nothing.
                    ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(_val1, dest);
                    WriteSkillButtonModelData((global::TheWallData.Data.SkillButtonModelData)_val1, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        { // immunities
            var val = obj.immunities;
            if (val != null)
            {
                System.Collections.Generic.List<TheWallData.Data.ImmunityData> _val0 = val;
                foreach(var _val1 in _val0) 
                {
                    // Immunities follow the same per-element framing under field 4, each written
                    // by WriteImmunityData.
                    ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(_val1, dest);
                    WriteImmunityData((global::TheWallData.Data.ImmunityData)_val1, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        { // defensiveSkill
            var val = obj.defensiveSkill;
            // defensiveSkill is written like SkillButtonModelData.skill: omitted only when the
            // reference is truly null, otherwise framed as a sub-item and handed to
            // WriteGameDataReference.
            if(!ReferenceEquals(null, val))
            {
                ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(val, dest);
                WriteGameDataReference((SolvaRexData.GameDataReference<TheWallData.Data.SkillData>)val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
    /// <summary>
    /// Reads a UnitClassData, merging strings, appending list entries and filling the defensive
    /// skill reference into obj or into a new instance; unknown fields are skipped.
    /// </summary>
    private static global::TheWallData.Data.UnitClassData ReadUnitClassData(global::TheWallData.Data.UnitClassData obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.UnitClassData(), source);
                        string val = source.ReadString();
                        if(val != null) obj.name = val;
                        break;
                    }
                case 2:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.UnitClassData(), source);
                        string val = source.ReadString();
                        if(val != null) obj.description = val;
                        break;
                    }
                case 3:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.UnitClassData(), source);
                        var _oldVal = obj.skillSequence;
                        var _val0 = _oldVal;
                        // As with the badge list, a null skillSequence gets a new list that is
                        // assigned after the loop, while an existing list is appended to in place
                        // and not reassigned.
                        if (_oldVal == null) _oldVal = new System.Collections.Generic.List<TheWallData.Data.SkillButtonModelData>();
                        int _num = source.FieldNumber;

                        do
                        {
                            var _inner = _oldVal;
                            SubItemToken _token = ProtoReader.StartSubItem(source);
                            // Elements here go straight to ReadSkillButtonModelData with a null
                            // target, mirroring the writer's direct call, so each entry is a new
                            // object.
                            var _item = (global::TheWallData.Data.SkillButtonModelData)ReadSkillButtonModelData(null, source);
                            ProtoReader.EndSubItem(_token, source);
                            _inner.Add(_item);
                        } while (source.TryReadFieldHeader(_num));
                        _val0 = (_oldVal == _val0 ? null : _oldVal);
                        if (_val0 != null) obj.skillSequence = _val0;
                        break;
                    }
                case 4:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.UnitClassData(), source);
                        var _oldVal = obj.immunities;
                        var _val0 = _oldVal;
                        // Immunities use the same append-or-create rule; two adjacent field-4
                        // entries add two ImmunityData objects to one list.
                        if (_oldVal == null) _oldVal = new System.Collections.Generic.List<TheWallData.Data.ImmunityData>();
                        int _num = source.FieldNumber;

                        do
                        {
                            var _inner = _oldVal;
                            SubItemToken _token = ProtoReader.StartSubItem(source);
                            var _item = (global::TheWallData.Data.ImmunityData)ReadImmunityData(null, source);
                            ProtoReader.EndSubItem(_token, source);
                            _inner.Add(_item);
                        } while (source.TryReadFieldHeader(_num));
                        _val0 = (_oldVal == _val0 ? null : _oldVal);
                        if (_val0 != null) obj.immunities = _val0;
                        break;
                    }
                case 5:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.UnitClassData(), source);
                        // The existing defensiveSkill reference is passed in for merging, and only
                        // a non-null result replaces it.
                        var _oldVal = obj.defensiveSkill;
                        SubItemToken _token = ProtoReader.StartSubItem(source);
                        var _val0 = (global::SolvaRexData.GameDataReference<TheWallData.Data.SkillData>)ReadGameDataReference(_oldVal, source);
                        ProtoReader.EndSubItem(_token, source);
                        var _val1 = _val0;
                        if(_val1 != null) obj.defensiveSkill = _val1;
                        break;
                    }
                default:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.UnitClassData(), source);
                        source.SkipField();
                        break;
                    }
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.UnitClassData(), source);
        return obj;
    }
    /// <summary>
    /// Writes the single enum member immuneToType as varint field 1, using an explicit table that
    /// maps 24 named members to 0 through 23, so the wire number comes from this switch and not
    /// from the enum's own underlying values.
    /// </summary>
    private static void WriteImmunityData(global::TheWallData.Data.ImmunityData obj, ProtoBuf.ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(global::TheWallData.Data.ImmunityData)) ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.ImmunityData), type);
        { // immuneToType
            var val = obj.immuneToType;
            // The header is written before the switch, so for an unlisted value the header is
            // already in dest when ThrowEnumException is reached.
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            switch (val)
            {
                case global::TheWallData.Data.ActionType.ATTACK:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::TheWallData.Data.ActionType.HEAL:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::TheWallData.Data.ActionType.PUSH:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::TheWallData.Data.ActionType.MODIFY_SPEED:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case global::TheWallData.Data.ActionType.MODIFY_ACTION:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case global::TheWallData.Data.ActionType.MODIFY_BLOCK:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                case global::TheWallData.Data.ActionType.MODIFY_CRITICAL:
                    ProtoWriter.WriteInt32(6, dest);
                    break;
                case global::TheWallData.Data.ActionType.VAMPIRE:
                    ProtoWriter.WriteInt32(7, dest);
                    break;
                case global::TheWallData.Data.ActionType.SEND_PROJECTILE:
                    ProtoWriter.WriteInt32(8, dest);
                    break;
                case global::TheWallData.Data.ActionType.SPAWN_OBJECT:
                    ProtoWriter.WriteInt32(9, dest);
                    break;
                case global::TheWallData.Data.ActionType.CURE_ALL_EFFECT:
                    ProtoWriter.WriteInt32(10, dest);
                    break;
                case global::TheWallData.Data.ActionType.ADD_MODIFICATOR:
                    ProtoWriter.WriteInt32(11, dest);
                    break;
                case global::TheWallData.Data.ActionType.MODIFY_SLEEP:
                    ProtoWriter.WriteInt32(12, dest);
                    break;
                case global::TheWallData.Data.ActionType.MODIFY_DEATH_SENTENCE:
                    ProtoWriter.WriteInt32(13, dest);
                    break;
                case global::TheWallData.Data.ActionType.MODIFY_CONFUSION:
                    ProtoWriter.WriteInt32(14, dest);
                    break;
                case global::TheWallData.Data.ActionType.MODIFY_RESURECTION:
                    ProtoWriter.WriteInt32(15, dest);
                    break;
                case global::TheWallData.Data.ActionType.MODIFY_FURY:
                    ProtoWriter.WriteInt32(16, dest);
                    break;
                // Example: MODIFY_POISON goes on the wire as 17, a single value byte after the
                // header.
                case global::TheWallData.Data.ActionType.MODIFY_POISON:
                    ProtoWriter.WriteInt32(17, dest);
                    break;
                case global::TheWallData.Data.ActionType.MODIFY_SILENCE:
                    ProtoWriter.WriteInt32(18, dest);
                    break;
                case global::TheWallData.Data.ActionType.MODIFY_REFLECT:
                    ProtoWriter.WriteInt32(19, dest);
                    break;
                case global::TheWallData.Data.ActionType.MODIFY_RESIST:
                    ProtoWriter.WriteInt32(20, dest);
                    break;
                case global::TheWallData.Data.ActionType.MODIFY_SEAGULL:
                    ProtoWriter.WriteInt32(21, dest);
                    break;
                case global::TheWallData.Data.ActionType.MODIFy_GOLD_BOOSTER:
                    ProtoWriter.WriteInt32(22, dest);
                    break;
                case global::TheWallData.Data.ActionType.APPLY_MODIFICATOR:
                    ProtoWriter.WriteInt32(23, dest);
                    break;
                default:
                    // Any value outside the 24 listed members, such as an integer cast to
                    // ActionType with no named member, is passed to ThrowEnumException instead of
                    // being written.
                    ProtoWriter.ThrowEnumException(dest, val);
                    break;
            }
        }
    }
    /// <summary>
    /// Reads an ImmunityData, turning the wire integer of field 1 back into an ActionType through
    /// the reverse of the writer's table.
    /// </summary>
    private static global::TheWallData.Data.ImmunityData ReadImmunityData(global::TheWallData.Data.ImmunityData obj, ProtoBuf.ProtoReader source)
    {
        // _s0 is declared outside the loop and starts at the enum's default value; it only reaches
        // obj.immuneToType when field 1 is present, so a message without field 1 leaves
        // immuneToType unchanged.
        global::TheWallData.Data.ActionType _s0 = default(global::TheWallData.Data.ActionType);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.ImmunityData(), source);
                        var val = source.ReadInt32();
                        // This switch is the exact inverse of the writer's table, for example 17
                        // back to MODIFY_POISON; both tables must change together, or a stored
                        // value will read back as a different member.
                        switch (val)
                        {
                            case 0:
                                _s0 = global::TheWallData.Data.ActionType.ATTACK;
                                break;
                            case 1:
                                _s0 = global::TheWallData.Data.ActionType.HEAL;
                                break;
                            case 2:
                                _s0 = global::TheWallData.Data.ActionType.PUSH;
                                break;
                            case 3:
                                _s0 = global::TheWallData.Data.ActionType.MODIFY_SPEED;
                                break;
                            case 4:
                                _s0 = global::TheWallData.Data.ActionType.MODIFY_ACTION;
                                break;
                            case 5:
                                _s0 = global::TheWallData.Data.ActionType.MODIFY_BLOCK;
                                break;
                            case 6:
                                _s0 = global::TheWallData.Data.ActionType.MODIFY_CRITICAL;
                                break;
                            case 7:
                                _s0 = global::TheWallData.Data.ActionType.VAMPIRE;
                                break;
                            case 8:
                                _s0 = global::TheWallData.Data.ActionType.SEND_PROJECTILE;
                                break;
                            case 9:
                                _s0 = global::TheWallData.Data.ActionType.SPAWN_OBJECT;
                                break;
                            case 10:
                                _s0 = global::TheWallData.Data.ActionType.CURE_ALL_EFFECT;
                                break;
                            case 11:
                                _s0 = global::TheWallData.Data.ActionType.ADD_MODIFICATOR;
                                break;
                            case 12:
                                _s0 = global::TheWallData.Data.ActionType.MODIFY_SLEEP;
                                break;
                            case 13:
                                _s0 = global::TheWallData.Data.ActionType.MODIFY_DEATH_SENTENCE;
                                break;
                            case 14:
                                _s0 = global::TheWallData.Data.ActionType.MODIFY_CONFUSION;
                                break;
                            case 15:
                                _s0 = global::TheWallData.Data.ActionType.MODIFY_RESURECTION;
                                break;
                            case 16:
                                _s0 = global::TheWallData.Data.ActionType.MODIFY_FURY;
                                break;
                            case 17:
                                _s0 = global::TheWallData.Data.ActionType.MODIFY_POISON;
                                break;
                            case 18:
                                _s0 = global::TheWallData.Data.ActionType.MODIFY_SILENCE;
                                break;
                            case 19:
                                _s0 = global::TheWallData.Data.ActionType.MODIFY_REFLECT;
                                break;
                            case 20:
                                _s0 = global::TheWallData.Data.ActionType.MODIFY_RESIST;
                                break;
                            case 21:
                                _s0 = global::TheWallData.Data.ActionType.MODIFY_SEAGULL;
                                break;
                            case 22:
                                _s0 = global::TheWallData.Data.ActionType.MODIFy_GOLD_BOOSTER;
                                break;
                            case 23:
                                _s0 = global::TheWallData.Data.ActionType.APPLY_MODIFICATOR;
                                break;
                            default:
                                // An integer outside 0 to 23 is passed to ThrowEnumException
                                // rather than being cast to ActionType.
                                source.ThrowEnumException(typeof(global::TheWallData.Data.ActionType), val);
                                break;
                        }
                        // This assignment happens once per field-1 entry, so with repeated entries
                        // the last one wins.
                        obj.immuneToType = _s0;
                        break;
                    }
                default:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.ImmunityData(), source);
                        source.SkipField();
                        break;
                    }
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.ImmunityData(), source);
        return obj;
    }
    /// <summary>
    /// Writes a GameDataReference over GachaData by emitting only its Data member as sub-message
    /// field 1 through WriteGameData; a null Data produces an empty message.
    /// </summary>
    private static void WriteReferenceData(global::SolvaRexData.GameDataReference<TheWallData.Data.GachaData> obj, ProtoBuf.ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(global::SolvaRexData.GameDataReference<TheWallData.Data.GachaData>)) ThrowUnexpectedSubtype(typeof(global::SolvaRexData.GameDataReference<TheWallData.Data.GachaData>), type);
        { // Data
            var val = obj.Data;
            // ReferenceEquals is used so only a genuinely null Data skips the field, whatever
            // equality operators the type defines.
            if(!ReferenceEquals(null, val))
            {
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(val, dest);
                WriteGameData((global::TheWallData.Data.GachaData)val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
    /// <summary>
    /// Reads a GameDataReference over GachaData, passing the current Data to ReadGameData so it can
    /// be merged into, and casting the result to GachaData.
    /// </summary>
    private static global::SolvaRexData.GameDataReference<TheWallData.Data.GachaData> ReadGameDataReferenceOfGachaData(global::SolvaRexData.GameDataReference<TheWallData.Data.GachaData> obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::SolvaRexData.GameDataReference<TheWallData.Data.GachaData>(), source);
                        var _oldVal = obj.Data;
                        SubItemToken _token = ProtoReader.StartSubItem(source);
                        // ReadGameData's result must be a GachaData or this cast throws; the
                        // existing Data is the merge target.
                        var _val0 = (global::TheWallData.Data.GachaData)ReadGameData(_oldVal, source);
                        ProtoReader.EndSubItem(_token, source);
                        var _val1 = _val0;
                        // Only a non-null result replaces Data, so an existing value is kept if
                        // nothing is decoded.
                        if(_val1 != null) obj.Data = _val1;
                        break;
                    }
                default:
                    {
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::SolvaRexData.GameDataReference<TheWallData.Data.GachaData>(), source);
                        source.SkipField();
                        break;
                    }
            }
        }
        // As in the other readers, an empty message still creates and registers a new wrapper, so
        // the return value is not null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::SolvaRexData.GameDataReference<TheWallData.Data.GachaData>(), source);
        return obj;
    }
}
#pragma warning restore 0108
#pragma warning restore 1591
#pragma warning restore 1572, 1573
#pragma warning restore 612
