/*
 * Converts battle configuration objects to and from the protobuf wire format by hand, as part of a
 * serializer built on protobuf-net's TypeModel. Read methods loop over field headers, switch on
 * the field number, and create the target instance lazily on first use. Nested messages and list
 * elements are read and written between StartSubItem and EndSubItem calls, which must always be
 * paired. Write methods reject subclasses, emit a header and value for each non-null reference
 * field, and map enum members to fixed wire integers. The read and write paths must agree on field
 * numbers and wire types, or data will not round-trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using SolvaRexData;
using TheWallData.Data;

using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{

    /// <summary>
    /// Fills item_ from the reader, merging into it when a caller passes an existing object and
    /// otherwise building a new one, and never returns null. For example, input containing only
    /// field 2 with value 1.5 yields an object whose delay is 1.5, while every other member keeps
    /// its existing or default value.
    /// </summary>
    private static BattleModificatorData ReadBattleModificatorData(BattleModificatorData item_, ProtoReader reader_)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; a positive value is the field number that selects the case below.
        while ((num = reader_.ReadFieldHeader()) > 0)
        {
            switch (num) {
                case 1:
                    {
                        // Each case repeats this lazy creation so the first field seen, whatever
                        // its number, allocates the object. NoteObject registers the instance with
                        // the reader before its members are filled, so other parts of the stream
                        // can refer back to it.
                        if (item_ == null)
                        {
                            var instance = new BattleModificatorData();
                            ProtoReader.NoteObject(instance, reader_);
                            item_ = instance;
                        }
                        // Field 1 maps to duration and field 2 to delay; both are read as
                        // single-precision floats and assigned unconditionally, so a later
                        // duplicate of the same field overwrites the earlier value.
                        float num3 = reader_.ReadSingle();
                        item_.duration = num3;
                        continue;
                    }
                case 2:
                    {
                        if (item_ == null)
                        {
                            var instance2 = new BattleModificatorData();
                            ProtoReader.NoteObject(instance2, reader_);
                            item_ = instance2;
                        }
                        float num4 = reader_.ReadSingle();
                        item_.delay = num4;
                        continue;
                    }
                case 3:
                    {
                        if (item_ == null)
                        {
                            var instance3 = new BattleModificatorData();
                            ProtoReader.NoteObject(instance3, reader_);
                            item_ = instance3;
                        }
                        // The current effect is passed in so the nested message merges into an
                        // existing object instead of replacing it. StartSubItem enters the nested
                        // message and EndSubItem leaves it; skipping EndSubItem would leave the
                        // reader inside the sub-message.
                        SkillEffectData effect = item_.effect;
                        SubItemToken token = ProtoReader.StartSubItem(reader_);
                        SkillEffectData effect2 = ReadSkillEffectData(effect, reader_);
                        ProtoReader.EndSubItem(token, reader_);
                        SkillEffectData skillEffectData = effect2;
                        // The member is only assigned when the nested reader returned an object,
                        // so a null result never clears an effect that was already set.
                        if (skillEffectData != null)
                        {
                            item_.effect = skillEffectData;
                        }
                        continue;
                    }
                case 4:
                    {
                        if (item_ == null)
                        {
                            var instance4 = new BattleModificatorData();
                            ProtoReader.NoteObject(instance4, reader_);
                            item_ = instance4;
                        }
                        // Fields 4 through 8 are strings; each null check keeps the previous value
                        // when ReadString produces null. A non-null string, including an empty
                        // one, replaces whatever was there before.
                        string text = reader_.ReadString();
                        if (text != null)
                        {
                            item_.effectDescription = text;
                        }
                        continue;
                    }
                case 5:
                    {
                        if (item_ == null)
                        {
                            var instance5 = new BattleModificatorData();
                            ProtoReader.NoteObject(instance5, reader_);
                            item_ = instance5;
                        }
                        string text2 = reader_.ReadString();
                        if (text2 != null)
                        {
                            item_.onStartScript = text2;
                        }
                        continue;
                    }
                case 6:
                    {
                        if (item_ == null)
                        {
                            var instance6 = new BattleModificatorData();
                            ProtoReader.NoteObject(instance6, reader_);
                            item_ = instance6;
                        }
                        string text3 = reader_.ReadString();
                        if (text3 != null)
                        {
                            item_.onEndScript = text3;
                        }
                        continue;
                    }
                case 7:
                    {
                        if (item_ == null)
                        {
                            var instance7 = new BattleModificatorData();
                            ProtoReader.NoteObject(instance7, reader_);
                            item_ = instance7;
                        }
                        string text4 = reader_.ReadString();
                        if (text4 != null)
                        {
                            item_.canExecuteSkillScript = text4;
                        }
                        continue;
                    }
                case 8:
                    {
                        if (item_ == null)
                        {
                            var instance8 = new BattleModificatorData();
                            ProtoReader.NoteObject(instance8, reader_);
                            item_ = instance8;
                        }
                        string text5 = reader_.ReadString();
                        if (text5 != null)
                        {
                            item_.effectScript = text5;
                        }
                        continue;
                    }
                // Field numbers outside 1 to 8 are skipped rather than rejected, so data that
                // carries extra fields still loads; the instance is still created, so the presence
                // of an unknown field alone yields a non-null object.
                default:
                    {
                        if (item_ == null)
                        {
                            var instance9 = new BattleModificatorData();
                            ProtoReader.NoteObject(instance9, reader_);
                            item_ = instance9;
                        }
                        reader_.SkipField();
                        continue;
                    }
            }
        }
        // Reached when the message held no fields at all and no object was passed in, so an empty
        // message still produces a default instance instead of null.
        if (item_ == null)
        {
            var instance10 = new BattleModificatorData();
            ProtoReader.NoteObject(instance10, reader_);
            item_ = instance10;
        }
        return item_;
    }


    
    /// <summary>
    /// Writes the fields of a BattleSequenceData as protobuf fields 1 to 6, the same numbers
    /// ReadBattleSequenceData switches on.
    /// </summary>
    private static void WriteBattleSequenceData(BattleSequenceData item_, ProtoWriter writer_)
    {
        // Only the exact type is accepted; a subclass instance would otherwise be written with
        // only the base fields, so it throws instead.
        if (item_.GetType() != typeof(BattleSequenceData)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BattleSequenceData), item_.GetType());
        }
        // Null reference members are left out of the output entirely. On reading, an absent field
        // leaves the target member untouched rather than setting it to null.
        string battleName = item_.battleName;
        if (battleName != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer_);
            ProtoWriter.WriteString(battleName, writer_);
        }
        // Each wave is written as its own field 2 entry with its own header and length-prefixed
        // sub-item, not as one packed block. Three waves therefore produce three consecutive field
        // 2 entries, and an empty list writes nothing.
        List<BattleWaveData> battleWaves = item_.battleWaves;
        if (battleWaves != null)
        {
            foreach (BattleWaveData current in battleWaves)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer_);
                SubItemToken token = ProtoWriter.StartSubItem(current, writer_);
                WriteBattleWaveData(current, writer_);
                ProtoWriter.EndSubItem(token, writer_);
            }
        }
        CostData cost = item_.cost;
        if (cost != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer_);
            SubItemToken token2 = ProtoWriter.StartSubItem(cost, writer_);
            WriteCostData(cost, writer_);
            ProtoWriter.EndSubItem(token2, writer_);
        }
        LootData reward = item_.reward;
        if (reward != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer_);
            SubItemToken token3 = ProtoWriter.StartSubItem(reward, writer_);
            WriteLootData(reward, writer_);
            ProtoWriter.EndSubItem(token3, writer_);
        }
        // Field 5 carries the ObjectId string, written the same way as battleName in field 1.
        string objectId = item_.ObjectId;
        if (objectId != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer_);
            ProtoWriter.WriteString(objectId, writer_);
        }
        // The story reference goes through the shared WriteGameDataReference as a length-prefixed
        // sub-message in field 6.
        GameDataReference<ShareStoryData> storyData = item_.storyData;
        if (storyData != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer_);
            SubItemToken token4 = ProtoWriter.StartSubItem(storyData, writer_);
            WriteGameDataReference(storyData, writer_);
            ProtoWriter.EndSubItem(token4, writer_);
        }
    }

    
    
    /// <summary>
    /// Fills a BattleSequenceData using the same lazy-creation and merge rules as
    /// ReadBattleModificatorData, and returns a non-null object even for an empty message.
    /// </summary>
    private static BattleSequenceData ReadBattleSequenceData(BattleSequenceData item_, ProtoReader reader_)
    {
        int num;
        while ((num = reader_.ReadFieldHeader()) > 0)
        {
            switch (num) {
                case 1:
                    {
                        if (item_ == null)
                        {
                            var instance = new BattleSequenceData();
                            ProtoReader.NoteObject(instance, reader_);
                            item_ = instance;
                        }
                        string text = reader_.ReadString();
                        if (text != null)
                        {
                            item_.battleName = text;
                        }
                        continue;
                    }
                case 2:
                    {
                        if (item_ == null)
                        {
                            var instance2 = new BattleSequenceData();
                            ProtoReader.NoteObject(instance2, reader_);
                            item_ = instance2;
                        }
                        // list2 keeps the original reference while list becomes either that same
                        // list or a new one. Existing waves are kept, and the waves read here are
                        // appended after them.
                        List<BattleWaveData> list = item_.battleWaves;
                        var list2 = list;
                        if (list == null)
                        {
                            list = new List<BattleWaveData>();
                        }
                        // The do-while loop reads one wave and then keeps going while the next
                        // header has the same field number. For example, three back-to-back field
                        // 2 entries are all consumed in a single pass through this case.
                        int fieldNumber = reader_.FieldNumber;
                        do
                        {
                            var list3 = list;
                            SubItemToken token = ProtoReader.StartSubItem(reader_);
                            // Every element is read with null as its target, so each wave is a new
                            // object and never merges into a wave already in the list.
                            BattleWaveData battleWaveData = ReadBattleWaveData(null, reader_);
                            ProtoReader.EndSubItem(token, reader_);
                            list3.Add(battleWaveData);
                        }
                        while (reader_.TryReadFieldHeader(fieldNumber));
                        // After this line list2 is non-null only when a new list was created. An
                        // existing list was filled in place, so it needs no reassignment; fields
                        // that arrive later in the stream re-enter this case and append to the
                        // same list.
                        list2 = ((!(list2 != list)) ? null : list);
                        if (list2 != null)
                        {
                            item_.battleWaves = list2;
                        }
                        continue;
                    }
                case 3:
                    {
                        if (item_ == null)
                        {
                            var instance3 = new BattleSequenceData();
                            ProtoReader.NoteObject(instance3, reader_);
                            item_ = instance3;
                        }
                        // Cost (field 3) and reward (field 4) merge into any existing objects, and
                        // the result is stored only when it is non-null.
                        CostData cost = item_.cost;
                        SubItemToken token2 = ProtoReader.StartSubItem(reader_);
                        CostData cost2 = ReadCostData(cost, reader_);
                        ProtoReader.EndSubItem(token2, reader_);
                        CostData costData = cost2;
                        if (costData != null)
                        {
                            item_.cost = costData;
                        }
                        continue;
                    }
                case 4:
                    {
                        if (item_ == null)
                        {
                            var instance4 = new BattleSequenceData();
                            ProtoReader.NoteObject(instance4, reader_);
                            item_ = instance4;
                        }
                        LootData reward = item_.reward;
                        SubItemToken token3 = ProtoReader.StartSubItem(reader_);
                        LootData reward2 = ReadLootData(reward, reader_);
                        ProtoReader.EndSubItem(token3, reader_);
                        LootData lootData = reward2;
                        if (lootData != null)
                        {
                            item_.reward = lootData;
                        }
                        continue;
                    }
                case 5:
                    {
                        if (item_ == null)
                        {
                            var instance5 = new BattleSequenceData();
                            ProtoReader.NoteObject(instance5, reader_);
                            item_ = instance5;
                        }
                        string text2 = reader_.ReadString();
                        if (text2 != null)
                        {
                            item_.ObjectId = text2;
                        }
                        continue;
                    }
                case 6:
                    {
                        if (item_ == null)
                        {
                            var instance6 = new BattleSequenceData();
                            ProtoReader.NoteObject(instance6, reader_);
                            item_ = instance6;
                        }
                        GameDataReference<ShareStoryData> storyData = item_.storyData;
                        SubItemToken token4 = ProtoReader.StartSubItem(reader_);
                        // ReadGameDataReference returns a less specific type, so its result is
                        // cast back. An object of another generic type would raise an
                        // InvalidCastException at this cast.
                        GameDataReference<ShareStoryData> gameDataReference = (GameDataReference<ShareStoryData>)ReadGameDataReference(storyData, reader_);
                        ProtoReader.EndSubItem(token4, reader_);
                        GameDataReference<ShareStoryData> gameDataReference2 = gameDataReference;
                        if (gameDataReference2 != null)
                        {
                            item_.storyData = gameDataReference2;
                        }
                        continue;
                    }
                // Unknown fields are skipped here as well, and the instance is still created
                // first.
                default:
                    {
                        if (item_ == null)
                        {
                            var instance7 = new BattleSequenceData();
                            ProtoReader.NoteObject(instance7, reader_);
                            item_ = instance7;
                        }
                        reader_.SkipField();
                        continue;
                    }
            }
        }
        // With no fields and no input object, this returns a new default BattleSequenceData.
        if (item_ == null)
        {
            var instance8 = new BattleSequenceData();
            ProtoReader.NoteObject(instance8, reader_);
            item_ = instance8;
        }
        return item_;
    }

    
    /// <summary>
    /// Writes BattleSupportData as fields 1 to 3, matching the numbers ReadBattleSupportData reads.
    /// The exact-type check rejects subclasses.
    /// </summary>
    private static void WriteBattleSupportData(BattleSupportData item_, ProtoWriter writer_)
    {
        if (item_.GetType() != typeof(BattleSupportData)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BattleSupportData), item_.GetType());
        }
        // definition is typed as ArmyUnitDefinitionData but is written through
        // WriteBasicDefinitionData. The reader passes it through ReadBasicDefinitionData and casts
        // the result back, so both sides use the same shared routine.
        ArmyUnitDefinitionData definition = item_.definition;
        if (definition != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer_);
            SubItemToken token = ProtoWriter.StartSubItem(definition, writer_);
            WriteBasicDefinitionData(definition, writer_);
            ProtoWriter.EndSubItem(token, writer_);
        }
        BattleDefinitionData battleDefinition = item_.battleDefinition;
        if (battleDefinition != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer_);
            SubItemToken token2 = ProtoWriter.StartSubItem(battleDefinition, writer_);
            WriteBattleDefinitionData(battleDefinition, writer_);
            ProtoWriter.EndSubItem(token2, writer_);
        }
        // Each skill reference becomes a separate field 3 entry, each its own length-prefixed
        // sub-message; a null list writes nothing.
        List<GameDataReference<SkillData>> skill = item_.skill;
        if (skill != null)
        {
            foreach (GameDataReference<SkillData> current in skill)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer_);
                SubItemToken token3 = ProtoWriter.StartSubItem(current, writer_);
                WriteGameDataReference(current, writer_);
                ProtoWriter.EndSubItem(token3, writer_);
            }
        }
    }

    
        
    /// <summary>
    /// Fills a BattleSupportData, creating it lazily and merging nested definitions into existing
    /// members, and returns a non-null object.
    /// </summary>
    private static BattleSupportData ReadBattleSupportData(BattleSupportData item_, ProtoReader reader_)
    {
        int num;
        while ((num = reader_.ReadFieldHeader()) > 0)
        {
            switch (num) {
                case 1:
                    {
                        if (item_ == null)
                        {
                            var instance = new BattleSupportData();
                            ProtoReader.NoteObject(instance, reader_);
                            item_ = instance;
                        }
                        ArmyUnitDefinitionData definition = item_.definition;
                        SubItemToken token = ProtoReader.StartSubItem(reader_);
                        // The shared reader returns a broader type, so the result is cast back to
                        // ArmyUnitDefinitionData; a result of any other type would fail at this
                        // cast with an InvalidCastException.
                        definition = (ArmyUnitDefinitionData)ReadBasicDefinitionData(definition, reader_);
                        ProtoReader.EndSubItem(token, reader_);
                        ArmyUnitDefinitionData armyUnitDefinitionData = definition;
                        if (armyUnitDefinitionData != null)
                        {
                            item_.definition = armyUnitDefinitionData;
                        }
                        continue;
                    }
                case 2:
                    {
                        if (item_ == null)
                        {
                            var instance2 = new BattleSupportData();
                            ProtoReader.NoteObject(instance2, reader_);
                            item_ = instance2;
                        }
                        // The battle definition (field 2) merges into the existing object; a null
                        // result keeps the current value.
                        BattleDefinitionData battleDefinition = item_.battleDefinition;
                        SubItemToken token2 = ProtoReader.StartSubItem(reader_);
                        BattleDefinitionData battleDefinition2 = ReadBattleDefinitionData(battleDefinition, reader_);
                        ProtoReader.EndSubItem(token2, reader_);
                        BattleDefinitionData battleDefinitionData = battleDefinition2;
                        if (battleDefinitionData != null)
                        {
                            item_.battleDefinition = battleDefinitionData;
                        }
                        continue;
                    }
                case 3:
                    {
                        if (item_ == null)
                        {
                            var instance3 = new BattleSupportData();
                            ProtoReader.NoteObject(instance3, reader_);
                            item_ = instance3;
                        }
                        // Uses the same list pattern as battleWaves: entries are appended to an
                        // existing list, and the member is assigned only when a new list had to be
                        // created.
                        List<GameDataReference<SkillData>> list = item_.skill;
                        var list2 = list;
                        if (list == null)
                        {
                            list = new List<GameDataReference<SkillData>>();
                        }
                        int fieldNumber = reader_.FieldNumber;
                        do
                        {
                            var list3 = list;
                            SubItemToken token3 = ProtoReader.StartSubItem(reader_);
                            // Each skill reference is read with null as its target and then cast,
                            // so every entry is a new object of the expected generic type.
                            GameDataReference<SkillData> gameDataReference = (GameDataReference<SkillData>)ReadGameDataReference(null, reader_);
                            ProtoReader.EndSubItem(token3, reader_);
                            list3.Add(gameDataReference);
                        }
                        while (reader_.TryReadFieldHeader(fieldNumber));
                        list2 = ((!(list2 != list)) ? null : list);
                        if (list2 != null)
                        {
                            item_.skill = list2;
                        }
                        continue;
                    }
                // Field numbers other than 1 to 3 are skipped without error.
                default:
                    {
                        if (item_ == null)
                        {
                            var instance4 = new BattleSupportData();
                            ProtoReader.NoteObject(instance4, reader_);
                            item_ = instance4;
                        }
                        reader_.SkipField();
                        continue;
                    }
            }
        }
        if (item_ == null)
        {
            var instance5 = new BattleSupportData();
            ProtoReader.NoteObject(instance5, reader_);
            item_ = instance5;
        }
        return item_;
    }

    
    /// <summary>
    /// Writes the three enum fields and the int field unconditionally, so defaults are always
    /// present in the output. Each enum member is mapped to its wire number by an explicit switch,
    /// which keeps the encoding fixed even if the C# enum's own values change, as long as these
    /// cases stay the same.
    /// </summary>
    private static void WriteBattleTargetDefinition(BattleTargetDefinition item_, ProtoWriter writer_)
    {
        if (item_.GetType() != typeof(BattleTargetDefinition)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BattleTargetDefinition), item_.GetType());
        }
        // The header is written before the value is checked, so an undefined enum value reaches
        // ThrowEnumException after field 1's header is already in the output.
        BattleSide battleSide = item_.battleSide;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer_);
        
        // SELF, OPPONENT and ALL map to 0, 1 and 2; for example, OPPONENT is written as the varint
        // 1.
        switch (battleSide) {
            case BattleSide.SELF:
            {
                ProtoWriter.WriteInt32(0, writer_);
                break;
            }
            case BattleSide.OPPONENT:
            {
                ProtoWriter.WriteInt32(1, writer_);
                break;
            }
            case BattleSide.ALL:
            {
                ProtoWriter.WriteInt32(2, writer_);
                break;
            }
            default:
            {
                // Any value not listed above, such as a number cast to BattleSide that matches no
                // member, raises an exception instead of writing an unknown integer.
                ProtoWriter.ThrowEnumException(writer_, battleSide);
                break;
            }
        }
        // Field 2 maps the 25 listed BattleTarget members to wire values 0 through 24 in the order
        // the cases appear.
        BattleTarget battleTarget = item_.battleTarget;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer_);
        
        // For example, LEGION_LINE0 writes 7 and LEGION_LINE5 writes 12; the readers of this data
        // must use the same table for values to decode to the same members.
        switch (battleTarget) {
            case BattleTarget.HERO:
            {
                ProtoWriter.WriteInt32(0, writer_);
                break;
            }
            case BattleTarget.BEAST:
            {
                ProtoWriter.WriteInt32(1, writer_);
                break;
            }
            case BattleTarget.HERO_AND_BEAST:
            {
                ProtoWriter.WriteInt32(2, writer_);
                break;
            }
            case BattleTarget.LEGION:
            {
                ProtoWriter.WriteInt32(3, writer_);
                break;
            }
            case BattleTarget.LEGION_RANDOM_ROW:
            {
                ProtoWriter.WriteInt32(4, writer_);
                break;
            }
            case BattleTarget.LEGION_SAME_ROW:
            {
                ProtoWriter.WriteInt32(5, writer_);
                break;
            }
            case BattleTarget.LEGION_SAME_ROW_AND_BEAST:
            {
                ProtoWriter.WriteInt32(6, writer_);
                break;
            }
            case BattleTarget.LEGION_LINE0:
            {
                ProtoWriter.WriteInt32(7, writer_);
                break;
            }
            case BattleTarget.LEGION_LINE1:
            {
                ProtoWriter.WriteInt32(8, writer_);
                break;
            }
            case BattleTarget.LEGION_LINE2:
            {
                ProtoWriter.WriteInt32(9, writer_);
                break;
            }
            case BattleTarget.LEGION_LINE3:
            {
                ProtoWriter.WriteInt32(10, writer_);
                break;
            }
            case BattleTarget.LEGION_LINE4:
            {
                ProtoWriter.WriteInt32(11, writer_);
                break;
            }
            case BattleTarget.LEGION_LINE5:
            {
                ProtoWriter.WriteInt32(12, writer_);
                break;
            }
            case BattleTarget.LEGION_ROWINFRONT:
            {
                ProtoWriter.WriteInt32(13, writer_);
                break;
            }
            case BattleTarget.LEGION_FRONT:
            {
                ProtoWriter.WriteInt32(14, writer_);
                break;
            }
            case BattleTarget.LEGION_BACK:
            {
                ProtoWriter.WriteInt32(15, writer_);
                break;
            }
            case BattleTarget.LEGION_MAGE:
            {
                ProtoWriter.WriteInt32(16, writer_);
                break;
            }
            case BattleTarget.LEGION_ARCHER:
            {
                ProtoWriter.WriteInt32(17, writer_);
                break;
            }
            case BattleTarget.LEGION_TANK:
            {
                ProtoWriter.WriteInt32(18, writer_);
                break;
            }
            case BattleTarget.LEGION_SOLDIER:
            {
                ProtoWriter.WriteInt32(19, writer_);
                break;
            }
            case BattleTarget.LEGION_HEALER:
            {
                ProtoWriter.WriteInt32(20, writer_);
                break;
            }
            case BattleTarget.LEGION_THIEF:
            {
                ProtoWriter.WriteInt32(21, writer_);
                break;
            }
            case BattleTarget.LEGION_BRUTE:
            {
                ProtoWriter.WriteInt32(22, writer_);
                break;
            }
            case BattleTarget.RANDOM:
            {
                ProtoWriter.WriteInt32(23, writer_);
                break;
            }
            case BattleTarget.ALL:
            {
                ProtoWriter.WriteInt32(24, writer_);
                break;
            }
            default:
            {
                // An undefined BattleTarget value throws after field 2's header has been written,
                // like the other enum fields.
                ProtoWriter.ThrowEnumException(writer_, battleTarget);
                break;
            }
        }
        // Field 3 maps the 12 BattlePriorityTarget members to 0 through 11.
        // BattlePriorityTarget.RANDOM writes 0, while BattleTarget.RANDOM above writes 23, because
        // each enum has its own table.
        BattlePriorityTarget priorityTarget = item_.priorityTarget;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer_);
        
        switch (priorityTarget) {
            case BattlePriorityTarget.RANDOM:
            {
                ProtoWriter.WriteInt32(0, writer_);
                break;
            }
            case BattlePriorityTarget.RANDOM_ROW:
            {
                ProtoWriter.WriteInt32(1, writer_);
                break;
            }
            case BattlePriorityTarget.CLOSEST:
            {
                ProtoWriter.WriteInt32(2, writer_);
                break;
            }
            case BattlePriorityTarget.SAME_ROW_FRONT:
            {
                ProtoWriter.WriteInt32(3, writer_);
                break;
            }
            case BattlePriorityTarget.SAME_ROW_BACK:
            {
                ProtoWriter.WriteInt32(4, writer_);
                break;
            }
            case BattlePriorityTarget.CENTER:
            {
                ProtoWriter.WriteInt32(5, writer_);
                break;
            }
            case BattlePriorityTarget.SELF_GRIDPOSITION:
            {
                ProtoWriter.WriteInt32(6, writer_);
                break;
            }
            case BattlePriorityTarget.SELF_GRIDPOSITION_MINUS_SELF:
            {
                ProtoWriter.WriteInt32(7, writer_);
                break;
            }
            case BattlePriorityTarget.SAME_ROW:
            {
                ProtoWriter.WriteInt32(8, writer_);
                break;
            }
            case BattlePriorityTarget.SAME_COLUMN:
            {
                ProtoWriter.WriteInt32(9, writer_);
                break;
            }
            case BattlePriorityTarget.FRONT:
            {
                ProtoWriter.WriteInt32(10, writer_);
                break;
            }
            case BattlePriorityTarget.BACK:
            {
                ProtoWriter.WriteInt32(11, writer_);
                break;
            }
            default:
            {
                // An unlisted priority value throws the same enum exception as the other two
                // fields.
                ProtoWriter.ThrowEnumException(writer_, priorityTarget);
                break;
            }
        }
        // targetAmount is always written as field 4, including 0. As a standard protobuf int32
        // varint, a small positive value such as 3 takes one byte, but a negative value is
        // sign-extended and takes ten bytes.
        int targetAmount = item_.targetAmount;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer_);
        ProtoWriter.WriteInt32(targetAmount, writer_);
    }
}
