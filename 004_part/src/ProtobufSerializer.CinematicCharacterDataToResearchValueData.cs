/*
 * Hand-written protobuf-net readers and writers for several game data types. Each Read method
 * loops over field headers and dispatches on the field number. On the first field it creates the
 * target object if none was passed in and registers it with the reader. Unknown fields are
 * skipped, and the method returns the instance it filled. Each Write method rejects subclasses,
 * then emits the fields in field-number order. Nested messages are wrapped in paired
 * StartSubItem/EndSubItem calls, and enum fields are range-checked on both sides, so a value
 * outside the declared range throws instead of being assigned or written.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel 
{
    /// <summary>
    /// Merges a CinematicCharacterData message into a, or into a new instance when a is null.
    /// Fields missing from the stream keep whatever value a already had.
    /// </summary>
    private static global::TheWallData.Data.CinematicCharacterData ReadCinematicCharacterData(global::TheWallData.Data.CinematicCharacterData a, ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Each case then consumes exactly one field's payload.
        while ((num = b.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                // The instance is created only once a field arrives, and NoteObject is called
                // before any nested read. This way the reader records this object ahead of its
                // children.
                if(a == null) { a = new global::TheWallData.Data.CinematicCharacterData(); ProtoReader.NoteObject(a, b); }
                // The current hero is handed to the nested reader so the sub-message merges into
                // it rather than starting from scratch.
                global::TheWallData.Data.HeroModelData f1 = a.hero;
                var t44 = ProtoReader.StartSubItem(b);
                // ReadBattleUnitModelData returns its base type. The explicit cast throws
                // InvalidCastException if the sub-message produced a different subtype.
                global::TheWallData.Data.HeroModelData f2 = (global::TheWallData.Data.HeroModelData)ReadBattleUnitModelData(f1, b);
                // EndSubItem must be called with the token from the matching StartSubItem. It
                // returns the reader to the enclosing message, whose field loop then continues.
                ProtoReader.EndSubItem(t44, b);
                var val1 = f2;
                // A null result leaves the existing hero untouched instead of clearing it.
                if (val1 != null)
                {
                    a.hero = val1;
                }
                break;
            case 2:
                if(a == null) { a = new global::TheWallData.Data.CinematicCharacterData(); ProtoReader.NoteObject(a, b); }
                global::TheWallData.Data.BeastModelData f3 = a.beast;
                var t45 = ProtoReader.StartSubItem(b);
                // Same merge-and-cast pattern as the hero field, here expecting a BeastModelData.
                global::TheWallData.Data.BeastModelData f4 = (global::TheWallData.Data.BeastModelData)ReadBattleUnitModelData(f3, b);
                ProtoReader.EndSubItem(t45, b);
                var val2 = f4;
                if (val2 != null)
                {
                    a.beast = val2;
                }
                break;
            case 3:
                if(a == null) { a = new global::TheWallData.Data.CinematicCharacterData(); ProtoReader.NoteObject(a, b); }
                SolvaRexData.GameDataReference<global::TheWallData.Data.ArmyUnitData> f5 = a.armyUnit;
                var t46 = ProtoReader.StartSubItem(b);
                // The existing reference is passed in and merged. It is replaced only when the
                // nested read returns a non-null value.
                SolvaRexData.GameDataReference<global::TheWallData.Data.ArmyUnitData> f6 = (SolvaRexData.GameDataReference<global::TheWallData.Data.ArmyUnitData>)ReadGameDataReference(f5, b);
                ProtoReader.EndSubItem(t46, b);
                var val3 = f6;
                if (val3 != null)
                {
                    a.armyUnit = val3;
                }
                break;
            case 4:
                if(a == null) { a = new global::TheWallData.Data.CinematicCharacterData(); ProtoReader.NoteObject(a, b); }
                SolvaRexData.GameDataReference<global::TheWallData.Data.CitizenData> f7 = a.citizen;
                var t47 = ProtoReader.StartSubItem(b);
                // Same reference-merge pattern as field 3, for the citizen reference.
                SolvaRexData.GameDataReference<global::TheWallData.Data.CitizenData> f8 = (SolvaRexData.GameDataReference<global::TheWallData.Data.CitizenData>)ReadGameDataReference(f7, b);
                ProtoReader.EndSubItem(t47, b);
                var val4 = f8;
                if (val4 != null)
                {
                    a.citizen = val4;
                }
                break;
            case 5:
                if(a == null) { a = new global::TheWallData.Data.CinematicCharacterData(); ProtoReader.NoteObject(a, b); }
                // The enum arrives as a varint integer. Only 0 through 3 are accepted: for
                // example, 4 or -1 reaches ThrowEnumException, while 2 is cast and stored.
                int dynamicCharacterValue = b.ReadInt32();
                if (dynamicCharacterValue < 0 || dynamicCharacterValue > 3)
                {
                    b.ThrowEnumException(typeof(global::TheWallData.Data.DynamicCharacter), dynamicCharacterValue);
                }
                a.DynamicCharacter = (global::TheWallData.Data.DynamicCharacter)dynamicCharacterValue;
                break;
            case 6:
                if(a == null) { a = new global::TheWallData.Data.CinematicCharacterData(); ProtoReader.NoteObject(a, b); }
                int sideValue = b.ReadInt32();
                // The side enum accepts only 0 or 1, so a stored value of 2 throws here.
                if (sideValue < 0 || sideValue > 1)
                {
                    b.ThrowEnumException(typeof(global::TheWallData.Data.TutorialDisplaySide), sideValue);
                }
                a.side = (global::TheWallData.Data.TutorialDisplaySide)sideValue;
                break;
            // Unrecognised field numbers are skipped so the remaining known fields can still be
            // read. The object is still created, so a message holding only unknown fields yields
            // an instance.
            default:
                if(a == null) { a = new global::TheWallData.Data.CinematicCharacterData(); ProtoReader.NoteObject(a, b); }
                b.SkipField();
                break;
        }
        // An empty message never enters the loop body, yet it still produces a non-null, default
        // instance.
        if(a == null) { a = new global::TheWallData.Data.CinematicCharacterData(); ProtoReader.NoteObject(a, b); }
        return a;
    }
    
    /// <summary>
    /// Merges a TeamRestrictionData message: five range-checked enum fields and one nested
    /// IntInterval. It uses the same lazy creation and skipping as the other readers.
    /// </summary>
    private static TheWallData.Data.TeamRestrictionData ReadTeamRestrictionData(TheWallData.Data.TeamRestrictionData a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if(a == null) { a = new global::TheWallData.Data.TeamRestrictionData(); ProtoReader.NoteObject(a, b); }
                int elementValue = b.ReadInt32();
                // Thirteen element values, 0 through 12, are valid. This bound matches the one
                // WriteTeamRestrictionData checks, so anything written can be read back.
                if (elementValue < 0 || elementValue > 12)
                {
                    b.ThrowEnumException(typeof(global::TheWallData.Data.UnitElements), elementValue);
                }
                a.AllowedElement = (global::TheWallData.Data.UnitElements)elementValue;
                break;
            case 2:
                if(a == null) { a = new global::TheWallData.Data.TeamRestrictionData(); ProtoReader.NoteObject(a, b); }
                int targetValue = b.ReadInt32();
                if (targetValue < 0 || targetValue > 5)
                {
                    b.ThrowEnumException(typeof(global::TheWallData.Data.RestrictionTarget), targetValue);
                }
                a.restrictionTarget = (global::TheWallData.Data.RestrictionTarget)targetValue;
                break;
            case 3:
                if(a == null) { a = new global::TheWallData.Data.TeamRestrictionData(); ProtoReader.NoteObject(a, b); }
                int raceValue = b.ReadInt32();
                // Race values run from 0 to 17, and 18 or above throws.
                if (raceValue < 0 || raceValue > 17)
                {
                    b.ThrowEnumException(typeof(global::TheWallData.Data.Races), raceValue);
                }
                a.requiredRace = (global::TheWallData.Data.Races)raceValue;
                break;
            case 4:
                if(a == null) { a = new global::TheWallData.Data.TeamRestrictionData(); ProtoReader.NoteObject(a, b); }
                int genderValue = b.ReadInt32();
                if (genderValue < 0 || genderValue > 3)
                {
                    b.ThrowEnumException(typeof(global::TheWallData.Data.UnitGenders), genderValue);
                }
                a.requiredGender = (global::TheWallData.Data.UnitGenders)genderValue;
                break;
            case 5:
                if(a == null) { a = new global::TheWallData.Data.TeamRestrictionData(); ProtoReader.NoteObject(a, b); }
                // Unlike the reference fields above, the interval result is assigned back without
                // a null check.
                global::TheWallData.Data.IntInterval f13 = a.requiredStarRange;
                var t48 = ProtoReader.StartSubItem(b);
                global::TheWallData.Data.IntInterval f14 = ReadIntInterval(f13, b);
                ProtoReader.EndSubItem(t48, b);
                a.requiredStarRange = f14;
                break;
            case 6:
                if(a == null) { a = new global::TheWallData.Data.TeamRestrictionData(); ProtoReader.NoteObject(a, b); }
                int seasonValue = b.ReadInt32();
                // Season accepts 0 through 4, the same range the writer enforces for field 6.
                if (seasonValue < 0 || seasonValue > 4)
                {
                    b.ThrowEnumException(typeof(global::TheWallData.Data.SEASON), seasonValue);
                }
                a.allowedSeason = (global::TheWallData.Data.SEASON)seasonValue;
                break;
            default:
                if(a == null) { a = new global::TheWallData.Data.TeamRestrictionData(); ProtoReader.NoteObject(a, b); }
                b.SkipField();
                break;
        }
        if(a == null) { a = new global::TheWallData.Data.TeamRestrictionData(); ProtoReader.NoteObject(a, b); }
        return a;
    }
    
    /// <summary>
    /// Serialises LootPoolData. The exact-type check throws for any subclass, because only
    /// LootPoolData's own fields are emitted here.
    /// </summary>
    private static void WriteLootPoolData(global::TheWallData.Data.LootPoolData a, ProtoWriter b)
    {
        if (((object)a).GetType() != typeof(global::TheWallData.Data.LootPoolData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.LootPoolData), ((object)a).GetType()); 
        }
        System.Collections.Generic.List<global::TheWallData.Data.LootData> f1 = a.poolLoot;
        if (f1 != null)
        {
            // Each list element is written as a separate field-1 record with its own header, not
            // as one packed block. ReadLootPoolData gathers such runs of field-1 records back into
            // a list.
            System.Collections.Generic.List<global::TheWallData.Data.LootData>.Enumerator e = f1.GetEnumerator();
            try
            {
                while (e.MoveNext())
                {
                    global::TheWallData.Data.LootData f2 = e.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    // Each loot entry is length-delimited by its own StartSubItem/EndSubItem pair
                    // around WriteLootData.
                    SubItemToken t25 = ProtoWriter.StartSubItem((object)f2, b);
                    WriteLootData(f2, b);
                    ProtoWriter.EndSubItem(t25, b);
                }
            }
            finally
            {
                // The finally block disposes the enumerator even if writing an element throws.
                e.Dispose();
            }
        }
        // A null string is omitted entirely. On read the field is then absent, and the target
        // keeps its existing name.
        string f3 = a.name;
        if (f3 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(f3, b);
        }
        string f4 = a.defaultMysteryCardPrefab;
        if (f4 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            ProtoWriter.WriteString(f4, b);
        }
        // The level interval is written unconditionally, with its header, even when it holds
        // default values.
        TheWallData.Data.IntInterval f5 = a.levelInterval;
        ProtoWriter.WriteFieldHeader(4, WireType.String, b);
        SubItemToken t26 = ProtoWriter.StartSubItem(null, b);
        WriteIntInterval(f5, b);
        ProtoWriter.EndSubItem(t26, b);
        // Field 5 follows the same omit-when-null rule as the other strings.
        string f6 = a.previewInterfaceReference;
        if (f6 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, b);
            ProtoWriter.WriteString(f6, b);
        }
    }

    /// <summary>
    /// Merges a LootPoolData message. Repeated field 1 appends loot entries to the existing list,
    /// and the other fields overwrite only when present.
    /// </summary>
    private static global::TheWallData.Data.LootPoolData ReadLootPoolData(global::TheWallData.Data.LootPoolData a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if(a == null) { a = new global::TheWallData.Data.LootPoolData(); ProtoReader.NoteObject(a, b); }
                System.Collections.Generic.List<global::TheWallData.Data.LootData> f1 = a.poolLoot;
                // f2 keeps the original list reference so the code can later tell whether a new
                // list had to be made.
                System.Collections.Generic.List<global::TheWallData.Data.LootData> f2 = f1;
                if (f1 == null) f1 = new System.Collections.Generic.List<global::TheWallData.Data.LootData>();
                int field = b.FieldNumber;
                // The first element uses the header already consumed by the outer loop.
                // TryReadFieldHeader consumes the next header only if it is also field 1. With
                // three consecutive field-1 records, the body runs three times, and the following
                // header is left for the outer loop.
                do
                {
                    System.Collections.Generic.List<global::TheWallData.Data.LootData> f3 = f1;
                    var t21 = ProtoReader.StartSubItem(b);
                    // Each element is read into a fresh LootData (null is passed in), so entries
                    // are appended, never merged with earlier ones.
                    global::TheWallData.Data.LootData f4 = ReadLootData(null, b);
                    ProtoReader.EndSubItem(t21, b);
                    f3.Add(f4);
                } while (b.TryReadFieldHeader(field));
                // If a.poolLoot already existed, it was appended to in place and needs no
                // reassignment. Only a list created here is stored on the object.
                System.Collections.Generic.List<global::TheWallData.Data.LootData> f5 = f2 == (object)f1 ? null : f1;
                if (f5 != null)
                {
                    a.poolLoot = f5;
                }
                break;
            case 2:
                if(a == null) { a = new global::TheWallData.Data.LootPoolData(); ProtoReader.NoteObject(a, b); }
                // A null read result leaves the existing name in place.
                string f6 = b.ReadString();
                if (f6 != null)
                {
                    a.name = f6;
                }
                break;
            case 3:
                if(a == null) { a = new global::TheWallData.Data.LootPoolData(); ProtoReader.NoteObject(a, b); }
                string f7 = b.ReadString();
                if (f7 != null)
                {
                    a.defaultMysteryCardPrefab = f7;
                }
                break;
            case 4:
                if(a == null) { a = new global::TheWallData.Data.LootPoolData(); ProtoReader.NoteObject(a, b); }
                // The current levelInterval is passed to ReadIntInterval so the sub-message merges
                // into it.
                global::TheWallData.Data.IntInterval f8 = a.levelInterval;
                var t22 = ProtoReader.StartSubItem(b);
                global::TheWallData.Data.IntInterval f9 = ReadIntInterval(f8, b);
                ProtoReader.EndSubItem(t22, b);
                a.levelInterval = f9;
                break;
            case 5:
                if(a == null) { a = new global::TheWallData.Data.LootPoolData(); ProtoReader.NoteObject(a, b); }
                string f10 = b.ReadString();
                if (f10 != null)
                {
                    a.previewInterfaceReference = f10;
                }
                break;
            default:
                if(a == null) { a = new global::TheWallData.Data.LootPoolData(); ProtoReader.NoteObject(a, b); }
                b.SkipField();
                break;
        }
        if(a == null) { a = new global::TheWallData.Data.LootPoolData(); ProtoReader.NoteObject(a, b); }
        return a;
    }

    /// <summary>
    /// Serialises TeamRestrictionData. Every field is written regardless of value, including zero
    /// enums and the interval.
    /// </summary>
    private static void WriteTeamRestrictionData(TheWallData.Data.TeamRestrictionData a, ProtoWriter b)
    {
        // Like the other writers, it throws for any subclass of TeamRestrictionData.
        if (((object)a).GetType() != typeof(TheWallData.Data.TeamRestrictionData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.TeamRestrictionData), ((object)a).GetType());
        }
        global::TheWallData.Data.UnitElements f1 = a.AllowedElement;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        int elementValue = (int)f1;
        // The enum is cast to int and checked against 0 to 12, the range the reader accepts. Only
        // in-range values reach WriteInt32.
        if (elementValue < 0 || elementValue > 12)
        {
            ProtoWriter.ThrowEnumException(b, f1);
        }
        else
        {
            ProtoWriter.WriteInt32(elementValue, b);
        }
        global::TheWallData.Data.RestrictionTarget f2 = a.restrictionTarget;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        int targetValue = (int)f2;
        // Restriction target is limited to 0 through 5, matching field 2 in
        // ReadTeamRestrictionData.
        if (targetValue < 0 || targetValue > 5)
        {
            ProtoWriter.ThrowEnumException(b, f2);
        }
        else
        {
            ProtoWriter.WriteInt32(targetValue, b);
        }
        global::TheWallData.Data.Races f3 = a.requiredRace;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        int raceValue = (int)f3;
        // Race uses the same 0 to 17 bound as the reader.
        if (raceValue < 0 || raceValue > 17)
        {
            ProtoWriter.ThrowEnumException(b, f3);
        }
        else
        {
            ProtoWriter.WriteInt32(raceValue, b);
        }
        global::TheWallData.Data.UnitGenders f4 = a.requiredGender;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        int genderValue = (int)f4;
        // Gender accepts 0 through 3, matching the reader.
        if (genderValue < 0 || genderValue > 3)
        {
            ProtoWriter.ThrowEnumException(b, f4);
        }
        else
        {
            ProtoWriter.WriteInt32(genderValue, b);
        }
        global::TheWallData.Data.IntInterval f5 = a.requiredStarRange;
        ProtoWriter.WriteFieldHeader(5, WireType.String, b);
        // The interval is framed as a length-delimited sub-item, and null is passed in place of an
        // object.
        SubItemToken t27 = ProtoWriter.StartSubItem(null, b);
        WriteIntInterval(f5, b);
        ProtoWriter.EndSubItem(t27, b);
        global::TheWallData.Data.SEASON f6 = a.allowedSeason;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
        int seasonValue = (int)f6;
        // Season uses the same 0 to 4 bound as the reader.
        if (seasonValue < 0 || seasonValue > 4)
        {
            ProtoWriter.ThrowEnumException(b, f6);
        }
        else
        {
            ProtoWriter.WriteInt32(seasonValue, b);
        }
    }

    
    /// <summary>
    /// Serialises ResearchValueData: an optional name string followed by a float that is always
    /// written.
    /// </summary>
    private static void WriteResearchValueData(TheWallData.Data.ResearchValueData a, ProtoWriter b)
    {
        if (((object)a).GetType() != typeof(TheWallData.Data.ResearchValueData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.ResearchValueData), ((object)a).GetType());
        }
        string f1 = a.techName;
        // A null techName produces no field 1 at all.
        if (f1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            ProtoWriter.WriteString(f1, b);
        }
        float f2 = a.techValue;
        // Fixed32 stores the float as four bytes regardless of its value, so zero is still
        // written.
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, b);
        ProtoWriter.WriteSingle(f2, b);
    }
}
