public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the fields of a MailData into the current protobuf message. Each field is a header
    /// (field number plus wire type) followed by its payload. The eight reference-typed fields
    /// (from, body, shortName, interfaceReference, customButton1String, onButton1ClickScript,
    /// duration, mailIconReference) are omitted when null. prio and forceOpen are value types, so
    /// they are written every time, even when 0 or false.
    /// </summary>
    private static void WriteMailData(TheWallData.MailData data, ProtoBuf.ProtoWriter writer)
    {
        // Only an object whose runtime type is exactly MailData is accepted. A derived instance
        // throws before anything is written, because this writer knows no extra fields for it. A
        // null data would already fail at GetType.
        if((object)data.GetType() != (object)typeof(TheWallData.MailData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.MailData), data.GetType());
        // Null strings are skipped entirely, so a reader cannot tell null from "never set". An
        // empty string is not null, so it is still written as a zero-length field 1.
        string from = data.from;
        if(from != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(from, writer);
        }
        string body = data.body;
        if(body != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(body, writer);
        }
        string shortName = data.shortName;
        if(shortName != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(shortName, writer);
        }
        string interfaceReference = data.interfaceReference;
        if(interfaceReference != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(interfaceReference, writer);
        }
        string customButton1String = data.customButton1String;
        if(customButton1String != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(customButton1String, writer);
        }
        string onButton1ClickScript = data.onButton1ClickScript;
        if(onButton1ClickScript != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(onButton1ClickScript, writer);
        }
        // duration is a nested message. It is written as a length-delimited String wire type
        // wrapped in StartSubItem/EndSubItem. The token from StartSubItem must be passed back to
        // EndSubItem so the writer can close exactly this nested block.
        TheWallData.Data.TimeLength duration = data.duration;
        if(duration != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            // The TimeLength instance is passed to StartSubItem. WriteTimeLength then emits its
            // fields inside this block, and EndSubItem closes it.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(duration, writer);
            WriteTimeLength(duration, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        string mailIconReference = data.mailIconReference;
        if(mailIconReference != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(mailIconReference, writer);
        }
        // Field 9 is written even when prio is 0, as a varint. A negative prio is still accepted:
        // WriteInt32 handles it, and the encoding is simply longer on the wire.
        int prio = data.prio;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(prio, writer);
        // Field 10 is always written, as a varint carrying 0 or 1 for the bool.
        bool forceOpen = data.forceOpen;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(forceOpen, writer);
    }
    /// <summary>
    /// Reads MailData fields until the current message ends, and returns the populated object. When
    /// data is non-null the stream is merged into it. Fields absent from the stream keep their
    /// existing values. When data is null, an instance is created lazily on the first field, or at
    /// the end if no field arrives.
    /// </summary>
    private static TheWallData.MailData ReadMailData(TheWallData.MailData data, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 when the current message or sub-item has no more fields, and
        // that ends the loop. Each branch below handles one field number and continues to read the
        // next header.
        while((num = reader.ReadFieldHeader()) > 0)
        {
            // from is reused as a scratch variable for every string field in this loop, not only
            // field 1.
            string from;
            if(num == 1)
            {
                // The object is created only once a field actually arrives. NoteObject registers
                // the new instance with the reader before any field is assigned to it. This
                // repeated block appears in every branch, so whichever field comes first creates
                // the instance.
                if(data == null)
                {
                    TheWallData.MailData created = new TheWallData.MailData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    data = created;
                }
                from = reader.ReadString();
                // A null string from the reader leaves the existing value untouched, so merging
                // into a pre-filled object keeps its old from.
                if(from != null) data.from = from;
                continue;
            }
            if(num == 2)
            {
                if(data == null)
                {
                    TheWallData.MailData created = new TheWallData.MailData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    data = created;
                }
                // The same scratch variable now carries field 2, which is assigned to body.
                from = reader.ReadString();
                if(from != null) data.body = from;
                continue;
            }
            if(num == 3)
            {
                if(data == null)
                {
                    TheWallData.MailData created = new TheWallData.MailData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    data = created;
                }
                from = reader.ReadString();
                if(from != null) data.shortName = from;
                continue;
            }
            if(num == 4)
            {
                if(data == null)
                {
                    TheWallData.MailData created = new TheWallData.MailData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    data = created;
                }
                from = reader.ReadString();
                if(from != null) data.interfaceReference = from;
                continue;
            }
            if(num == 5)
            {
                if(data == null)
                {
                    TheWallData.MailData created = new TheWallData.MailData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    data = created;
                }
                from = reader.ReadString();
                if(from != null) data.customButton1String = from;
                continue;
            }
            if(num == 6)
            {
                if(data == null)
                {
                    TheWallData.MailData created = new TheWallData.MailData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    data = created;
                }
                from = reader.ReadString();
                if(from != null) data.onButton1ClickScript = from;
                continue;
            }
            if(num == 7)
            {
                if(data == null)
                {
                    TheWallData.MailData created = new TheWallData.MailData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    data = created;
                }
                // The current duration, possibly null, is handed to ReadTimeLength so the nested
                // message merges into it rather than replacing it. With a null existing value,
                // ReadTimeLength creates a fresh TimeLength.
                TheWallData.Data.TimeLength existing = data.duration;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                TheWallData.Data.TimeLength read = ReadTimeLength(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // The result is assigned back only when non-null. This matters when existing was
                // null and a new object was created.
                if(read != null) data.duration = read;
                continue;
            }
            if(num == 8)
            {
                if(data == null)
                {
                    TheWallData.MailData created = new TheWallData.MailData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    data = created;
                }
                from = reader.ReadString();
                if(from != null) data.mailIconReference = from;
                continue;
            }
            if(num == 9)
            {
                if(data == null)
                {
                    TheWallData.MailData created = new TheWallData.MailData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    data = created;
                }
                // Ints and bools are assigned unconditionally. A later duplicate of field 9
                // overwrites an earlier one, so if the stream carries prio 3 then prio 7, the
                // result is 7.
                int prio = reader.ReadInt32();
                data.prio = prio;
                continue;
            }
            if(num == 10)
            {
                if(data == null)
                {
                    TheWallData.MailData created = new TheWallData.MailData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    data = created;
                }
                bool forceOpen = reader.ReadBoolean();
                data.forceOpen = forceOpen;
                continue;
            }
            // Any other field number lands here. The object is still created, so a message made
            // only of unknown fields yields an empty MailData rather than null.
            if(data == null)
            {
                TheWallData.MailData created = new TheWallData.MailData();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                data = created;
            }
            // SkipField consumes the payload of the unrecognized field according to its wire type,
            // so the next ReadFieldHeader lands on a real header.
            reader.SkipField();
        }
        // Reached when the message had no fields at all and no object was passed in. The method
        // therefore never returns null.
        if(data == null)
        {
            TheWallData.MailData created = new TheWallData.MailData();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            data = created;
        }
        return data;
    }
    /// <summary>
    /// Writes an ArmorData as fields 1 to 7. Nested objects go out as length-delimited sub-items
    /// through their own Write methods. actionModifier and hpModifier are always written as 4-byte
    /// Fixed32 floats.
    /// </summary>
    private static void WriteArmorData(TheWallData.Data.ArmorData data, ProtoBuf.ProtoWriter writer)
    {
        // Same exact-type rule as the other writers: any subclass of ArmorData throws here.
        if((object)data.GetType() != (object)typeof(TheWallData.Data.ArmorData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.ArmorData), data.GetType());
        string spineTextureName = data.spineTextureName;
        if(spineTextureName != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(spineTextureName, writer);
        }
        // A null list writes nothing. A non-null list writes one field-2 entry per element, in
        // list order, so an empty list also writes nothing and reads back as an untouched or null
        // list.
        System.Collections.Generic.List<Framework.Data.SpineSwitchableData> switchables = data.switchables;
        if(switchables != null)
        {
            System.Collections.Generic.List<Framework.Data.SpineSwitchableData> items = switchables;
            // The list enumerator is disposed in finally even if a nested write throws. Modifying
            // the list during the write would make MoveNext throw.
            System.Collections.Generic.List<Framework.Data.SpineSwitchableData>.Enumerator enumerator = items.GetEnumerator();
            try
            {
                while(enumerator.MoveNext())
                {
                    Framework.Data.SpineSwitchableData current = enumerator.Current;
                    // Each element repeats the field-2 header with its own sub-item. This is the
                    // unpacked repeated layout that ReadArmorData consumes with its
                    // TryReadFieldHeader loop.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    WriteSpineSwitchableData(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                ((System.IDisposable)enumerator).Dispose();
            }
        }
        // On ArmorData the property is spelled BattleDefinition, capitalized. ArmyUnitData uses
        // battleDefinition for its field 2.
        TheWallData.Data.BattleDefinitionData battleDefinition = data.BattleDefinition;
        if(battleDefinition != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(battleDefinition, writer);
            WriteBattleDefinitionData(battleDefinition, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // craftingCost is a generic GameDataReference. It is serialized by the shared
        // WriteGameDataReference, and ReadArmorData casts it back to the closed generic type.
        SolvaRexData.GameDataReference<TheWallData.Data.CraftingCostData> craftingCost = data.craftingCost;
        if(craftingCost != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(craftingCost, writer);
            WriteGameDataReference(craftingCost, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        string name = data.name;
        if(name != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        // Floats use Fixed32, so each takes four bytes regardless of value. 0.0 is still written,
        // which keeps the field present on the wire.
        float actionModifier = data.actionModifier;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(actionModifier, writer);
        float hpModifier = data.hpModifier;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(hpModifier, writer);
    }
    /// <summary>
    /// Reads ArmorData fields until the message ends. It merges into data when given one, and
    /// otherwise creates an instance on the first field or at the end. Lists are appended to, not
    /// replaced.
    /// </summary>
    private static TheWallData.Data.ArmorData ReadArmorData(TheWallData.Data.ArmorData data, ProtoBuf.ProtoReader reader)
    {
        int num;
        while((num = reader.ReadFieldHeader()) > 0)
        {
            if(num == 1)
            {
                if(data == null)
                {
                    TheWallData.Data.ArmorData created = new TheWallData.Data.ArmorData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    data = created;
                }
                string spineTextureName = reader.ReadString();
                if(spineTextureName != null) data.spineTextureName = spineTextureName;
                continue;
            }
            if(num == 2)
            {
                if(data == null)
                {
                    TheWallData.Data.ArmorData created = new TheWallData.Data.ArmorData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    data = created;
                }
                // items starts as the existing list and list remembers that original reference.
                // After the loop, comparing the two shows whether a new list had to be created.
                System.Collections.Generic.List<Framework.Data.SpineSwitchableData> items = data.switchables;
                System.Collections.Generic.List<Framework.Data.SpineSwitchableData> list = items;
                // Only when the existing switchables is null is a new list allocated. Otherwise
                // decoded elements are appended to the current list.
                if(items == null) items = new System.Collections.Generic.List<Framework.Data.SpineSwitchableData>();
                // The field number is captured so the loop below keeps consuming consecutive
                // entries of this same repeated field.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    System.Collections.Generic.List<Framework.Data.SpineSwitchableData> target = items;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each element is read with null as the existing instance, so every entry
                    // becomes a new SpineSwitchableData rather than merging into an existing
                    // element.
                    Framework.Data.SpineSwitchableData item = ReadSpineSwitchableData(null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // The decoded element is appended as returned. The loop then runs again only
                    // while TryReadFieldHeader sees the same field number next.
                    target.Add(item);
                }
                while(reader.TryReadFieldHeader(fieldNumber));
                // list is non-null only if a new list was created. For example, with an existing
                // list of 2 items and 3 incoming entries, the same list ends with 5 items and no
                // reassignment occurs. With a null list, a new 3-item list is assigned.
                list = ((object)list == (object)items) ? null : items;
                if(list != null) data.switchables = list;
                continue;
            }
            if(num == 3)
            {
                if(data == null)
                {
                    TheWallData.Data.ArmorData created = new TheWallData.Data.ArmorData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    data = created;
                }
                TheWallData.Data.BattleDefinitionData existing = data.BattleDefinition;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // The existing BattleDefinition is passed in so the nested message merges into it
                // when it is already set.
                TheWallData.Data.BattleDefinitionData read = ReadBattleDefinitionData(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if(read != null) data.BattleDefinition = read;
                continue;
            }
            if(num == 4)
            {
                if(data == null)
                {
                    TheWallData.Data.ArmorData created = new TheWallData.Data.ArmorData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    data = created;
                }
                SolvaRexData.GameDataReference<TheWallData.Data.CraftingCostData> existing = data.craftingCost;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // The shared reader result is cast to the closed generic type. If
                // ReadGameDataReference ever returned an object of another type, this cast would
                // throw InvalidCastException.
                SolvaRexData.GameDataReference<TheWallData.Data.CraftingCostData> read = (SolvaRexData.GameDataReference<TheWallData.Data.CraftingCostData>)(object)ReadGameDataReference(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if(read != null) data.craftingCost = read;
                continue;
            }
            if(num == 5)
            {
                if(data == null)
                {
                    TheWallData.Data.ArmorData created = new TheWallData.Data.ArmorData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    data = created;
                }
                // As with the other strings, a null read keeps the current name.
                string name = reader.ReadString();
                if(name != null) data.name = name;
                continue;
            }
            if(num == 6)
            {
                if(data == null)
                {
                    TheWallData.Data.ArmorData created = new TheWallData.Data.ArmorData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    data = created;
                }
                // Float fields overwrite unconditionally, so the last occurrence in the stream
                // wins.
                float actionModifier = reader.ReadSingle();
                data.actionModifier = actionModifier;
                continue;
            }
            if(num == 7)
            {
                if(data == null)
                {
                    TheWallData.Data.ArmorData created = new TheWallData.Data.ArmorData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    data = created;
                }
                float hpModifier = reader.ReadSingle();
                data.hpModifier = hpModifier;
                continue;
            }
            // Unknown field numbers still force creation of the ArmorData before being skipped.
            if(data == null)
            {
                TheWallData.Data.ArmorData created = new TheWallData.Data.ArmorData();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                data = created;
            }
            reader.SkipField();
        }
        // Guarantees a non-null ArmorData for an empty message when no instance was supplied.
        if(data == null)
        {
            TheWallData.Data.ArmorData created = new TheWallData.Data.ArmorData();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            data = created;
        }
        return data;
    }
    /// <summary>
    /// Writes an ArmyUnitData as three optional nested definitions (fields 1 to 3), followed by
    /// three repeated reference lists (fields 4 to 6). It has no value-type fields, so an object
    /// with all members null writes an empty message.
    /// </summary>
    private static void WriteArmyUnitData(TheWallData.Data.ArmyUnitData data, ProtoBuf.ProtoWriter writer)
    {
        // Exact-type check: a subclass of ArmyUnitData is rejected with ThrowUnexpectedSubtype.
        if((object)data.GetType() != (object)typeof(TheWallData.Data.ArmyUnitData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.ArmyUnitData), data.GetType());
        TheWallData.Data.ArmyUnitDefinitionData definition = data.definition;
        if(definition != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(definition, writer);
            // definition is typed ArmyUnitDefinitionData but is written through
            // WriteBasicDefinitionData. That method detects the subtype and wraps its extra fields
            // in field 100 before the base fields.
            WriteBasicDefinitionData(definition, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        TheWallData.Data.BattleDefinitionData battleDefinition = data.battleDefinition;
        if(battleDefinition != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(battleDefinition, writer);
            WriteBattleDefinitionData(battleDefinition, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        TheWallData.Data.SoundDefinitionData soundDefinition = data.soundDefinition;
        if(soundDefinition != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(soundDefinition, writer);
            WriteSoundDefinitionData(soundDefinition, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // skills and deathSkills share an element type but use separate field numbers, 4 and 5.
        // That is what keeps the two lists apart on the wire.
        System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.SkillData>> skills = data.skills;
        if(skills != null)
        {
            System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.SkillData>> items = skills;
            System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.SkillData>>.Enumerator enumerator = items.GetEnumerator();
            try
            {
                while(enumerator.MoveNext())
                {
                    SolvaRexData.GameDataReference<TheWallData.Data.SkillData> current = enumerator.Current;
                    // Each skill reference is its own field-4 sub-item. Null entries inside the
                    // list are not filtered here.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    WriteGameDataReference(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                ((System.IDisposable)enumerator).Dispose();
            }
        }
        System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.SkillData>> deathSkills = data.deathSkills;
        if(deathSkills != null)
        {
            System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.SkillData>> items = deathSkills;
            System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.SkillData>>.Enumerator enumerator = items.GetEnumerator();
            try
            {
                while(enumerator.MoveNext())
                {
                    SolvaRexData.GameDataReference<TheWallData.Data.SkillData> current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    WriteGameDataReference(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                ((System.IDisposable)enumerator).Dispose();
            }
        }
        // compatibleArmor entries go out as field 6. Each one is a GameDataReference written by
        // the same shared method as the skill references.
        System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.ArmorData>> compatibleArmor = data.compatibleArmor;
        if(compatibleArmor != null)
        {
            System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.ArmorData>> items = compatibleArmor;
            System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.ArmorData>>.Enumerator enumerator = items.GetEnumerator();
            try
            {
                while(enumerator.MoveNext())
                {
                    SolvaRexData.GameDataReference<TheWallData.Data.ArmorData> current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    WriteGameDataReference(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                ((System.IDisposable)enumerator).Dispose();
            }
        }
    }
    /// <summary>
    /// Reads ArmyUnitData fields until the message ends. It merges into data when given one,
    /// creating an instance lazily otherwise. Nested definitions merge into existing objects, and
    /// repeated references append to existing lists.
    /// </summary>
    private static TheWallData.Data.ArmyUnitData ReadArmyUnitData(TheWallData.Data.ArmyUnitData data, ProtoBuf.ProtoReader reader)
    {
        int num;
        while((num = reader.ReadFieldHeader()) > 0)
        {
            if(num == 1)
            {
                if(data == null)
                {
                    TheWallData.Data.ArmyUnitData created = new TheWallData.Data.ArmyUnitData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    data = created;
                }
                // The existing definition, possibly null, is passed to ReadBasicDefinitionData so
                // incoming fields merge into it.
                TheWallData.Data.ArmyUnitDefinitionData existing = data.definition;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // The base reader's result is cast to ArmyUnitDefinitionData. If the returned
                // object is a plain BasicDefinitionData, the cast throws InvalidCastException.
                TheWallData.Data.ArmyUnitDefinitionData read = (TheWallData.Data.ArmyUnitDefinitionData)(object)ReadBasicDefinitionData(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if(read != null) data.definition = read;
                continue;
            }
            if(num == 2)
            {
                if(data == null)
                {
                    TheWallData.Data.ArmyUnitData created = new TheWallData.Data.ArmyUnitData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    data = created;
                }
                TheWallData.Data.BattleDefinitionData existing = data.battleDefinition;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // Field 2 goes into battleDefinition, merging into any existing value.
                TheWallData.Data.BattleDefinitionData read = ReadBattleDefinitionData(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if(read != null) data.battleDefinition = read;
                continue;
            }
            if(num == 3)
            {
                if(data == null)
                {
                    TheWallData.Data.ArmyUnitData created = new TheWallData.Data.ArmyUnitData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    data = created;
                }
                TheWallData.Data.SoundDefinitionData existing = data.soundDefinition;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // The sound definition follows the same pattern: merge into the existing value,
                // and assign back only when the result is non-null.
                TheWallData.Data.SoundDefinitionData read = ReadSoundDefinitionData(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if(read != null) data.soundDefinition = read;
                continue;
            }
            if(num == 4)
            {
                if(data == null)
                {
                    TheWallData.Data.ArmyUnitData created = new TheWallData.Data.ArmyUnitData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    data = created;
                }
                // The skills list uses the same append-or-create scheme as ArmorData.switchables.
                // The original reference is kept in list so a newly created list can be detected
                // afterwards.
                System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.SkillData>> items = data.skills;
                System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.SkillData>> list = items;
                if(items == null) items = new System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.SkillData>>();
                // FieldNumber is 4 here, and only consecutive field-4 headers are consumed by this
                // loop. A later non-adjacent field 4 re-enters this branch and appends to the same
                // list.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.SkillData>> target = items;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each reference is read with null as the existing instance and cast to the
                    // SkillData reference type. Elements are always fresh objects.
                    SolvaRexData.GameDataReference<TheWallData.Data.SkillData> item = (SolvaRexData.GameDataReference<TheWallData.Data.SkillData>)(object)ReadGameDataReference(null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while(reader.TryReadFieldHeader(fieldNumber));
                // Assigns back only a list created in this call. An existing skills list was
                // already extended in place.
                list = ((object)list == (object)items) ? null : items;
                if(list != null) data.skills = list;
                continue;
            }
            if(num == 5)
            {
                if(data == null)
                {
                    TheWallData.Data.ArmyUnitData created = new TheWallData.Data.ArmyUnitData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    data = created;
                }
                // deathSkills is handled identically to skills, but under field 5. Mixing up the
                // field numbers would move entries between the two lists.
                System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.SkillData>> items = data.deathSkills;
                System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.SkillData>> list = items;
                if(items == null) items = new System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.SkillData>>();
                int fieldNumber = reader.FieldNumber;
                do
                {
                    System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.SkillData>> target = items;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    SolvaRexData.GameDataReference<TheWallData.Data.SkillData> item = (SolvaRexData.GameDataReference<TheWallData.Data.SkillData>)(object)ReadGameDataReference(null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while(reader.TryReadFieldHeader(fieldNumber));
                list = ((object)list == (object)items) ? null : items;
                if(list != null) data.deathSkills = list;
                continue;
            }
            if(num == 6)
            {
                if(data == null)
                {
                    TheWallData.Data.ArmyUnitData created = new TheWallData.Data.ArmyUnitData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    data = created;
                }
                // Field 6 fills compatibleArmor with ArmorData references, appending to any list
                // already present.
                System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.ArmorData>> items = data.compatibleArmor;
                System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.ArmorData>> list = items;
                if(items == null) items = new System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.ArmorData>>();
                int fieldNumber = reader.FieldNumber;
                do
                {
                    System.Collections.Generic.List<SolvaRexData.GameDataReference<TheWallData.Data.ArmorData>> target = items;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    SolvaRexData.GameDataReference<TheWallData.Data.ArmorData> item = (SolvaRexData.GameDataReference<TheWallData.Data.ArmorData>)(object)ReadGameDataReference(null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while(reader.TryReadFieldHeader(fieldNumber));
                // As above, reassignment happens only when compatibleArmor was null on entry.
                list = ((object)list == (object)items) ? null : items;
                if(list != null) data.compatibleArmor = list;
                continue;
            }
            // Unrecognized fields still cause the ArmyUnitData to be created before the payload is
            // skipped.
            if(data == null)
            {
                TheWallData.Data.ArmyUnitData created = new TheWallData.Data.ArmyUnitData();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                data = created;
            }
            reader.SkipField();
        }
        // An empty message still yields a new ArmyUnitData, so callers never receive null.
        if(data == null)
        {
            TheWallData.Data.ArmyUnitData created = new TheWallData.Data.ArmyUnitData();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            data = created;
        }
        return data;
    }
    /// <summary>
    /// Writes a BasicDefinitionData. An ArmyUnitDefinitionData first has its subtype-specific
    /// fields written as a nested field 100, and then the base fields 1 to 8 follow in the same
    /// message. Any other subclass throws. gender and ageGroup are always written, mapped to fixed
    /// integers.
    /// </summary>
    private static void WriteBasicDefinitionData(TheWallData.Data.BasicDefinitionData data, ProtoBuf.ProtoWriter writer)
    {
        // The as-cast yields null for non-matching types. It is used only inside the branch where
        // the is-test below has already confirmed the subtype.
        TheWallData.Data.ArmyUnitDefinitionData armyUnitDefinitionData = data as TheWallData.Data.ArmyUnitDefinitionData;
        // Subtype data goes first, as field 100, so a reader can recognize the subtype before it
        // meets the base fields.
        if((object)data is TheWallData.Data.ArmyUnitDefinitionData)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, writer);
            // Unlike the other nested writes, this sub-item is opened with null instead of the
            // object. WriteArmyUnitDefinitionData then fills this inner block.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            WriteArmyUnitDefinitionData(armyUnitDefinitionData, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        else if((object)data.GetType() != (object)typeof(TheWallData.Data.BasicDefinitionData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.BasicDefinitionData), data.GetType());
        // The base fields below are written for both the base type and the subtype, outside the
        // field-100 block.
        string name = data.name;
        if(name != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        string surName = data.surName;
        if(surName != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(surName, writer);
        }
        // visualData is a nested message in field 3, written only when non-null.
        TheWallData.Data.VisualDefinitionData visualData = data.visualData;
        if(visualData != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(visualData, writer);
            WriteVisualDefinitionData(visualData, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        string description = data.description;
        if(description != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(description, writer);
        }
        // Each restriction becomes a separate field-5 sub-item. A null or empty list writes
        // nothing.
        System.Collections.Generic.List<TheWallData.Data.PredicateData> restrictions = data.restrictions;
        if(restrictions != null)
        {
            System.Collections.Generic.List<TheWallData.Data.PredicateData> items = restrictions;
            System.Collections.Generic.List<TheWallData.Data.PredicateData>.Enumerator enumerator = items.GetEnumerator();
            try
            {
                while(enumerator.MoveNext())
                {
                    TheWallData.Data.PredicateData current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    WritePredicateData(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                ((System.IDisposable)enumerator).Dispose();
            }
        }
        // The field-6 header is written before the value is checked. An unmapped gender therefore
        // throws after the header is already in the output.
        TheWallData.Data.UnitGenders gender = data.gender;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        TheWallData.Data.UnitGenders unitGenders = gender;
        // Gender maps to fixed wire numbers: ALL to 0, MALE to 1, FEMALE to 2, and UNKNOWN to 3.
        // The written integer comes from this mapping, not from the enum's own numeric value.
        if(unitGenders != TheWallData.Data.UnitGenders.ALL)
        {
            if(unitGenders != TheWallData.Data.UnitGenders.MALE)
            {
                if(unitGenders != TheWallData.Data.UnitGenders.FEMALE)
                {
                    if(unitGenders == TheWallData.Data.UnitGenders.UNKNOWN)
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    }
                    else
                    {
                        // Any UnitGenders value outside the four mapped names, such as an
                        // undefined cast integer, throws an enum exception rather than being
                        // written.
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, gender);
                    }
                }
                else
                {
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                }
            }
            else
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            }
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        }
        // Field 7 is also always written. Its header precedes the mapping, just as with gender.
        TheWallData.Data.AgeGroup ageGroup = data.ageGroup;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        TheWallData.Data.AgeGroup ageGroupValue = ageGroup;
        // AgeGroup maps YOUNG to 0, MIDDLE to 1, and OLD to 2. For example, MIDDLE fails the YOUNG
        // test, passes the MIDDLE test, and writes 1.
        if(ageGroupValue != TheWallData.Data.AgeGroup.YOUNG)
        {
            if(ageGroupValue != TheWallData.Data.AgeGroup.MIDDLE)
            {
                if(ageGroupValue != TheWallData.Data.AgeGroup.OLD)
                {
                    // An AgeGroup value other than YOUNG, MIDDLE or OLD throws here.
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, ageGroup);
                }
                else
                {
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                }
            }
            else
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            }
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        }
        // evoVisualData entries are written last, as repeated field-8 sub-items, one per list
        // element, in list order.
        System.Collections.Generic.List<TheWallData.Data.EvoVisualData> evoVisualData = data.evoVisualData;
        if(evoVisualData != null)
        {
            System.Collections.Generic.List<TheWallData.Data.EvoVisualData> items = evoVisualData;
            System.Collections.Generic.List<TheWallData.Data.EvoVisualData>.Enumerator enumerator = items.GetEnumerator();
            try
            {
                while(enumerator.MoveNext())
                {
                    TheWallData.Data.EvoVisualData current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    WriteEvoVisualData(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                ((System.IDisposable)enumerator).Dispose();
            }
        }
    }
}
