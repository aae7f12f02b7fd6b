/*
 * Reads and writes the protobuf-net wire format for several game data types as static members of
 * ProtobufSerializer, a TypeModel subclass. Each Write method first checks that the value's
 * runtime type is exactly the expected one. It then emits fields in ascending field-number order,
 * leaving out null references but writing int fields unconditionally. Nested objects and list
 * elements go out as length-delimited sub-items between StartSubItem and EndSubItem. Each Read
 * method loops over field headers until ReadFieldHeader returns 0, creates the target object
 * lazily and registers it with NoteObject, merges nested messages into any values already present,
 * and skips field numbers it does not handle. Readers and writers call each other and shared
 * helpers for nested types, such as ReadGameDataReference, ReadCostData and WriteTimeLength, so a
 * field's number and wire type must match on both sides.
 */
using System.Collections.Generic;

using SolvaRexData;

using ProtoBuf;
using ProtoBuf.Meta;

using TheWallData.Data;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Merges a DailyAdventureData message into value, or into a new instance when value is null,
    /// and returns the result. The reader must already be positioned inside the message, so that
    /// ReadFieldHeader returns 0 at its end. Fields may arrive in any order and more than once: a
    /// later string or int overwrites an earlier one, while nested messages are read into the
    /// current object, so repeated occurrences merge.
    /// </summary>
    private static DailyAdventureData ReadDailyAdventureData(DailyAdventureData value, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader yields the next field number and consumes its header. It returns 0 at
        // the end of the message or sub-item, which ends the loop and leads to the final null
        // check.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            string text;
            SubItemToken subItemToken;
            int fieldNumber;
            if (num == 1)
            {
                // Each branch repeats this lazy creation because any field may be the first one
                // read. NoteObject registers the new instance with the reader before any of its
                // fields are filled in.
                if (value == null)
                {
                    DailyAdventureData dailyAdventureData = new DailyAdventureData();
                    ProtoReader.NoteObject(dailyAdventureData, reader);
                    value = dailyAdventureData;
                }
                text = reader.ReadString();
                // A null result leaves the field's existing value in place rather than clearing
                // it. The same rule applies to every string and nested-object field below.
                if (text != null)
                {
                    value.isDataForUserScript = text;
                }
                continue;
            }
            if (num == 2)
            {
                if (value == null)
                {
                    DailyAdventureData dailyAdventureData2 = new DailyAdventureData();
                    ProtoReader.NoteObject(dailyAdventureData2, reader);
                    value = dailyAdventureData2;
                }
                // The current campaignRef is handed to ReadGameDataReference so the reference
                // already on the object is merged into rather than replaced. The cast throws
                // InvalidCastException if the helper returns any other kind of object.
                GameDataReference<CampaignData> campaignRef = value.campaignRef;
                // StartSubItem reads the length prefix and limits the reader to the nested
                // message. The matching EndSubItem must follow to restore the outer message's
                // bounds; without it, later fields of DailyAdventureData would be read from the
                // wrong position.
                subItemToken = ProtoReader.StartSubItem(reader);
                GameDataReference<CampaignData> gameDataReference2 = (GameDataReference<CampaignData>)ReadGameDataReference(campaignRef, reader);
                ProtoReader.EndSubItem(subItemToken, reader);
                // The result is stored only when non-null, so a nested read that returns null
                // keeps the previous reference.
                GameDataReference<CampaignData> gameDataReference = gameDataReference2;
                if (gameDataReference != null)
                {
                    value.campaignRef = gameDataReference;
                }
                continue;
            }
            if (num == 3)
            {
                if (value == null)
                {
                    DailyAdventureData dailyAdventureData3 = new DailyAdventureData();
                    ProtoReader.NoteObject(dailyAdventureData3, reader);
                    value = dailyAdventureData3;
                }
                text = reader.ReadString();
                if (text != null)
                {
                    value.interfaceReference = text;
                }
                continue;
            }
            if (num == 4)
            {
                if (value == null)
                {
                    DailyAdventureData dailyAdventureData4 = new DailyAdventureData();
                    ProtoReader.NoteObject(dailyAdventureData4, reader);
                    value = dailyAdventureData4;
                }
                text = reader.ReadString();
                if (text != null)
                {
                    value.specialName = text;
                }
                continue;
            }
            if (num == 5)
            {
                if (value == null)
                {
                    DailyAdventureData dailyAdventureData5 = new DailyAdventureData();
                    ProtoReader.NoteObject(dailyAdventureData5, reader);
                    value = dailyAdventureData5;
                }
                text = reader.ReadString();
                if (text != null)
                {
                    value.name = text;
                }
                continue;
            }
            if (num == 6)
            {
                if (value == null)
                {
                    DailyAdventureData dailyAdventureData6 = new DailyAdventureData();
                    ProtoReader.NoteObject(dailyAdventureData6, reader);
                    value = dailyAdventureData6;
                }
                text = reader.ReadString();
                if (text != null)
                {
                    value.GetStartDateScript = text;
                }
                continue;
            }
            if (num == 7)
            {
                if (value == null)
                {
                    DailyAdventureData dailyAdventureData7 = new DailyAdventureData();
                    ProtoReader.NoteObject(dailyAdventureData7, reader);
                    value = dailyAdventureData7;
                }
                // duration follows the same pattern as campaignRef: the existing TimeLength is
                // passed in for merging and is replaced only by a non-null result.
                TimeLength duration = value.duration;
                subItemToken = ProtoReader.StartSubItem(reader);
                TimeLength timeLength2 = ReadTimeLength(duration, reader);
                ProtoReader.EndSubItem(subItemToken, reader);
                TimeLength timeLength = timeLength2;
                if (timeLength != null)
                {
                    value.duration = timeLength;
                }
                continue;
            }
            if (num == 8)
            {
                if (value == null)
                {
                    DailyAdventureData dailyAdventureData8 = new DailyAdventureData();
                    ProtoReader.NoteObject(dailyAdventureData8, reader);
                    value = dailyAdventureData8;
                }
                // startDate is merged the same way through ReadTimeData. A second field-8
                // occurrence updates the same TimeData instead of starting from scratch.
                TimeData startDate = value.startDate;
                subItemToken = ProtoReader.StartSubItem(reader);
                TimeData timeData2 = ReadTimeData(startDate, reader);
                ProtoReader.EndSubItem(subItemToken, reader);
                TimeData timeData = timeData2;
                if (timeData != null)
                {
                    value.startDate = timeData;
                }
                continue;
            }
            if (num == 9)
            {
                if (value == null)
                {
                    DailyAdventureData dailyAdventureData9 = new DailyAdventureData();
                    ProtoReader.NoteObject(dailyAdventureData9, reader);
                    value = dailyAdventureData9;
                }
                text = reader.ReadString();
                if (text != null)
                {
                    value.smallBannerImage = text;
                }
                continue;
            }
            if (num == 10)
            {
                if (value == null)
                {
                    DailyAdventureData dailyAdventureData10 = new DailyAdventureData();
                    ProtoReader.NoteObject(dailyAdventureData10, reader);
                    value = dailyAdventureData10;
                }
                text = reader.ReadString();
                if (text != null)
                {
                    value.bigBannerImage = text;
                }
                continue;
            }
            if (num == 11)
            {
                if (value == null)
                {
                    DailyAdventureData dailyAdventureData11 = new DailyAdventureData();
                    ProtoReader.NoteObject(dailyAdventureData11, reader);
                    value = dailyAdventureData11;
                }
                text = reader.ReadString();
                if (text != null)
                {
                    value.shortText = text;
                }
                continue;
            }
            if (num == 12)
            {
                if (value == null)
                {
                    DailyAdventureData dailyAdventureData12 = new DailyAdventureData();
                    ProtoReader.NoteObject(dailyAdventureData12, reader);
                    value = dailyAdventureData12;
                }
                // list2 remembers the list already on value. If there was none, a new list is
                // filled and assigned after the loop. If there was one, elements are appended to
                // it in place, the comparison after the loop yields null, and no assignment is
                // needed.
                List<GameDataReference<AdditionalPackageData>> list = value.requiredAdditionnalData;
                List<GameDataReference<AdditionalPackageData>> list2 = list;
                if (list == null)
                {
                    list = new List<GameDataReference<AdditionalPackageData>>();
                }
                // Non-packed repeated fields carry one header per element. The first header was
                // already consumed by ReadFieldHeader, and TryReadFieldHeader consumes the next
                // one only if it has the same field number. Example: headers 12, 12, 12, 13 add
                // three references in one pass and leave 13 for the outer loop. With headers 12,
                // 13, 12, this branch runs twice, and the second pass appends to the list stored
                // by the first.
                fieldNumber = reader.FieldNumber;
                do
                {
                    List<GameDataReference<AdditionalPackageData>> list3 = list;
                    subItemToken = ProtoReader.StartSubItem(reader);
                    // Each element is read with null as its starting value, so every entry is a
                    // new reference rather than a merge into an existing one.
                    GameDataReference<AdditionalPackageData> gameDataReference3 = (GameDataReference<AdditionalPackageData>)ReadGameDataReference(null, reader);
                    ProtoReader.EndSubItem(subItemToken, reader);
                    list3.Add(gameDataReference3);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                list2 = ((list2 == list) ? null : list);
                if (list2 != null)
                {
                    value.requiredAdditionnalData = list2;
                }
                continue;
            }
            if (num == 13)
            {
                if (value == null)
                {
                    DailyAdventureData dailyAdventureData13 = new DailyAdventureData();
                    ProtoReader.NoteObject(dailyAdventureData13, reader);
                    value = dailyAdventureData13;
                }
                // fieldNumber is reused here only as scratch for the int value. The value is
                // assigned without any check, so the last field-13 occurrence wins.
                fieldNumber = reader.ReadInt32();
                value.featuredPrio = fieldNumber;
                continue;
            }
            if (num == 14)
            {
                if (value == null)
                {
                    DailyAdventureData dailyAdventureData14 = new DailyAdventureData();
                    ProtoReader.NoteObject(dailyAdventureData14, reader);
                    value = dailyAdventureData14;
                }
                fieldNumber = reader.ReadInt32();
                value.minStars = fieldNumber;
                continue;
            }
            if (num == 15)
            {
                if (value == null)
                {
                    DailyAdventureData dailyAdventureData15 = new DailyAdventureData();
                    ProtoReader.NoteObject(dailyAdventureData15, reader);
                    value = dailyAdventureData15;
                }
                // unlockCost is merged through ReadCostData like the other nested fields, and a
                // null result keeps the old cost.
                CostData unlockCost = value.unlockCost;
                subItemToken = ProtoReader.StartSubItem(reader);
                CostData costData = ReadCostData(unlockCost, reader);
                ProtoReader.EndSubItem(subItemToken, reader);
                CostData costData2 = costData;
                if (costData2 != null)
                {
                    value.unlockCost = costData2;
                }
                continue;
            }
            // Any field number outside 1 to 16 still creates the object, and its payload is
            // skipped according to its wire type so the loop can continue with the next header.
            if (num != 16)
            {
                if (value == null)
                {
                    DailyAdventureData dailyAdventureData16 = new DailyAdventureData();
                    ProtoReader.NoteObject(dailyAdventureData16, reader);
                    value = dailyAdventureData16;
                }
                reader.SkipField();
            }
            else
            {
                if (value == null)
                {
                    DailyAdventureData dailyAdventureData17 = new DailyAdventureData();
                    ProtoReader.NoteObject(dailyAdventureData17, reader);
                    value = dailyAdventureData17;
                }
                // Field 16, linkedGacha, is the last known field. It uses the same
                // merge-and-keep-on-null rule as campaignRef.
                GameDataReference<GachaData> linkedGacha = value.linkedGacha;
                subItemToken = ProtoReader.StartSubItem(reader);
                GameDataReference<GachaData> gameDataReference4 = (GameDataReference<GachaData>)ReadGameDataReference(linkedGacha, reader);
                ProtoReader.EndSubItem(subItemToken, reader);
                GameDataReference<GachaData> gameDataReference5 = gameDataReference4;
                if (gameDataReference5 != null)
                {
                    value.linkedGacha = gameDataReference5;
                }
            }
        }
        // value can still be null only if the caller passed null and the message had no fields. An
        // empty message therefore yields a new default instance, never null.
        if (value == null)
        {
            DailyAdventureData dailyAdventureData18 = new DailyAdventureData();
            ProtoReader.NoteObject(dailyAdventureData18, reader);
            value = dailyAdventureData18;
        }
        return value;
    }

    /// <summary>
    /// Writes a DailyAdventureCategoryData as fields 1 to 4. value must be non-null, since GetType
    /// is called on it. It must also be exactly this type, because for a subclass
    /// ThrowUnexpectedSubtype throws before anything is written.
    /// </summary>
    private static void WriteDailyAdventureCategoryData(DailyAdventureCategoryData value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(DailyAdventureCategoryData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(DailyAdventureCategoryData), value.GetType());
        }
        // Each element goes out under its own field-1 header with a length-delimited body, the
        // layout the reader's do/while consumes. A null list and an empty list both write nothing,
        // and the reader then leaves the target's allAdventures as it was.
        List<DailyAdventureData> allAdventures = value.allAdventures;
        if (allAdventures != null)
        {
            List<DailyAdventureData> list = allAdventures;
            using (List<DailyAdventureData>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    DailyAdventureData dailyAdventureData = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(dailyAdventureData, writer);
                    // Elements are written through WriteGameData, not a writer specific to
                    // DailyAdventureData. ReadDailyAdventureCategoryData reads them back through
                    // ReadGameData plus a cast.
                    WriteGameData(dailyAdventureData, writer);
                    ProtoWriter.EndSubItem(subItemToken, writer);
                }
            }
        }
        // buttonInterface (field 2) and isDataForUserScript (field 3) are written only when
        // non-null, so a null reads back as whatever the target object already holds.
        string buttonInterface = value.buttonInterface;
        if (buttonInterface != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(buttonInterface, writer);
        }
        string isDataForUserScript = value.isDataForUserScript;
        if (isDataForUserScript != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(isDataForUserScript, writer);
        }
        // prio is written even when it is 0, so the reader always receives field 4 and overwrites
        // its value.
        int prio = value.prio;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(prio, writer);
    }

    /// <summary>
    /// Reads back what WriteDailyAdventureCategoryData produces, into value or a lazily created
    /// instance, and returns it. The list, null-string and unknown-field rules are the same as in
    /// ReadDailyAdventureData.
    /// </summary>
    private static DailyAdventureCategoryData ReadDailyAdventureCategoryData(DailyAdventureCategoryData value, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            string text;
            int fieldNumber;
            if (num == 1)
            {
                if (value == null)
                {
                    DailyAdventureCategoryData dailyAdventureCategoryData = new DailyAdventureCategoryData();
                    ProtoReader.NoteObject(dailyAdventureCategoryData, reader);
                    value = dailyAdventureCategoryData;
                }
                // Same append-or-assign scheme as requiredAdditionnalData: an existing list is
                // extended in place, and a new list is assigned only after at least one element
                // has been read into it.
                List<DailyAdventureData> list = value.allAdventures;
                List<DailyAdventureData> list2 = list;
                if (list == null)
                {
                    list = new List<DailyAdventureData>();
                }
                fieldNumber = reader.FieldNumber;
                do
                {
                    List<DailyAdventureData> list3 = list;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                    // Each element is read with null as its start, and the cast throws
                    // InvalidCastException unless ReadGameData returns a DailyAdventureData.
                    DailyAdventureData dailyAdventureData2 = (DailyAdventureData)ReadGameData(null, reader);
                    ProtoReader.EndSubItem(subItemToken, reader);
                    list3.Add(dailyAdventureData2);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                list2 = ((list2 == list) ? null : list);
                if (list2 != null)
                {
                    value.allAdventures = list2;
                }
                continue;
            }
            if (num == 2)
            {
                if (value == null)
                {
                    DailyAdventureCategoryData dailyAdventureCategoryData3 = new DailyAdventureCategoryData();
                    ProtoReader.NoteObject(dailyAdventureCategoryData3, reader);
                    value = dailyAdventureCategoryData3;
                }
                text = reader.ReadString();
                if (text != null)
                {
                    value.buttonInterface = text;
                }
                continue;
            }
            if (num == 3)
            {
                if (value == null)
                {
                    DailyAdventureCategoryData dailyAdventureCategoryData4 = new DailyAdventureCategoryData();
                    ProtoReader.NoteObject(dailyAdventureCategoryData4, reader);
                    value = dailyAdventureCategoryData4;
                }
                text = reader.ReadString();
                if (text != null)
                {
                    value.isDataForUserScript = text;
                }
                continue;
            }
            // Field numbers other than 1 to 4 are skipped after making sure the object exists.
            if (num != 4)
            {
                if (value == null)
                {
                    DailyAdventureCategoryData dailyAdventureCategoryData5 = new DailyAdventureCategoryData();
                    ProtoReader.NoteObject(dailyAdventureCategoryData5, reader);
                    value = dailyAdventureCategoryData5;
                }
                reader.SkipField();
            }
            else
            {
                if (value == null)
                {
                    DailyAdventureCategoryData dailyAdventureCategoryData6 = new DailyAdventureCategoryData();
                    ProtoReader.NoteObject(dailyAdventureCategoryData6, reader);
                    value = dailyAdventureCategoryData6;
                }
                // prio is overwritten by each field-4 occurrence, and the last one wins.
                fieldNumber = reader.ReadInt32();
                value.prio = fieldNumber;
            }
        }
        // Reached with null only for an empty message and a null argument; a new default
        // DailyAdventureCategoryData is returned in that case.
        if (value == null)
        {
            DailyAdventureCategoryData dailyAdventureCategoryData7 = new DailyAdventureCategoryData();
            ProtoReader.NoteObject(dailyAdventureCategoryData7, reader);
            value = dailyAdventureCategoryData7;
        }
        return value;
    }
    /// <summary>
    /// Writes evoLevels as field 1 on every call, with no null test, then visualDefinition as field
    /// 2 only when it is non-null. value must be non-null and exactly EvoVisualData.
    /// </summary>
    private static void WriteEvoVisualData(EvoVisualData value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(EvoVisualData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(EvoVisualData), value.GetType());
        }
        IntInterval evoLevels = value.evoLevels;
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        // StartSubItem receives null here, where the other writers pass the object about to be
        // written.
        SubItemToken subItemToken = ProtoWriter.StartSubItem(null, writer);
        WriteIntInterval(evoLevels, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
        VisualDefinitionData visualDefinition = value.visualDefinition;
        if (visualDefinition != null)
        {
            // visualDefinition goes out as a length-delimited sub-item through
            // WriteVisualDefinitionData, which ReadEvoVisualData pairs with
            // ReadVisualDefinitionData.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            subItemToken = ProtoWriter.StartSubItem(visualDefinition, writer);
            WriteVisualDefinitionData(visualDefinition, writer);
            ProtoWriter.EndSubItem(subItemToken, writer);
        }
    }

    private static EvoVisualData ReadEvoVisualData(EvoVisualData value, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            SubItemToken subItemToken;
            if (num == 1)
            {
                if (value == null)
                {
                    EvoVisualData evoVisualData = new EvoVisualData();
                    ProtoReader.NoteObject(evoVisualData, reader);
                    value = evoVisualData;
                }
                // Unlike the other nested fields in this file, evoLevels is stored without a null
                // check, so whatever ReadIntInterval returns always replaces the current value.
                IntInterval evoLevels = value.evoLevels;
                subItemToken = ProtoReader.StartSubItem(reader);
                IntInterval intInterval = ReadIntInterval(evoLevels, reader);
                ProtoReader.EndSubItem(subItemToken, reader);
                IntInterval evoLevels2 = intInterval;
                value.evoLevels = evoLevels2;
                continue;
            }
            if (num != 2)
            {
                if (value == null)
                {
                    EvoVisualData evoVisualData3 = new EvoVisualData();
                    ProtoReader.NoteObject(evoVisualData3, reader);
                    value = evoVisualData3;
                }
                reader.SkipField();
            }
            else
            {
                if (value == null)
                {
                    EvoVisualData evoVisualData4 = new EvoVisualData();
                    ProtoReader.NoteObject(evoVisualData4, reader);
                    value = evoVisualData4;
                }
                // visualDefinition is merged into the existing VisualDefinitionData and replaced
                // only by a non-null result.
                VisualDefinitionData visualDefinition = value.visualDefinition;
                subItemToken = ProtoReader.StartSubItem(reader);
                VisualDefinitionData visualDefinitionData = ReadVisualDefinitionData(visualDefinition, reader);
                ProtoReader.EndSubItem(subItemToken, reader);
                VisualDefinitionData visualDefinitionData2 = visualDefinitionData;
                if (visualDefinitionData2 != null)
                {
                    value.visualDefinition = visualDefinitionData2;
                }
            }
        }
        // An empty EvoVisualData message with a null argument returns a new default instance.
        if (value == null)
        {
            EvoVisualData evoVisualData5 = new EvoVisualData();
            ProtoReader.NoteObject(evoVisualData5, reader);
            value = evoVisualData5;
        }
        return value;
    }
    /// <summary>
    /// Writes BoatMissionData fields 1 to 8 in order. Strings and nested objects are left out when
    /// null. minStars (field 5) and minPow (field 6) are always written, so the reader sees their
    /// zeros explicitly. value must be non-null and exactly BoatMissionData.
    /// </summary>
    private static void WriteBoatMissionData(BoatMissionData value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(BoatMissionData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(BoatMissionData), value.GetType());
        }
        string description = value.description;
        if (description != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(description, writer);
        }
        string interfaceReference = value.interfaceReference;
        if (interfaceReference != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(interfaceReference, writer);
        }
        TimeLength duration = value.duration;
        if (duration != null)
        {
            // duration, reward and cost are each wrapped in their own StartSubItem/EndSubItem
            // pair. The reader brackets fields 3, 4 and 7 the same way, so a length-delimited wire
            // type is needed on both sides.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken subItemToken = ProtoWriter.StartSubItem(duration, writer);
            WriteTimeLength(duration, writer);
            ProtoWriter.EndSubItem(subItemToken, writer);
        }
        LootData reward = value.reward;
        if (reward != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken subItemToken = ProtoWriter.StartSubItem(reward, writer);
            WriteLootData(reward, writer);
            ProtoWriter.EndSubItem(subItemToken, writer);
        }
        // Both int fields are written unconditionally, so a value of 0 still overwrites whatever
        // the reading object holds.
        int minStars = value.minStars;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(minStars, writer);
        int minPow = value.minPow;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(minPow, writer);
        CostData cost = value.cost;
        if (cost != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken subItemToken = ProtoWriter.StartSubItem(cost, writer);
            WriteCostData(cost, writer);
            ProtoWriter.EndSubItem(subItemToken, writer);
        }
        string title = value.title;
        if (title != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(title, writer);
        }
    }

    /// <summary>
    /// Reads the fields written by WriteBoatMissionData into value, or into a new instance when
    /// value is null. Fields absent from the message keep what the object already holds, so passing
    /// an existing instance merges rather than replaces.
    /// </summary>
    private static BoatMissionData ReadBoatMissionData(BoatMissionData value, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            string text;
            SubItemToken subItemToken;
            int num2;
            if (num == 1)
            {
                if (value == null)
                {
                    BoatMissionData boatMissionData = new BoatMissionData();
                    ProtoReader.NoteObject(boatMissionData, reader);
                    value = boatMissionData;
                }
                text = reader.ReadString();
                if (text != null)
                {
                    value.description = text;
                }
                continue;
            }
            if (num == 2)
            {
                if (value == null)
                {
                    BoatMissionData boatMissionData2 = new BoatMissionData();
                    ProtoReader.NoteObject(boatMissionData2, reader);
                    value = boatMissionData2;
                }
                text = reader.ReadString();
                if (text != null)
                {
                    value.interfaceReference = text;
                }
                continue;
            }
            if (num == 3)
            {
                if (value == null)
                {
                    BoatMissionData boatMissionData3 = new BoatMissionData();
                    ProtoReader.NoteObject(boatMissionData3, reader);
                    value = boatMissionData3;
                }
                // duration is merged into the existing TimeLength, and a null result keeps the old
                // one.
                TimeLength duration = value.duration;
                subItemToken = ProtoReader.StartSubItem(reader);
                TimeLength timeLength2 = ReadTimeLength(duration, reader);
                ProtoReader.EndSubItem(subItemToken, reader);
                TimeLength timeLength = timeLength2;
                if (timeLength != null)
                {
                    value.duration = timeLength;
                }
                continue;
            }
            if (num == 4)
            {
                if (value == null)
                {
                    BoatMissionData boatMissionData4 = new BoatMissionData();
                    ProtoReader.NoteObject(boatMissionData4, reader);
                    value = boatMissionData4;
                }
                // reward is read into the existing LootData, so a second field-4 occurrence merges
                // into the first rather than replacing it.
                LootData reward = value.reward;
                subItemToken = ProtoReader.StartSubItem(reader);
                LootData lootData2 = ReadLootData(reward, reader);
                ProtoReader.EndSubItem(subItemToken, reader);
                LootData lootData = lootData2;
                if (lootData != null)
                {
                    value.reward = lootData;
                }
                continue;
            }
            if (num == 5)
            {
                if (value == null)
                {
                    BoatMissionData boatMissionData5 = new BoatMissionData();
                    ProtoReader.NoteObject(boatMissionData5, reader);
                    value = boatMissionData5;
                }
                // num2 is scratch for the int fields, and each occurrence of field 5 or 6
                // overwrites the previous value.
                num2 = reader.ReadInt32();
                value.minStars = num2;
                continue;
            }
            if (num == 6)
            {
                if (value == null)
                {
                    BoatMissionData boatMissionData6 = new BoatMissionData();
                    ProtoReader.NoteObject(boatMissionData6, reader);
                    value = boatMissionData6;
                }
                num2 = reader.ReadInt32();
                value.minPow = num2;
                continue;
            }
            if (num == 7)
            {
                if (value == null)
                {
                    BoatMissionData boatMissionData7 = new BoatMissionData();
                    ProtoReader.NoteObject(boatMissionData7, reader);
                    value = boatMissionData7;
                }
                // cost is merged through ReadCostData the same way unlockCost is in
                // ReadDailyAdventureData.
                CostData cost = value.cost;
                subItemToken = ProtoReader.StartSubItem(reader);
                CostData costData = ReadCostData(cost, reader);
                ProtoReader.EndSubItem(subItemToken, reader);
                CostData costData2 = costData;
                if (costData2 != null)
                {
                    value.cost = costData2;
                }
                continue;
            }
            // Field numbers other than 1 to 8 are skipped, and the loop continues with the next
            // header.
            if (num != 8)
            {
                if (value == null)
                {
                    BoatMissionData boatMissionData8 = new BoatMissionData();
                    ProtoReader.NoteObject(boatMissionData8, reader);
                    value = boatMissionData8;
                }
                reader.SkipField();
            }
            else
            {
                if (value == null)
                {
                    BoatMissionData boatMissionData9 = new BoatMissionData();
                    ProtoReader.NoteObject(boatMissionData9, reader);
                    value = boatMissionData9;
                }
                text = reader.ReadString();
                if (text != null)
                {
                    value.title = text;
                }
            }
        }
        // For an empty message and a null argument, a new default BoatMissionData is returned
        // rather than null.
        if (value == null)
        {
            BoatMissionData boatMissionData10 = new BoatMissionData();
            ProtoReader.NoteObject(boatMissionData10, reader);
            value = boatMissionData10;
        }
        return value;
    }
    /// <summary>
    /// Writes each mission as a separate field-1 sub-item through WriteBoatMissionData. A null or
    /// empty missions list writes no fields, so the message body is empty.
    /// </summary>
    private static void WriteBoatMissionPool(BoatMissionPool value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(BoatMissionPool))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(BoatMissionPool), value.GetType());
        }
        List<BoatMissionData> missions = value.missions;
        if (missions != null)
        {
            List<BoatMissionData> list = missions;
            using (List<BoatMissionData>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    BoatMissionData boatMissionData = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(boatMissionData, writer);
                    // Entries in missions must be non-null, because WriteBoatMissionData calls
                    // GetType on each one.
                    WriteBoatMissionData(boatMissionData, writer);
                    ProtoWriter.EndSubItem(subItemToken, writer);
                }
            }
        }
    }

    /// <summary>
    /// Reads repeated field 1 into missions, appending to an existing list or assigning a new one,
    /// and skips every other field number. Example: headers 1, 1, 1 add three missions in a single
    /// pass of the do/while.
    /// </summary>
    private static BoatMissionPool ReadBoatMissionPool(BoatMissionPool value, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (value == null)
                {
                    BoatMissionPool boatMissionPool = new BoatMissionPool();
                    ProtoReader.NoteObject(boatMissionPool, reader);
                    value = boatMissionPool;
                }
                reader.SkipField();
            }
            else
            {
                if (value == null)
                {
                    BoatMissionPool boatMissionPool2 = new BoatMissionPool();
                    ProtoReader.NoteObject(boatMissionPool2, reader);
                    value = boatMissionPool2;
                }
                List<BoatMissionData> list = value.missions;
                List<BoatMissionData> list2 = list;
                if (list == null)
                {
                    list = new List<BoatMissionData>();
                }
                // The do/while keeps reading elements while the next header is again field 1. Any
                // other header is left for the outer loop to handle.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<BoatMissionData> list3 = list;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                    // Each mission is read with ReadBoatMissionData starting from null, so every
                    // entry is a new instance rather than a merge into an existing one.
                    BoatMissionData boatMissionData3 = ReadBoatMissionData(null, reader);
                    ProtoReader.EndSubItem(subItemToken, reader);
                    list3.Add(boatMissionData3);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                // Assigning is needed only when the list was created here; an existing list was
                // already extended in place.
                list2 = ((list2 == list) ? null : list);
                if (list2 != null)
                {
                    value.missions = list2;
                }
            }
        }
        if (value == null)
        {
            BoatMissionPool boatMissionPool4 = new BoatMissionPool();
            ProtoReader.NoteObject(boatMissionPool4, reader);
            value = boatMissionPool4;
        }
        return value;
    }
    /// <summary>
    /// Writes name as field 1 when it is non-null, and version as field 2 always. value must be
    /// non-null and exactly AdditionalPackageData.
    /// </summary>
    private static void WriteAdditionalPackageData(AdditionalPackageData value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(AdditionalPackageData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(AdditionalPackageData), value.GetType());
        }
        string name = value.name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        int version = value.version;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(version, writer);
    }

    /// <summary>
    /// Reads name and version back into value or a new instance. A missing name keeps the object's
    /// current name, and a missing version keeps its current version.
    /// </summary>
    private static AdditionalPackageData ReadAdditionalPackageData(AdditionalPackageData value, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (value == null)
                {
                    AdditionalPackageData additionalPackageData = new AdditionalPackageData();
                    ProtoReader.NoteObject(additionalPackageData, reader);
                    value = additionalPackageData;
                }
                // A null string leaves the current name unchanged.
                string text = reader.ReadString();
                if (text != null)
                {
                    value.name = text;
                }
                continue;
            }
            if (num != 2)
            {
                if (value == null)
                {
                    AdditionalPackageData additionalPackageData4 = new AdditionalPackageData();
                    ProtoReader.NoteObject(additionalPackageData4, reader);
                    value = additionalPackageData4;
                }
                // Any field number other than 1 or 2 is skipped.
                reader.SkipField();
            }
            else
            {
                if (value == null)
                {
                    AdditionalPackageData additionalPackageData5 = new AdditionalPackageData();
                    ProtoReader.NoteObject(additionalPackageData5, reader);
                    value = additionalPackageData5;
                }
                // Every field-2 occurrence overwrites version, including one carrying 0.
                int version = reader.ReadInt32();
                value.version = version;
            }
        }
        // For an empty message and a null argument, a new default AdditionalPackageData is
        // created, registered and returned.
        if (value == null)
        {
            AdditionalPackageData additionalPackageData6 = new AdditionalPackageData();
            ProtoReader.NoteObject(additionalPackageData6, reader);
            value = additionalPackageData6;
        }
        return value;
    }
}
