/*
 * Hand-coded protobuf-net routines that read quest data, read and write resource pack data, and
 * write reward data, all kept as static members of one TypeModel partial class. Each Read method
 * loops over field headers until the current message or sub-message ends, creates its target only
 * when needed, and merges each known field into that object. Each Write method emits its fields in
 * a fixed number order that matches the field numbers the readers switch on. Nested messages go to
 * sibling Read or Write methods, and every one is bracketed by StartSubItem and EndSubItem so its
 * length-prefixed payload stays framed.
 */
using System;
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;
using ProtoBuf.Meta;
using TheWallData.Data;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges a serialized quest message into value, or into a new QuestData if value is null, and
    /// returns it. Fields absent from the stream keep whatever value already held, so callers can
    /// layer several payloads onto one instance.
    /// </summary>
    private static global::TheWallData.Data.QuestData ReadQuestData(global::TheWallData.Data.QuestData value, global::ProtoBuf.ProtoReader source)
    {
    // Declared outside the loop with defaults so the compiler sees them as definitely assigned on
    // the ThrowEnumException branch, since it cannot tell that the call always throws.
    QuestType questType = default(global::TheWallData.Data.QuestType);
    QuestCategory questCategory = default(global::TheWallData.Data.QuestCategory);
    int num;
    // ReadFieldHeader returns 0 at the end of the message or sub-item limit, which ends the loop;
    // any positive number is a field number to dispatch on.
    while ((num = source.ReadFieldHeader()) > 0)
    {
      SubItemToken token;
      switch (num)
      {
        case 1:
          // The instance is created lazily and then registered with NoteObject, so the reader's
          // object tracking knows about it before any nested reads run. Every case repeats this,
          // including the default branch, so even a message with only unknown fields yields an
          // object.
          if (value == null)
            ProtoReader.NoteObject(value = new TheWallData.Data.QuestData(), source);
          // The current location is passed in so the nested reader merges into it rather than
          // replacing it.
          WorldMapLocation orig1 = value.startUpLocation;
          // StartSubItem reads the length prefix and limits the reader to that many bytes, and
          // EndSubItem then checks that the nested read stopped exactly at that boundary; the two
          // calls must stay paired around the nested read.
          token = ProtoReader.StartSubItem(source);
          WorldMapLocation newVal1 = ProtobufSerializer.ReadWorldMapLocation(orig1, source);
          ProtoReader.EndSubItem(token, source);
          WorldMapLocation tmp1 = newVal1;
          // A null result never clears an existing location; only a non-null result is stored.
          if (tmp1 != null)
          {
            value.startUpLocation = tmp1;
            break;
          }
          break;
        case 2:
          if (value == null)
            ProtoReader.NoteObject(value = new TheWallData.Data.QuestData(), source);
          // The events list is reused if one exists, and items are appended to it rather than
          // replacing it.
          IList<TravelEventData> orig2 = value.events;
          IList<TravelEventData> fieldValue = orig2;
          if (orig2 == null)
            fieldValue = new List<TravelEventData>();
          int fieldNumber1 = source.FieldNumber;
          // A non-packed repeated field shows up as several entries with the same number.
          // TryReadFieldHeader consumes the next header only if it has this number and otherwise
          // leaves it for the outer loop. For example, the sequence 2, 2, 7 adds two events here,
          // and then the outer loop handles field 7.
          do
          {
            IList<TravelEventData> list = fieldValue;
            token = ProtoReader.StartSubItem(source);
            // Each element is read with null, so every entry becomes a new TravelEventData rather
            // than merging into an earlier one.
            TravelEventData newItem = ProtobufSerializer.ReadTravelEventData(null, source);
            ProtoReader.EndSubItem(token, source);
            list.Add(newItem);
          }
          while (source.TryReadFieldHeader(fieldNumber1));
          // When the existing list was reused, the items are already in it and no assignment is
          // needed. Only a newly allocated list is stored back into value.events.
          IList<TravelEventData> newVal2 = object.ReferenceEquals(orig2, fieldValue) ? null : fieldValue;
          if (newVal2 != null)
          {
            value.events = newVal2;
            break;
          }
          break;
        case 6:
          if (value == null)
            ProtoReader.NoteObject(value = new TheWallData.Data.QuestData(), source);
          BattleSequenceData orig3 = value.battleSequence;
          token = ProtoReader.StartSubItem(source);
          // ReadGameData returns a base type, so the cast throws InvalidCastException if the
          // payload decodes to a type other than BattleSequenceData.
          BattleSequenceData newVal3 = (BattleSequenceData) ProtobufSerializer.ReadGameData(orig3, source);
          ProtoReader.EndSubItem(token, source);
          BattleSequenceData tmp2 = newVal3;
          if (tmp2 != null)
          {
            value.battleSequence = tmp2;
            break;
          }
          break;
        case 7:
          if (value == null)
            ProtoReader.NoteObject(value = new TheWallData.Data.QuestData(), source);
          string str1 = source.ReadString();
          if (str1 != null)
          {
            value.descriptionLine1 = str1;
            break;
          }
          break;
        case 8:
          if (value == null)
            ProtoReader.NoteObject(value = new TheWallData.Data.QuestData(), source);
          string str2 = source.ReadString();
          if (str2 != null)
          {
            value.descriptionLine2 = str2;
            break;
          }
          break;
        case 9:
          if (value == null)
            ProtoReader.NoteObject(value = new TheWallData.Data.QuestData(), source);
          // The DateTime is stored unconditionally, overwriting any earlier startDate.
          DateTime newVal4 = BclHelpers.ReadDateTime(source);
          value.startDate = newVal4;
          break;
        case 10:
          if (value == null)
            ProtoReader.NoteObject(value = new TheWallData.Data.QuestData(), source);
          TimeLength orig4 = value.timeLength;
          token = ProtoReader.StartSubItem(source);
          TimeLength newVal5 = ProtobufSerializer.ReadTimeLength(orig4, source);
          ProtoReader.EndSubItem(token, source);
          TimeLength tmp3 = newVal5;
          if (tmp3 != null)
          {
            value.timeLength = tmp3;
            break;
          }
          break;
        case 11:
          if (value == null)
            ProtoReader.NoteObject(value = new TheWallData.Data.QuestData(), source);
          // Only 0 through 3 are accepted. A value such as 4 or -1 goes to ThrowEnumException, so
          // value.questType is never set to an undefined member.
          int questTypeValue = source.ReadInt32();
          if (questTypeValue >= 0 && questTypeValue <= 3)
            questType = (QuestType) questTypeValue;
          else
            source.ThrowEnumException(typeof (TheWallData.Data.QuestType), questTypeValue);
          value.questType = questType;
          break;
        case 12:
          if (value == null)
            ProtoReader.NoteObject(value = new TheWallData.Data.QuestData(), source);
          // The valid range here is 0 through 2. For example, 3 throws instead of being cast.
          int questCategoryValue = source.ReadInt32();
          if (questCategoryValue >= 0 && questCategoryValue <= 2)
            questCategory = (QuestCategory) questCategoryValue;
          else
            source.ThrowEnumException(typeof (TheWallData.Data.QuestCategory), questCategoryValue);
          value.questCategory = questCategory;
          break;
        case 13:
          if (value == null)
            ProtoReader.NoteObject(value = new TheWallData.Data.QuestData(), source);
          LootData orig5 = value.loot;
          token = ProtoReader.StartSubItem(source);
          LootData newVal6 = ProtobufSerializer.ReadLootData(orig5, source);
          ProtoReader.EndSubItem(token, source);
          LootData tmp4 = newVal6;
          if (tmp4 != null)
          {
            value.loot = tmp4;
            break;
          }
          break;
        case 14:
          if (value == null)
            ProtoReader.NoteObject(value = new TheWallData.Data.QuestData(), source);
          TutorialData orig6 = value.questDialog;
          token = ProtoReader.StartSubItem(source);
          // The same base-type cast as field 6 applies: a payload that is not TutorialData throws
          // InvalidCastException.
          TutorialData newVal7 = (TutorialData) ProtobufSerializer.ReadGameData(orig6, source);
          ProtoReader.EndSubItem(token, source);
          TutorialData tmp5 = newVal7;
          if (tmp5 != null)
          {
            value.questDialog = tmp5;
            break;
          }
          break;
        case 15:
          if (value == null)
            ProtoReader.NoteObject(value = new TheWallData.Data.QuestData(), source);
          MissionData orig7 = value.mission;
          token = ProtoReader.StartSubItem(source);
          MissionData newVal8 = ProtobufSerializer.ReadMissionData(orig7, source);
          ProtoReader.EndSubItem(token, source);
          MissionData tmp6 = newVal8;
          if (tmp6 != null)
          {
            value.mission = tmp6;
            break;
          }
          break;
        case 16:
          if (value == null)
            ProtoReader.NoteObject(value = new TheWallData.Data.QuestData(), source);
          string str3 = source.ReadString();
          if (str3 != null)
          {
            value.prefabName = str3;
            break;
          }
          break;
        case 17:
          if (value == null)
            ProtoReader.NoteObject(value = new TheWallData.Data.QuestData(), source);
          // This repeated field uses the concrete List type, but otherwise follows the same
          // append-and-reuse pattern as events in field 2.
          List<UnlockQuestEventData> orig8 = value.questToUnlock;
          List<UnlockQuestEventData> fieldValue1 = orig8;
          if (orig8 == null)
            fieldValue1 = new List<UnlockQuestEventData>();
          int fieldNumber2 = source.FieldNumber;
          do
          {
            List<UnlockQuestEventData> list = fieldValue1;
            token = ProtoReader.StartSubItem(source);
            // Unlock entries are always read into new objects and appended after any existing
            // entries.
            UnlockQuestEventData newItem = ProtobufSerializer.ReadUnlockQuestEventData(null, source);
            ProtoReader.EndSubItem(token, source);
            list.Add(newItem);
          }
          while (source.TryReadFieldHeader(fieldNumber2));
          List<UnlockQuestEventData> newVal9 = object.ReferenceEquals(orig8, fieldValue1) ? null : fieldValue1;
          if (newVal9 != null)
          {
            value.questToUnlock = newVal9;
            break;
          }
          break;
        case 18:
          if (value == null)
            ProtoReader.NoteObject(value = new TheWallData.Data.QuestData(), source);
          string str4 = source.ReadString();
          if (str4 != null)
          {
            value.mapInterface = str4;
            break;
          }
          break;
        case 19:
          if (value == null)
            ProtoReader.NoteObject(value = new TheWallData.Data.QuestData(), source);
          // The boolean is assigned directly, so a later occurrence of field 19 overwrites an
          // earlier one.
          bool newVal10 = source.ReadBoolean();
          value.isUsingSpline = newVal10;
          break;
        // Unknown field numbers, including 3, 4 and 5, which this switch does not handle, are
        // skipped over so that newer payloads still load.
        default:
          if (value == null)
            ProtoReader.NoteObject(value = new TheWallData.Data.QuestData(), source);
          source.SkipField();
          break;
      }
    }
    // An empty payload with no fields still produces a new, registered instance, so the method
    // never returns null.
    if (value == null)
      ProtoReader.NoteObject(value = new TheWallData.Data.QuestData(), source);
    return value;
    }

    /// <summary>
    /// Writes a ResourcesPackData as up to six repeated sub-message fields. A null value fails at
    /// GetType with NullReferenceException.
    /// </summary>
    private static void WriteResourcesPackData(global::TheWallData.Data.ResourcesPackData value, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass is rejected because this writer knows only
        // the base type's fields and would silently drop the rest.
        Type type1 = value.GetType();
        if (type1 != typeof (TheWallData.Data.ResourcesPackData))
          TypeModel.ThrowUnexpectedSubtype(typeof (TheWallData.Data.ResourcesPackData), type1);
        // Each pack becomes its own field-1 entry, with a header followed by a length-prefixed
        // sub-message, which is the non-packed repeated layout that the reader's
        // TryReadFieldHeader loop expects. A null or empty list writes nothing, so on read the
        // target's existing list is left untouched.
        List<TheWallData.Data.CurrencyPackData> allCoinsPack = value.allCoinsPack;
        if (allCoinsPack != null)
        {
          foreach (TheWallData.Data.CurrencyPackData source in allCoinsPack)
          {
            // The header must come before StartSubItem, which reserves the length prefix that
            // EndSubItem fills in once the nested bytes are known.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(source, dest);
            ProtobufSerializer.WriteCurrencyPackData(source, dest);
            ProtoWriter.EndSubItem(token, dest);
          }
        }
        // Fields 2 through 6 repeat the field-1 pattern for the remaining pack lists. The numbers
        // must stay in line with the switch cases in ReadResourcesPackData.
        List<TheWallData.Data.CurrencyPackData> allGemPack = value.allGemPack;
        if (allGemPack != null)
        {
          foreach (TheWallData.Data.CurrencyPackData source in allGemPack)
          {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(source, dest);
            ProtobufSerializer.WriteCurrencyPackData(source, dest);
            ProtoWriter.EndSubItem(token, dest);
          }
        }
        List<TheWallData.Data.CurrencyPackData> allEnergyPack = value.allEnergyPack;
        if (allEnergyPack != null)
        {
          foreach (TheWallData.Data.CurrencyPackData source in allEnergyPack)
          {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(source, dest);
            ProtobufSerializer.WriteCurrencyPackData(source, dest);
            ProtoWriter.EndSubItem(token, dest);
          }
        }
        List<TheWallData.Data.CurrencyPackData> allPvPEnergyPack = value.allPvPEnergyPack;
        if (allPvPEnergyPack != null)
        {
          foreach (TheWallData.Data.CurrencyPackData source in allPvPEnergyPack)
          {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(source, dest);
            ProtobufSerializer.WriteCurrencyPackData(source, dest);
            ProtoWriter.EndSubItem(token, dest);
          }
        }
        List<TheWallData.Data.CurrencyPackData> allSpecialPack = value.allSpecialPack;
        if (allSpecialPack != null)
        {
          foreach (TheWallData.Data.CurrencyPackData source in allSpecialPack)
          {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(source, dest);
            ProtobufSerializer.WriteCurrencyPackData(source, dest);
            ProtoWriter.EndSubItem(token, dest);
          }
        }
        List<TheWallData.Data.CurrencyPackData> allMercenariesPack = value.allMercenariesPack;
        if (allMercenariesPack != null)
        {
          foreach (TheWallData.Data.CurrencyPackData source in allMercenariesPack)
          {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(source, dest);
            ProtobufSerializer.WriteCurrencyPackData(source, dest);
            ProtoWriter.EndSubItem(token, dest);
          }
        }
    }

    /// <summary>
    /// Merges resource pack data into value, or into a new instance, by appending each repeated
    /// field's items to the matching existing list.
    /// </summary>
    private static global::TheWallData.Data.ResourcesPackData ReadResourcesPackData(global::TheWallData.Data.ResourcesPackData value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            global::ProtoBuf.SubItemToken token;
            switch (num)
            {
                case 1:
                    if (value == null) value = new global::TheWallData.Data.ResourcesPackData();
                    // Unlike ReadQuestData, NoteObject is called on every field here, not only
                    // when the object is first created.
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    List<TheWallData.Data.CurrencyPackData> orig = value.allCoinsPack;
                    List<TheWallData.Data.CurrencyPackData> fieldValue = orig;
                    // A missing list is replaced by a new one, which the reference check below
                    // then assigns. An existing list just receives appended items.
                    if (orig == null) fieldValue = new List<TheWallData.Data.CurrencyPackData>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<TheWallData.Data.CurrencyPackData> obj = fieldValue;
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each currency pack is read with null, so entries are always new objects.
                        // With three consecutive field-1 entries, the loop adds three packs before
                        // returning to the outer switch.
                        TheWallData.Data.CurrencyPackData newItem = ReadCurrencyPackData(null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj.Add(newItem);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    // The cast is a no-op, since fieldValue already has this list type. A null
                    // result means the original list was reused.
                    List<TheWallData.Data.CurrencyPackData> newVal = object.ReferenceEquals(orig, fieldValue) ? null : (List<TheWallData.Data.CurrencyPackData>)fieldValue;
                    if (newVal != null)
                    {
                        value.allCoinsPack = newVal;
                    }
                    break;
                case 2:
                    // Cases 2 to 6 mirror case 1, each filling a different pack list.
                    if (value == null) value = new global::TheWallData.Data.ResourcesPackData();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    List<TheWallData.Data.CurrencyPackData> origGem = value.allGemPack;
                    List<TheWallData.Data.CurrencyPackData> fieldValueGem = origGem;
                    if (origGem == null) fieldValueGem = new List<TheWallData.Data.CurrencyPackData>();
                    int fieldNumberGem = source.FieldNumber;
                    do
                    {
                        List<TheWallData.Data.CurrencyPackData> obj = fieldValueGem;
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        TheWallData.Data.CurrencyPackData newItem = ReadCurrencyPackData(null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj.Add(newItem);
                    } while (source.TryReadFieldHeader(fieldNumberGem));
                    List<TheWallData.Data.CurrencyPackData> newValGem = object.ReferenceEquals(origGem, fieldValueGem) ? null : fieldValueGem;
                    if (newValGem != null)
                    {
                        value.allGemPack = newValGem;
                    }
                    break;
                case 3:
                    if (value == null) value = new global::TheWallData.Data.ResourcesPackData();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    List<TheWallData.Data.CurrencyPackData> origEnergy = value.allEnergyPack;
                    List<TheWallData.Data.CurrencyPackData> fieldValueEnergy = origEnergy;
                    if (origEnergy == null) fieldValueEnergy = new List<TheWallData.Data.CurrencyPackData>();
                    int fieldNumberEnergy = source.FieldNumber;
                    do
                    {
                        List<TheWallData.Data.CurrencyPackData> obj = fieldValueEnergy;
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        TheWallData.Data.CurrencyPackData newItem = ReadCurrencyPackData(null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj.Add(newItem);
                    } while (source.TryReadFieldHeader(fieldNumberEnergy));
                    List<TheWallData.Data.CurrencyPackData> newValEnergy = object.ReferenceEquals(origEnergy, fieldValueEnergy) ? null : fieldValueEnergy;
                    if (newValEnergy != null)
                    {
                        value.allEnergyPack = newValEnergy;
                    }
                    break;
                case 4:
                    if (value == null) value = new global::TheWallData.Data.ResourcesPackData();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    List<TheWallData.Data.CurrencyPackData> origPvPEnergy = value.allPvPEnergyPack;
                    List<TheWallData.Data.CurrencyPackData> fieldValuePvPEnergy = origPvPEnergy;
                    if (origPvPEnergy == null) fieldValuePvPEnergy = new List<TheWallData.Data.CurrencyPackData>();
                    int fieldNumberPvPEnergy = source.FieldNumber;
                    do
                    {
                        List<TheWallData.Data.CurrencyPackData> obj = fieldValuePvPEnergy;
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        TheWallData.Data.CurrencyPackData newItem = ReadCurrencyPackData(null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj.Add(newItem);
                    } while (source.TryReadFieldHeader(fieldNumberPvPEnergy));
                    List<TheWallData.Data.CurrencyPackData> newValPvPEnergy = object.ReferenceEquals(origPvPEnergy, fieldValuePvPEnergy) ? null : fieldValuePvPEnergy;
                    if (newValPvPEnergy != null)
                    {
                        value.allPvPEnergyPack = newValPvPEnergy;
                    }
                    break;
                case 5:
                    if (value == null) value = new global::TheWallData.Data.ResourcesPackData();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    List<TheWallData.Data.CurrencyPackData> origSpecial = value.allSpecialPack;
                    List<TheWallData.Data.CurrencyPackData> fieldValueSpecial = origSpecial;
                    if (origSpecial == null) fieldValueSpecial = new List<TheWallData.Data.CurrencyPackData>();
                    int fieldNumberSpecial = source.FieldNumber;
                    do
                    {
                        List<TheWallData.Data.CurrencyPackData> obj = fieldValueSpecial;
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        TheWallData.Data.CurrencyPackData newItem = ReadCurrencyPackData(null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj.Add(newItem);
                    } while (source.TryReadFieldHeader(fieldNumberSpecial));
                    List<TheWallData.Data.CurrencyPackData> newValSpecial = object.ReferenceEquals(origSpecial, fieldValueSpecial) ? null : fieldValueSpecial;
                    if (newValSpecial != null)
                    {
                        value.allSpecialPack = newValSpecial;
                    }
                    break;
                case 6:
                    if (value == null) value = new global::TheWallData.Data.ResourcesPackData();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    List<TheWallData.Data.CurrencyPackData> origMercenaries = value.allMercenariesPack;
                    List<TheWallData.Data.CurrencyPackData> fieldValueMercenaries = origMercenaries;
                    if (origMercenaries == null) fieldValueMercenaries = new List<TheWallData.Data.CurrencyPackData>();
                    int fieldNumberMercenaries = source.FieldNumber;
                    do
                    {
                        List<TheWallData.Data.CurrencyPackData> obj = fieldValueMercenaries;
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        TheWallData.Data.CurrencyPackData newItem = ReadCurrencyPackData(null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj.Add(newItem);
                    } while (source.TryReadFieldHeader(fieldNumberMercenaries));
                    List<TheWallData.Data.CurrencyPackData> newValMercenaries = object.ReferenceEquals(origMercenaries, fieldValueMercenaries) ? null : fieldValueMercenaries;
                    if (newValMercenaries != null)
                    {
                        value.allMercenariesPack = newValMercenaries;
                    }
                    break;
                default:
                    // Casting to object makes this a plain reference null check, bypassing any ==
                    // operator the type might define.
                    if ((object)value == null) value = new global::TheWallData.Data.ResourcesPackData();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                    // Unknown fields are skipped so that extra data in newer payloads does not
                    // break the read.
                    source.SkipField();
                    break;
            }
        }
        // With no fields at all, the result is still a new, registered ResourcesPackData rather
        // than null.
        if ((object)value == null) value = new global::TheWallData.Data.ResourcesPackData();
        global::ProtoBuf.ProtoReader.NoteObject(value, source);
        return value;
    }

    /// <summary>
    /// Writes a RewardData. Numeric fields are always emitted, even when zero, while reference and
    /// string fields are emitted only when non-null. The exact-type check matches
    /// WriteResourcesPackData.
    /// </summary>
    private static void WriteRewardData(global::TheWallData.Data.RewardData value, global::ProtoBuf.ProtoWriter dest)
    {
      Type type = value.GetType();
      if (type != typeof (TheWallData.Data.RewardData))
        TypeModel.ThrowUnexpectedSubtype(typeof (TheWallData.Data.RewardData), type);
      Currencies currency = value.currency;
      // The field header is written before the enum check, and only values 0 to 10 are encoded.
      // For example, a currency cast from 11 reaches ThrowEnumException instead of being written.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      int currencyValue = (int) currency;
      if (currencyValue >= 0 && currencyValue <= 10)
        ProtoWriter.WriteInt32(currencyValue, dest);
      else
        ProtoWriter.ThrowEnumException(dest, currency);
      // Quantity is written even when it is 0, so a reader merging into an existing object
      // receives an explicit zero. Negative int32 values encode as 10-byte varints under the
      // protobuf standard.
      int quantity = value.quantity;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(quantity, dest);
      GameDataReference<BeastData> beast = value.beast;
      if (beast != null)
      {
        // The beast, hero, legion, generic resource, pool and gacha references all share the one
        // generic WriteGameDataReference writer, each under its own field number.
        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(beast, dest);
        ProtobufSerializer.WriteGameDataReference(beast, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      GameDataReference<HeroData> hero = value.hero;
      if (hero != null)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(hero, dest);
        ProtobufSerializer.WriteGameDataReference(hero, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      GameDataReference<LegionData> legion = value.legion;
      if (legion != null)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(legion, dest);
        ProtobufSerializer.WriteGameDataReference(legion, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      BeastModelData beastModel = value.beastModel;
      if (beastModel != null)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(beastModel, dest);
        // The three model fields, 6 to 8, all go through WriteBattleUnitModelData, which accepts
        // each of the beast, hero and legion model types.
        ProtobufSerializer.WriteBattleUnitModelData(beastModel, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      HeroModelData heroModel = value.heroModel;
      if (heroModel != null)
      {
        ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(heroModel, dest);
        ProtobufSerializer.WriteBattleUnitModelData(heroModel, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      LegionModelData legionModel = value.legionModel;
      if (legionModel != null)
      {
        ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(legionModel, dest);
        ProtobufSerializer.WriteBattleUnitModelData(legionModel, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      string actionScript = value.actionScript;
      // A null script is omitted, while an empty string is still written as a zero-length field,
      // so a reader can tell the two apart.
      if (actionScript != null)
      {
        ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
        ProtoWriter.WriteString(actionScript, dest);
      }
      float refillRate = value.refillRate;
      // Fixed32 stores the float as four little-endian IEEE 754 bytes, and it is always written,
      // including 0.
      ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(refillRate, dest);
      GameDataReference<GenericResource> genericResource = value.genericResource;
      if (genericResource != null)
      {
        ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(genericResource, dest);
        ProtobufSerializer.WriteGameDataReference(genericResource, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      GameDataReference<LootPoolData> drawFromPool = value.drawFromPool;
      if (drawFromPool != null)
      {
        ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(drawFromPool, dest);
        ProtobufSerializer.WriteGameDataReference(drawFromPool, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      GameDataReference<GachaData> gacha = value.gacha;
      if (gacha != null)
      {
        ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(gacha, dest);
        ProtobufSerializer.WriteGameDataReference(gacha, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      // This follows the same null-skipping rule as actionScript; only a non-null prefab name
      // produces field 14.
      string mysteryCardPrefab = value.mysteryCardPrefab;
      if (mysteryCardPrefab != null)
      {
        ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
        ProtoWriter.WriteString(mysteryCardPrefab, dest);
      }
      int increaseMaxEnergy = value.increaseMaxEnergy;
      // The energy increase and game stars are always written as varints. For example, 3 encodes
      // as a single byte, while -1 takes 10 bytes.
      ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
      ProtoWriter.WriteInt32(increaseMaxEnergy, dest);
      int gameStars = value.gameStars;
      ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
      ProtoWriter.WriteInt32(gameStars, dest);
    }
}
