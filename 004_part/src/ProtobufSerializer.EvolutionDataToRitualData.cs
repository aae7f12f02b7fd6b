/*
 * Reads and writes five game data records (evolution, gacha pack, research group, research item
 * and ritual) in the protobuf wire format, as one slice of a partial TypeModel. Each writer first
 * rejects subclasses of its exact type, then emits fields in ascending number order and hands
 * nested records to sibling writers between StartSubItem and EndSubItem. Each reader loops over
 * field headers until the current message or sub-item ends, creating and registering the target
 * object on first need, dispatching on the field number and skipping numbers it does not know.
 * Nested readers receive the value already on the object so they can merge into it, and repeated
 * fields become consecutive sub-items appended to a list.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges an EvolutionData message from the reader into obj, or into a new instance when obj is
    /// null, and returns it. Field 1 is the crafting cost reference, 2 the float multiplier, 3 the
    /// skill reference and 4 the skill-to-remove reference. Because of the fallback after the loop,
    /// the result is non-null whenever no exception is thrown.
    /// </summary>
    private static TheWallData.Data.EvolutionData ReadEvolutionData(TheWallData.Data.EvolutionData obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, so each pass of
        // the loop consumes exactly one field and the loop stops at the boundary set by the
        // caller's StartSubItem.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // flag stays true only when no case below matches the field number, which routes
            // unknown fields to the skip branch after the switch.
            bool flag = true;
            switch (fieldNumber)
            {
                case 1:
                    {
                        flag = false;
                        // The object is created lazily, so a caller-supplied instance is reused as
                        // is, and NoteObject registers a new instance with the reader before any
                        // of its fields are filled.
                        if (obj == null)
                        {
                            TheWallData.Data.EvolutionData created = new TheWallData.Data.EvolutionData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The current cost is passed to the nested reader so it can merge into it;
                        // the returned reference is assigned only when non-null, so a null result
                        // leaves the existing cost in place.
                        SolvaRexData.GameDataReference<TheWallData.Data.CraftingCostData> cost = obj.cost;
                        // StartSubItem limits the reader to the length-delimited nested message;
                        // the same token must be handed to EndSubItem, which also moves the reader
                        // past that message.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The cast to the CraftingCostData reference type throws
                        // InvalidCastException if ReadGameDataReference returns an object of any
                        // other type.
                        SolvaRexData.GameDataReference<TheWallData.Data.CraftingCostData> readCost = (SolvaRexData.GameDataReference<TheWallData.Data.CraftingCostData>)ReadGameDataReference(cost, reader);
                        ProtoReader.EndSubItem(token, reader);
                        SolvaRexData.GameDataReference<TheWallData.Data.CraftingCostData> gameDataReference = readCost;
                        if (gameDataReference != null)
                        {
                            obj.cost = gameDataReference;
                        }
                        break;
                    }
                case 2:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.EvolutionData created = new TheWallData.Data.EvolutionData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Assigned without a check, so if field 2 appears twice in one message the
                        // later value wins.
                        float evoMultiplicator = reader.ReadSingle();
                        obj.evoMultiplicator = evoMultiplicator;
                        break;
                    }
                case 3:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.EvolutionData created = new TheWallData.Data.EvolutionData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Same merge pattern as the cost field: the existing skill reference goes
                        // in, and only a non-null result replaces it.
                        SolvaRexData.GameDataReference<TheWallData.Data.SkillData> skill = obj.skill;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        SolvaRexData.GameDataReference<TheWallData.Data.SkillData> readSkill = (SolvaRexData.GameDataReference<TheWallData.Data.SkillData>)ReadGameDataReference(skill, reader);
                        ProtoReader.EndSubItem(token, reader);
                        SolvaRexData.GameDataReference<TheWallData.Data.SkillData> gameDataReference2 = readSkill;
                        if (gameDataReference2 != null)
                        {
                            obj.skill = gameDataReference2;
                        }
                        break;
                    }
                case 4:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.EvolutionData created = new TheWallData.Data.EvolutionData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // skillToRemove uses the same element type as skill but a separate field
                        // number, so the two references never overwrite each other.
                        SolvaRexData.GameDataReference<TheWallData.Data.SkillData> skillToRemove = obj.skillToRemove;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        SolvaRexData.GameDataReference<TheWallData.Data.SkillData> readSkillToRemove = (SolvaRexData.GameDataReference<TheWallData.Data.SkillData>)ReadGameDataReference(skillToRemove, reader);
                        ProtoReader.EndSubItem(token, reader);
                        SolvaRexData.GameDataReference<TheWallData.Data.SkillData> gameDataReference3 = readSkillToRemove;
                        if (gameDataReference3 != null)
                        {
                            obj.skillToRemove = gameDataReference3;
                        }
                        break;
                    }
            }
            // For an unknown field the object is still created, so a message that holds only
            // unknown fields yields an empty instance rather than null.
            if (flag)
            {
                if (obj == null)
                {
                    TheWallData.Data.EvolutionData created = new TheWallData.Data.EvolutionData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // SkipField consumes the payload of the unknown field according to its wire type,
                // keeping the reader aligned on the next header.
                reader.SkipField();
            }
        }
        // An empty message, where the loop body never runs, still produces a fresh registered
        // instance here.
        if (obj == null)
        {
            TheWallData.Data.EvolutionData created = new TheWallData.Data.EvolutionData();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes a GachaPackData as field 1 cost, 2 amount, 3 extraText and 4 levelInterval, matching
    /// the numbers ReadGachaPackData dispatches on. obj must be non-null, since GetType is called
    /// on it first.
    /// </summary>
    private static void WriteGachaPackData(TheWallData.Data.GachaPackData obj, ProtoWriter writer)
    {
        // The exact type comparison makes any subclass instance throw through
        // ThrowUnexpectedSubtype, because this writer only knows the fields of this one type.
        if (obj.GetType() != typeof(TheWallData.Data.GachaPackData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.GachaPackData), obj.GetType());
        }
        TheWallData.Data.CostData cost = obj.cost;
        // A null cost writes no field 1 at all, so on reading the target keeps whatever cost it
        // already had.
        if (cost != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // The cost instance is passed to StartSubItem, unlike the levelInterval sub-item
            // further down, which passes null.
            SubItemToken token = ProtoWriter.StartSubItem(cost, writer);
            ProtobufSerializer.WriteCostData(cost, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // amount is written even when it is 0, so field 2 is present in every encoded pack.
        int amount = obj.amount;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(amount, writer);
        string extraText = obj.extraText;
        if (extraText != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(extraText, writer);
        }
        // levelInterval has no null test, and its sub-item is opened with a null instance rather
        // than the value itself.
        TheWallData.Data.IntInterval levelInterval = obj.levelInterval;
        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
        SubItemToken token2 = ProtoWriter.StartSubItem(null, writer);
        ProtobufSerializer.WriteIntInterval(levelInterval, writer);
        ProtoWriter.EndSubItem(token2, writer);
    }
    /// <summary>
    /// Merges a GachaPackData message into obj, creating one if needed, with the same lazy
    /// creation, dispatch and skip handling as ReadEvolutionData.
    /// </summary>
    private static TheWallData.Data.GachaPackData ReadGachaPackData(TheWallData.Data.GachaPackData obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            bool flag = true;
            switch (fieldNumber)
            {
                case 1:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.GachaPackData created = new TheWallData.Data.GachaPackData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        TheWallData.Data.CostData cost = obj.cost;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // ReadCostData receives the current cost so it can merge into it; a null
                        // result does not clear the existing value.
                        TheWallData.Data.CostData readCost = ReadCostData(cost, reader);
                        ProtoReader.EndSubItem(token, reader);
                        TheWallData.Data.CostData costData = readCost;
                        if (costData != null)
                        {
                            obj.cost = costData;
                        }
                        break;
                    }
                case 2:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.GachaPackData created = new TheWallData.Data.GachaPackData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Last occurrence wins if field 2 is repeated.
                        int amount = reader.ReadInt32();
                        obj.amount = amount;
                        break;
                    }
                case 3:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.GachaPackData created = new TheWallData.Data.GachaPackData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // A null string from the reader leaves the previous extraText untouched.
                        string extraText = reader.ReadString();
                        if (extraText != null)
                        {
                            obj.extraText = extraText;
                        }
                        break;
                    }
                case 4:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.GachaPackData created = new TheWallData.Data.GachaPackData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The current interval is passed in for merging, but unlike the cost field
                        // the result is assigned without a null check.
                        TheWallData.Data.IntInterval levelInterval = obj.levelInterval;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        TheWallData.Data.IntInterval intInterval = ReadIntInterval(levelInterval, reader);
                        ProtoReader.EndSubItem(token, reader);
                        TheWallData.Data.IntInterval levelInterval2 = intInterval;
                        obj.levelInterval = levelInterval2;
                        break;
                    }
            }
            if (flag)
            {
                if (obj == null)
                {
                    TheWallData.Data.GachaPackData created = new TheWallData.Data.GachaPackData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.SkipField();
            }
        }
        if (obj == null)
        {
            TheWallData.Data.GachaPackData created = new TheWallData.Data.GachaPackData();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes a ResearchGroupData as repeated field 1 research items, field 2 tech group enum,
    /// repeated field 3 group references and field 4 lock level.
    /// </summary>
    private static void WriteResearchGroupData(TheWallData.Data.ResearchGroupData obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(TheWallData.Data.ResearchGroupData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.ResearchGroupData), obj.GetType());
        }
        List<TheWallData.Data.ResearchItemData> researches = obj.researches;
        if (researches != null)
        {
            // Each list element is written as its own field-1 sub-item, one after another, so an
            // empty list writes nothing and reads back the same as a null list.
            foreach (TheWallData.Data.ResearchItemData current in researches)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                // Elements go through WriteGameData rather than WriteResearchItemData; the reader
                // mirrors this with ReadGameData and a cast back to ResearchItemData.
                ProtobufSerializer.WriteGameData(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        TheWallData.Data.TechGroup techGroup = obj.techGroup;
        // The enum is mapped explicitly to wire values 0 to 6 (for example, EVO_MATERIAL is
        // written as 4). The field header is already written when the switch runs, so an unmapped
        // value throws after the header has gone out.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        switch (techGroup)
        {
            case TheWallData.Data.TechGroup.TECHNICAL:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case TheWallData.Data.TechGroup.ELEMENTAL:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case TheWallData.Data.TechGroup.TRIBAL:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case TheWallData.Data.TechGroup.ARMOR_MATERIAL:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case TheWallData.Data.TechGroup.EVO_MATERIAL:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case TheWallData.Data.TechGroup.POTION_MATERIAL:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case TheWallData.Data.TechGroup.OBJECT:
                ProtoWriter.WriteInt32(6, writer);
                break;
            default:
                // Any value outside the seven named members reaches ThrowEnumException instead of
                // being written as a raw number.
                ProtoWriter.ThrowEnumException(writer, techGroup);
                break;
        }
        List<SolvaRexData.GameDataReference<TheWallData.Data.ResearchGroupData>> groupToUnlock = obj.groupToUnlock;
        if (groupToUnlock != null)
        {
            // The unlock references are written the same way as the research items: each one is a
            // separate field-3 sub-item.
            foreach (SolvaRexData.GameDataReference<TheWallData.Data.ResearchGroupData> current2 in groupToUnlock)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(current2, writer);
                ProtobufSerializer.WriteGameDataReference(current2, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        // lockLevel is written even when it is 0.
        int lockLevel = obj.lockLevel;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(lockLevel, writer);
    }
    /// <summary>
    /// Merges a ResearchGroupData message into obj, or into a new instance when obj is null.
    /// Repeated fields append to the lists already on the object rather than replacing them.
    /// </summary>
    private static TheWallData.Data.ResearchGroupData ReadResearchGroupData(TheWallData.Data.ResearchGroupData obj, ProtoReader reader)
    {
        // The local needs a value on every path through the enum switch below, including the
        // default branch that only calls ThrowEnumException.
        TheWallData.Data.TechGroup techGroup = default(TheWallData.Data.TechGroup);
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            bool flag = true;
            switch (fieldNumber)
            {
                case 1:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.ResearchGroupData created = new TheWallData.Data.ResearchGroupData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The original list reference is kept so the code can tell, after reading,
                        // whether a new list was created that still has to be stored on obj.
                        List<TheWallData.Data.ResearchItemData> researches = obj.researches;
                        List<TheWallData.Data.ResearchItemData> originalResearches = researches;
                        // A new list is made only when obj has none. Otherwise items are appended
                        // to the existing list, so reading into a populated object adds to its
                        // contents.
                        if (researches == null)
                        {
                            researches = new List<TheWallData.Data.ResearchItemData>();
                        }
                        // The current field number is captured so TryReadFieldHeader continues
                        // only while the next header carries the same number. For headers 1, 1, 1,
                        // 2, three items are read in this pass, and the loop stops with field 2
                        // left for the outer loop.
                        int num = reader.FieldNumber;
                        do
                        {
                            List<TheWallData.Data.ResearchItemData> target = researches;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // null is passed so every element is read as a fresh instance, and the
                            // cast throws if ReadGameData returns something other than a
                            // ResearchItemData.
                            TheWallData.Data.ResearchItemData item = (TheWallData.Data.ResearchItemData)ReadGameData(null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        }
                        while (reader.TryReadFieldHeader(num));
                        List<TheWallData.Data.ResearchItemData> previous = originalResearches;
                        // If the list is the one already on obj, the items were appended in place
                        // and the result becomes null to skip the assignment. Only a newly created
                        // list is stored. For example, obj.researches null plus two items gives a
                        // new two-item list on obj.
                        researches = ((previous == researches) ? null : researches);
                        if (researches != null)
                        {
                            obj.researches = researches;
                        }
                        break;
                    }
                case 2:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.ResearchGroupData created = new TheWallData.Data.ResearchGroupData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Wire values 0 to 6 map back to the enum members in the same order the
                        // writer uses (for example, 5 becomes POTION_MATERIAL). Any other value
                        // reaches ThrowEnumException.
                        int value = reader.ReadInt32();
                        switch (value)
                        {
                            case 0:
                                techGroup = TheWallData.Data.TechGroup.TECHNICAL;
                                break;
                            case 1:
                                techGroup = TheWallData.Data.TechGroup.ELEMENTAL;
                                break;
                            case 2:
                                techGroup = TheWallData.Data.TechGroup.TRIBAL;
                                break;
                            case 3:
                                techGroup = TheWallData.Data.TechGroup.ARMOR_MATERIAL;
                                break;
                            case 4:
                                techGroup = TheWallData.Data.TechGroup.EVO_MATERIAL;
                                break;
                            case 5:
                                techGroup = TheWallData.Data.TechGroup.POTION_MATERIAL;
                                break;
                            case 6:
                                techGroup = TheWallData.Data.TechGroup.OBJECT;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(TheWallData.Data.TechGroup), value);
                                break;
                        }
                        // The decoded enum is assigned directly, so a repeated field 2 keeps the
                        // last value read.
                        obj.techGroup = techGroup;
                        break;
                    }
                case 3:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.ResearchGroupData created = new TheWallData.Data.ResearchGroupData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Group references follow the same append-or-create pattern as the
                        // research items in field 1.
                        List<SolvaRexData.GameDataReference<TheWallData.Data.ResearchGroupData>> groupToUnlock = obj.groupToUnlock;
                        List<SolvaRexData.GameDataReference<TheWallData.Data.ResearchGroupData>> originalGroupToUnlock = groupToUnlock;
                        if (groupToUnlock == null)
                        {
                            groupToUnlock = new List<SolvaRexData.GameDataReference<TheWallData.Data.ResearchGroupData>>();
                        }
                        // Same single-pass read of consecutive field-3 sub-items, stopping at the
                        // first header with a different number.
                        int num2 = reader.FieldNumber;
                        do
                        {
                            List<SolvaRexData.GameDataReference<TheWallData.Data.ResearchGroupData>> target = groupToUnlock;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Each reference is read into a fresh object, because null is passed,
                            // and is cast to the ResearchGroupData reference type.
                            SolvaRexData.GameDataReference<TheWallData.Data.ResearchGroupData> item = (SolvaRexData.GameDataReference<TheWallData.Data.ResearchGroupData>)ReadGameDataReference(null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        }
                        while (reader.TryReadFieldHeader(num2));
                        List<SolvaRexData.GameDataReference<TheWallData.Data.ResearchGroupData>> previous = originalGroupToUnlock;
                        // A pre-existing list was filled in place and needs no assignment; only a
                        // list created above is stored on obj.
                        groupToUnlock = ((previous == groupToUnlock) ? null : groupToUnlock);
                        if (groupToUnlock != null)
                        {
                            obj.groupToUnlock = groupToUnlock;
                        }
                        break;
                    }
                case 4:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.ResearchGroupData created = new TheWallData.Data.ResearchGroupData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // lockLevel is read as a plain int and overwrites any earlier value.
                        int lockLevel = reader.ReadInt32();
                        obj.lockLevel = lockLevel;
                        break;
                    }
            }
            if (flag)
            {
                if (obj == null)
                {
                    TheWallData.Data.ResearchGroupData created = new TheWallData.Data.ResearchGroupData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.SkipField();
            }
        }
        if (obj == null)
        {
            TheWallData.Data.ResearchGroupData created = new TheWallData.Data.ResearchGroupData();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes a ResearchItemData as twelve fields. Strings and nested records are omitted when
    /// null, the list is written element by element as field 9, and the boolean and minimum level
    /// are written unconditionally.
    /// </summary>
    private static void WriteResearchItemData(TheWallData.Data.ResearchItemData obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(TheWallData.Data.ResearchItemData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.ResearchItemData), obj.GetType());
        }
        string name = obj.name;
        // Each string field is skipped when null, so the reader keeps the target's current value
        // for it.
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        string description = obj.description;
        if (description != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(description, writer);
        }
        string prefabName = obj.prefabName;
        if (prefabName != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(prefabName, writer);
        }
        string previewIconAtlasName = obj.previewIconAtlasName;
        if (previewIconAtlasName != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(previewIconAtlasName, writer);
        }
        string previewIconSpriteName = obj.previewIconSpriteName;
        if (previewIconSpriteName != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(previewIconSpriteName, writer);
        }
        TheWallData.Data.CostData cost = obj.cost;
        if (cost != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            // Nested cost, length and reward records are each wrapped in their own sub-item, keyed
            // on the instance being written.
            SubItemToken token = ProtoWriter.StartSubItem(cost, writer);
            ProtobufSerializer.WriteCostData(cost, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        TheWallData.Data.TimeLength researchLength = obj.researchLength;
        if (researchLength != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(researchLength, writer);
            ProtobufSerializer.WriteTimeLength(researchLength, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        string onCompleteScript = obj.OnCompleteScript;
        if (onCompleteScript != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(onCompleteScript, writer);
        }
        List<TheWallData.Data.ResearchValueData> allTechValues = obj.allTechValues;
        if (allTechValues != null)
        {
            // Each tech value becomes a separate field-9 sub-item, written through
            // WriteResearchValueData directly rather than the general GameData writer.
            foreach (TheWallData.Data.ResearchValueData current in allTechValues)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(current, writer);
                ProtobufSerializer.WriteResearchValueData(current, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        TheWallData.Data.RewardData reward = obj.reward;
        if (reward != null)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            SubItemToken token4 = ProtoWriter.StartSubItem(reward, writer);
            ProtobufSerializer.WriteRewardData(reward, writer);
            ProtoWriter.EndSubItem(token4, writer);
        }
        // false is written explicitly, so field 11 is present on every encoded item.
        bool canBeUsedMoreThanOnce = obj.canBeUsedMoreThanOnce;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(canBeUsedMoreThanOnce, writer);
        // minLevel is written even when it is 0, which keeps field 12 present on every item.
        int minLevel = obj.minLevel;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
        ProtoWriter.WriteInt32(minLevel, writer);
    }
    /// <summary>
    /// Merges a ResearchItemData message into obj, creating and registering one when obj is null.
    /// Fields 1 to 12 mirror WriteResearchItemData, and any other number is skipped.
    /// </summary>
    private static TheWallData.Data.ResearchItemData ReadResearchItemData(TheWallData.Data.ResearchItemData obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            bool flag = true;
            switch (fieldNumber)
            {
                case 1:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.ResearchItemData created = new TheWallData.Data.ResearchItemData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // A null result from ReadString leaves the existing name unchanged; the
                        // same rule applies to every string field below.
                        string name = reader.ReadString();
                        if (name != null)
                        {
                            obj.name = name;
                        }
                        break;
                    }
                case 2:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.ResearchItemData created = new TheWallData.Data.ResearchItemData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string description = reader.ReadString();
                        if (description != null)
                        {
                            obj.description = description;
                        }
                        break;
                    }
                case 3:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.ResearchItemData created = new TheWallData.Data.ResearchItemData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string prefabName = reader.ReadString();
                        if (prefabName != null)
                        {
                            obj.prefabName = prefabName;
                        }
                        break;
                    }
                case 4:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.ResearchItemData created = new TheWallData.Data.ResearchItemData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string previewIconAtlasName = reader.ReadString();
                        if (previewIconAtlasName != null)
                        {
                            obj.previewIconAtlasName = previewIconAtlasName;
                        }
                        break;
                    }
                case 5:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.ResearchItemData created = new TheWallData.Data.ResearchItemData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string previewIconSpriteName = reader.ReadString();
                        if (previewIconSpriteName != null)
                        {
                            obj.previewIconSpriteName = previewIconSpriteName;
                        }
                        break;
                    }
                case 6:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.ResearchItemData created = new TheWallData.Data.ResearchItemData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        TheWallData.Data.CostData cost = obj.cost;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The existing cost is passed in so ReadCostData can merge into it; a null
                        // result keeps the old cost.
                        TheWallData.Data.CostData readCost = ReadCostData(cost, reader);
                        ProtoReader.EndSubItem(token, reader);
                        TheWallData.Data.CostData costData = readCost;
                        if (costData != null)
                        {
                            obj.cost = costData;
                        }
                        break;
                    }
                case 7:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.ResearchItemData created = new TheWallData.Data.ResearchItemData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        TheWallData.Data.TimeLength researchLength = obj.researchLength;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // ReadTimeLength merges into the current research length, and only a
                        // non-null result replaces it.
                        TheWallData.Data.TimeLength timeLength = ReadTimeLength(researchLength, reader);
                        ProtoReader.EndSubItem(token, reader);
                        TheWallData.Data.TimeLength timeLength2 = timeLength;
                        if (timeLength2 != null)
                        {
                            obj.researchLength = timeLength2;
                        }
                        break;
                    }
                case 8:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.ResearchItemData created = new TheWallData.Data.ResearchItemData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string onCompleteScript = reader.ReadString();
                        if (onCompleteScript != null)
                        {
                            obj.OnCompleteScript = onCompleteScript;
                        }
                        break;
                    }
                case 9:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.ResearchItemData created = new TheWallData.Data.ResearchItemData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        List<TheWallData.Data.ResearchValueData> allTechValues = obj.allTechValues;
                        // The original reference tells the code after the loop whether a new list
                        // has to be stored on obj or the items were appended to the existing one.
                        List<TheWallData.Data.ResearchValueData> originalTechValues = allTechValues;
                        if (allTechValues == null)
                        {
                            allTechValues = new List<TheWallData.Data.ResearchValueData>();
                        }
                        // The loop reads consecutive field-9 sub-items in one pass, and
                        // TryReadFieldHeader leaves the first non-matching header for the outer
                        // loop.
                        int num = reader.FieldNumber;
                        do
                        {
                            List<TheWallData.Data.ResearchValueData> target = allTechValues;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Elements come straight from ReadResearchValueData with a null
                            // target, so no cast is needed, unlike the GameData-based lists.
                            TheWallData.Data.ResearchValueData item = ReadResearchValueData(null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        }
                        while (reader.TryReadFieldHeader(num));
                        List<TheWallData.Data.ResearchValueData> previous = originalTechValues;
                        // Only a list created during this read is assigned; an existing list has
                        // already received the new items in place.
                        allTechValues = ((previous == allTechValues) ? null : allTechValues);
                        if (allTechValues != null)
                        {
                            obj.allTechValues = allTechValues;
                        }
                        break;
                    }
                case 10:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.ResearchItemData created = new TheWallData.Data.ResearchItemData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        TheWallData.Data.RewardData reward = obj.reward;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The current reward is passed in for merging, and a null result leaves
                        // the existing reward in place.
                        TheWallData.Data.RewardData rewardData = ReadRewardData(reward, reader);
                        ProtoReader.EndSubItem(token, reader);
                        TheWallData.Data.RewardData rewardData2 = rewardData;
                        if (rewardData2 != null)
                        {
                            obj.reward = rewardData2;
                        }
                        break;
                    }
                case 11:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.ResearchItemData created = new TheWallData.Data.ResearchItemData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The boolean is assigned directly, so a repeated field 11 keeps the last
                        // value.
                        bool canBeUsedMoreThanOnce = reader.ReadBoolean();
                        obj.canBeUsedMoreThanOnce = canBeUsedMoreThanOnce;
                        break;
                    }
                case 12:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.ResearchItemData created = new TheWallData.Data.ResearchItemData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // minLevel is read as a plain int and overwrites any earlier value.
                        int minLevel = reader.ReadInt32();
                        obj.minLevel = minLevel;
                        break;
                    }
            }
            if (flag)
            {
                if (obj == null)
                {
                    TheWallData.Data.ResearchItemData created = new TheWallData.Data.ResearchItemData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.SkipField();
            }
        }
        if (obj == null)
        {
            TheWallData.Data.ResearchItemData created = new TheWallData.Data.ResearchItemData();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes a RitualData as field 1 reward, when non-null, followed by each sacrifice as its own
    /// field-2 sub-item.
    /// </summary>
    private static void WriteRitualData(TheWallData.Data.RitualData obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(TheWallData.Data.RitualData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.RitualData), obj.GetType());
        }
        TheWallData.Data.RewardData reward = obj.reward;
        if (reward != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(reward, writer);
            ProtobufSerializer.WriteRewardData(reward, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        List<TheWallData.Data.SacrificeData> sacrifices = obj.sacrifices;
        if (sacrifices != null)
        {
            // A null or empty sacrifice list writes no field 2, so the reader leaves the target's
            // list as it was.
            foreach (TheWallData.Data.SacrificeData current in sacrifices)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(current, writer);
                // Sacrifices go through WriteGameData, matching the ReadGameData call and cast in
                // ReadRitualData.
                ProtobufSerializer.WriteGameData(current, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
    }
    /// <summary>
    /// Merges a RitualData message into obj, creating one if needed. The reward is merged into the
    /// existing value, and sacrifices are appended to the existing list when there is one.
    /// </summary>
    private static TheWallData.Data.RitualData ReadRitualData(TheWallData.Data.RitualData obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            bool flag = true;
            switch (fieldNumber)
            {
                case 1:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.RitualData created = new TheWallData.Data.RitualData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        TheWallData.Data.RewardData reward = obj.reward;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // ReadRewardData gets the current reward so it can merge into it; a null
                        // result leaves obj.reward unchanged.
                        TheWallData.Data.RewardData readReward = ReadRewardData(reward, reader);
                        ProtoReader.EndSubItem(token, reader);
                        TheWallData.Data.RewardData rewardData = readReward;
                        if (rewardData != null)
                        {
                            obj.reward = rewardData;
                        }
                        break;
                    }
                case 2:
                    {
                        flag = false;
                        if (obj == null)
                        {
                            TheWallData.Data.RitualData created = new TheWallData.Data.RitualData();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        List<TheWallData.Data.SacrificeData> sacrifices = obj.sacrifices;
                        List<TheWallData.Data.SacrificeData> originalSacrifices = sacrifices;
                        // A missing list is replaced by a new one; an existing list is appended
                        // to, so reading twice into the same object accumulates sacrifices.
                        if (sacrifices == null)
                        {
                            sacrifices = new List<TheWallData.Data.SacrificeData>();
                        }
                        // Consecutive field-2 sub-items are read in one pass, ending at the first
                        // header with another number or at the end of the message.
                        int num = reader.FieldNumber;
                        do
                        {
                            List<TheWallData.Data.SacrificeData> target = sacrifices;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Each sacrifice is read fresh, because null is passed, and the cast
                            // throws if ReadGameData returns another type.
                            TheWallData.Data.SacrificeData item = (TheWallData.Data.SacrificeData)ReadGameData(null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        }
                        while (reader.TryReadFieldHeader(num));
                        List<TheWallData.Data.SacrificeData> previous = originalSacrifices;
                        // Only a list created in this call is stored; the identity comparison
                        // detects the in-place append case.
                        sacrifices = ((previous == sacrifices) ? null : sacrifices);
                        if (sacrifices != null)
                        {
                            obj.sacrifices = sacrifices;
                        }
                        break;
                    }
            }
            // An unknown field still creates the object, so the method never returns null once it
            // completes, and SkipField consumes the field's payload.
            if (flag)
            {
                if (obj == null)
                {
                    TheWallData.Data.RitualData created = new TheWallData.Data.RitualData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.SkipField();
            }
        }
        // A message with no fields still yields a newly created and registered RitualData.
        if (obj == null)
        {
            TheWallData.Data.RitualData created = new TheWallData.Data.RitualData();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
}
