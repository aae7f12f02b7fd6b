/*
 * Hand-written protobuf encoding for skill-effect animation data: one reader decodes a single
 * animation step, and a writer and reader encode and decode an element that owns a list of such
 * steps. The element writer emits fields 1 to 12 in ascending order. The element reader hands each
 * repeated field 11 entry to the step reader, bracketed by StartSubItem/EndSubItem so the nested
 * read stops at that sub-message's end. Both readers take an existing instance to merge into, or
 * null. When given null, they create and register the object on the first field, or at the end if
 * the message is empty. Vectors and nested skill effects are passed to ReadVector3Data,
 * WriteVector3Data, ReadSkillEffectData and WriteSkillEffectData.
 */
using System;
using System.Collections.Generic;
using Data = TheWallData.Data;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes one animation step into item, creating it if null, and maps field numbers 1 to 10
    /// onto members. ReadFieldHeader returns zero or less at the end of the current message or
    /// sub-item, which ends the loop.
    /// </summary>
    private static TheWallData.Data.SkillEffectAnimationData ReadSkillEffectAnimationData(Data.SkillEffectAnimationData item, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Every case creates the object lazily before assigning and registers it with
                    // the reader through NoteObject. A null string from the reader leaves the
                    // existing value in place.
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationData(), source);
                    { var tmp = source.ReadString(); if (tmp != null) item.animationScript = tmp; }
                    break;
                case 2:
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationData(), source);
                    // Float fields are read as singles, matching the Fixed32 encoding that the
                    // element writer uses for its own floats.
                    item.duration = source.ReadSingle();
                    break;
                case 3:
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationData(), source);
                    item.executeNextAnimationIn = source.ReadSingle();
                    break;
                case 4:
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationData(), source);
                    {
                        // The token from StartSubItem bounds the nested vector message.
                        // ReadVector3Data merges into the current initVector, and its result is
                        // stored only after EndSubItem has closed the sub-item.
                        var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        var newVal = ReadVector3Data(item.initVector, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        item.initVector = newVal;
                    }
                    break;
                case 5:
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationData(), source);
                    {
                        var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Same pattern as initVector: merge into the current endVector, then
                        // assign the returned value.
                        var newVal = ReadVector3Data(item.endVector, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        item.endVector = newVal;
                    }
                    break;
                case 6:
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationData(), source);
                    item.customValue1 = source.ReadSingle();
                    break;
                case 7:
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationData(), source);
                    {
                        var raw = source.ReadInt32();
                        // Only 0 to 18 are accepted for AnimationType. For example, 19 or -1
                        // throws before the cast, so an out-of-range number never reaches the
                        // field.
                        if (raw < 0 || raw > 18) source.ThrowEnumException(typeof(TheWallData.Data.AnimationType), raw);
                        item.animationType = (TheWallData.Data.AnimationType)raw;
                    }
                    break;
                case 8:
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationData(), source);
                    {
                        var raw = source.ReadInt32();
                        // EaseType accepts 0 to 34. Anything else throws through the reader
                        // instead of being stored.
                        if (raw < 0 || raw > 34) source.ThrowEnumException(typeof(Holoville.HOTween.EaseType), raw);
                        item.easeType = (Holoville.HOTween.EaseType)raw;
                    }
                    break;
                case 9:
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationData(), source);
                    { var tmp = source.ReadString(); if (tmp != null) item.playSound = tmp; }
                    break;
                case 10:
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationData(), source);
                    item.soundVolume = source.ReadSingle();
                    break;
                default:
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationData(), source);
                    // Unrecognised field numbers are skipped, so extra fields do not stop the
                    // read. Creating the object first means even a message made only of unknown
                    // fields yields an instance.
                    source.SkipField();
                    break;
            }
        }
        // For an empty message the loop exits at once, and the object is created here so a null
        // item is never returned.
        if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationData(), source);
        return item;
    }

    /// <summary>
    /// Encodes an element field by field. Null strings and a null nested effect are left out
    /// entirely, while booleans, floats, the scale vector and the enum are always written.
    /// </summary>
    private static void WriteSkillEffectAnimationElementData(Data.SkillEffectAnimationElementData instance, ProtoBuf.ProtoWriter dest)
    {
        // Subclasses are rejected, because only the fields of this exact type would be written and
        // the reader always creates this exact type.
        if (instance.GetType() != typeof(Data.SkillEffectAnimationElementData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Data.SkillEffectAnimationElementData), instance.GetType());
        {
            var val = instance.spineTextureName;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = instance.spineAnimation;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = instance.prefab;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = instance.animationIsLooping;
            // The boolean is written even when false, so field 4 is always present on the wire.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
        }
        {
            var val = instance.parent;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = instance.playSound;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = instance.soundVolume;
            // Floats use Fixed32, four bytes each, which is what ReadSingle on the reading side
            // expects for these fields.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
        }
        {
            var val = instance.scale;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
            // The vector is written as a length-prefixed sub-message, which is why the header
            // above uses WireType.String.
            var tok2 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            WriteVector3Data(val, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok2, dest);
        }
        {
            var val = instance.delay;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
        }
        {
            var val = instance.specialObjectType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            // Only 0 to 6 are written for SpecialObjectType, the same range the reader checks for
            // field 10. A value such as 7 throws instead of producing bytes the reader would
            // reject.
            var raw = (int)val;
            if (raw >= 0 && raw <= 6) global::ProtoBuf.ProtoWriter.WriteInt32(raw, dest);
            else global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
        }
        {
            List<TheWallData.Data.SkillEffectAnimationData> val;
            if ((val = instance.animations) != null)
            {
                // Each step gets its own field 11 header, an unpacked repeated field. An empty
                // list writes nothing, just like a null one.
                foreach (var val3 in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                    var tok2 = ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
                    WriteSkillEffectAnimationData(val3, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok2, dest);
                }
            }
        }
        {
            var val = instance.specialObjectEffect;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                // The nested effect is written only when present, and its own fields go inside
                // this length-prefixed sub-message.
                var tok2 = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                WriteSkillEffectData(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok2, dest);
            }
        }
    }

    /// <summary>
    /// Mirrors the element writer field for field, merging into item when one is passed.
    /// </summary>
    private static TheWallData.Data.SkillEffectAnimationElementData ReadSkillEffectAnimationElementData(Data.SkillEffectAnimationElementData item, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationElementData(), source);
                    { var tmp = source.ReadString(); if (tmp != null) item.spineTextureName = tmp; }
                    break;
                case 2:
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationElementData(), source);
                    { var tmp = source.ReadString(); if (tmp != null) item.spineAnimation = tmp; }
                    break;
                case 3:
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationElementData(), source);
                    { var tmp = source.ReadString(); if (tmp != null) item.prefab = tmp; }
                    break;
                case 4:
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationElementData(), source);
                    item.animationIsLooping = source.ReadBoolean();
                    break;
                case 5:
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationElementData(), source);
                    { var tmp = source.ReadString(); if (tmp != null) item.parent = tmp; }
                    break;
                case 6:
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationElementData(), source);
                    { var tmp = source.ReadString(); if (tmp != null) item.playSound = tmp; }
                    break;
                case 7:
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationElementData(), source);
                    item.soundVolume = source.ReadSingle();
                    break;
                case 8:
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationElementData(), source);
                    {
                        var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        var newVal = ReadVector3Data(item.scale, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        item.scale = newVal;
                    }
                    break;
                case 9:
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationElementData(), source);
                    item.delay = source.ReadSingle();
                    break;
                case 10:
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationElementData(), source);
                    {
                        var raw = source.ReadInt32();
                        // Same 0 to 6 range as the writer. For example, 7 throws before the cast.
                        if (raw < 0 || raw > 6) source.ThrowEnumException(typeof(TheWallData.Data.SpecialObjectType), raw);
                        item.specialObjectType = (TheWallData.Data.SpecialObjectType)raw;
                    }
                    break;
                case 11:
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationElementData(), source);
                    {
                        // New steps are appended to the existing list if there is one, so merging
                        // into an instance adds to its steps rather than replacing them.
                        var oldVal = item.animations;
                        if (oldVal == null) oldVal = new List<TheWallData.Data.SkillEffectAnimationData>();
                        var field = source.FieldNumber;
                        // TryReadFieldHeader advances only when the next header is also field 11.
                        // Three consecutive steps therefore run this loop three times, and any
                        // other header is left for the outer loop. A later, non-adjacent field 11
                        // comes back to this case and appends to the same list.
                        do
                        {
                            var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Null is passed so every step is read into a fresh object and never
                            // merged into an earlier one.
                            var element = ReadSkillEffectAnimationData(null, source);
                            ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            oldVal.Add(element);
                        } while (source.TryReadFieldHeader(field));
                        // If the list already belonged to item, it was filled in place and needs
                        // no reassignment. Only a newly created list is stored.
                        var finalValue = ReferenceEquals(item.animations, oldVal) ? null : oldVal;
                        if (finalValue != null) item.animations = finalValue;
                    }
                    break;
                case 12:
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationElementData(), source);
                    {
                        var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The read merges into the current specialObjectEffect. A null result
                        // breaks out of the switch and leaves the field untouched.
                        var newVal = ReadSkillEffectData(item.specialObjectEffect, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        if (object.ReferenceEquals(newVal, null)) break;
                        item.specialObjectEffect = newVal;
                    }
                    break;
                default:
                    if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationElementData(), source);
                    source.SkipField();
                    break;
            }
        }
        // Same guarantee as the step reader: an empty element message still returns a new,
        // registered instance.
        if (item == null) ProtoBuf.ProtoReader.NoteObject(item = new Data.SkillEffectAnimationElementData(), source);
        return item;
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
