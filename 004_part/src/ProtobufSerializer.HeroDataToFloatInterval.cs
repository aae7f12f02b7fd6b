public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes each populated member of a HeroData as a protobuf field numbered 1 through 19, in
    /// ascending field order. Optional references and lists are emitted only when non-null. Gender
    /// (5) and the two float intervals (17, 18) are written on every call. The fields are written
    /// straight into an already-open writer, so the caller is responsible for any enclosing
    /// sub-item framing.
    /// </summary>
    private static void WriteHeroData(global::TheWallData.Data.HeroData obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The check compares exact runtime types, so a class derived from HeroData is rejected
        // here. Otherwise it would be written with only the base fields and could not be read back
        // as its real type.
        if (obj.GetType() != typeof(global::TheWallData.Data.HeroData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.HeroData), obj.GetType());
        }

        global::TheWallData.Data.HeroDefinitionData val0 = obj.definition;
        if (val0 != null)
        {
            // WireType.String marks a length-delimited field. Field 1 therefore gets the tag byte
            // (1 << 3) | 2 = 10, followed by the nested message's length and bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // StartSubItem and EndSubItem must always come in pairs around the nested write. The
            // token carries what the writer needs to fill in the length prefix once the nested
            // content is done.
            global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(val0, dest);
            // The hero definition is written by the shared base-definition writer. The reader side
            // casts the result back to HeroDefinitionData.
            WriteBasicDefinitionData(val0, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
        }

        // The heritage reference uses the same generic reference writer as the skill, army-unit
        // and armor references below. On the wire they differ only by field number.
        global::SolvaRexData.GameDataReference<global::TheWallData.Data.HeritageData> val1 = obj.heritage;
        if (val1 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
            WriteGameDataReference(val1, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
        }

        // The two name strings are skipped when null. This means null and an absent field read
        // back the same way, while an empty string is still written and comes back as empty.
        global::System.String val2 = obj.sonOf;
        if (val2 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val2, dest);
        }

        global::System.String val3 = obj.brotherOf;
        if (val3 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val3, dest);
        }

        global::TheWallData.Data.UnitGenders val4 = obj.gender;
        // The gender header is written on every call, even for ALL. Unlike the optional members
        // above, field 5 is always present on the wire, with tag byte (5 << 3) | 0 = 40.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        // Each enum member is mapped to a fixed wire number rather than cast, so reordering the
        // enum in code does not change the stored values. Example: FEMALE is always written as 2.
        switch (val4)
        {
            case global::TheWallData.Data.UnitGenders.ALL:
                global::ProtoBuf.ProtoWriter.WriteInt32(((int)0), dest);
                break;
            case global::TheWallData.Data.UnitGenders.MALE:
                global::ProtoBuf.ProtoWriter.WriteInt32(((int)1), dest);
                break;
            case global::TheWallData.Data.UnitGenders.FEMALE:
                global::ProtoBuf.ProtoWriter.WriteInt32(((int)2), dest);
                break;
            case global::TheWallData.Data.UnitGenders.UNKNOWN:
                global::ProtoBuf.ProtoWriter.WriteInt32(((int)3), dest);
                break;
            default:
                // Any value outside the four named members ends the write with an enum exception.
                // The header already written for field 5 is then left without a value.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val4);
                break;
        }

        // The battle and sound definitions follow the same pattern as the hero definition: skipped
        // when null, otherwise framed as a length-delimited sub-item under fields 6 and 7.
        global::TheWallData.Data.BattleDefinitionData val5 = obj.battleDefinition;
        if (val5 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(val5, dest);
            WriteBattleDefinitionData(val5, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
        }

        global::TheWallData.Data.SoundDefinitionData val6 = obj.soundDefinition;
        if (val6 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(val6, dest);
            WriteSoundDefinitionData(val6, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
        }

        // A list is written as one field-8 entry per element, repeating the same header each time,
        // rather than as a single packed block. A null list and an empty list both produce no
        // bytes.
        global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>> x = obj.skills;
        if (x != null)
        {
            // Enumerating through the list's struct enumerator inside try/finally is the expanded
            // form of foreach. Adding or removing elements during the write makes MoveNext throw.
            global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>>.Enumerator en0 = x.GetEnumerator();
            try
            {
                while (en0.MoveNext())
                {
                    global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData> s = en0.Current;
                    // The header is repeated for every element. For example, a list of three skill
                    // references yields three consecutive field-8 entries, which the reader
                    // gathers in one loop.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(s, dest);
                    WriteGameDataReference(s, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
                }
            }
            finally
            {
                // Disposing in finally releases the enumerator even when a nested write throws
                // partway through the list.
                en0.Dispose();
            }
        }

        // Death skills use the same element encoding as skills but under field 9. A reader tells
        // the two lists apart only by field number.
        global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>> x2 = obj.deathSkills;
        if (x2 != null)
        {
            global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>>.Enumerator en1 = x2.GetEnumerator();
            try
            {
                while (en1.MoveNext())
                {
                    global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData> val7 = en1.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoWriter.StartSubItem(val7, dest);
                    WriteGameDataReference(val7, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token5, dest);
                }
            }
            finally
            {
                en1.Dispose();
            }
        }

        // Passive skills are full nested messages written by their own writer, not references.
        global::System.Collections.Generic.List<global::GameScripts.PassiveSkillData> x3 = obj.passiveSkills;
        if (x3 != null)
        {
            global::System.Collections.Generic.List<global::GameScripts.PassiveSkillData>.Enumerator en2 = x3.GetEnumerator();
            try
            {
                while (en2.MoveNext())
                {
                    global::GameScripts.PassiveSkillData val8 = en2.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoWriter.StartSubItem(val8, dest);
                    WritePassiveSkillData(val8, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token6, dest);
                }
            }
            finally
            {
                en2.Dispose();
            }
        }

        // Synergies are another repeated skill-reference list, stored under field 11.
        global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>> x4 = obj.syngergies;
        if (x4 != null)
        {
            global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>>.Enumerator en3 = x4.GetEnumerator();
            try
            {
                while (en3.MoveNext())
                {
                    global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData> val9 = en3.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoWriter.StartSubItem(val9, dest);
                    WriteGameDataReference(val9, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token7, dest);
                }
            }
            finally
            {
                en3.Dispose();
            }
        }

        // Extra army units are written as repeated references under field 12.
        global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmyUnitData>> x5 = obj.extraArmyUnits;
        if (x5 != null)
        {
            global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmyUnitData>>.Enumerator en4 = x5.GetEnumerator();
            try
            {
                while (en4.MoveNext())
                {
                    global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmyUnitData> val10 = en4.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token8 = global::ProtoBuf.ProtoWriter.StartSubItem(val10, dest);
                    WriteGameDataReference(val10, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token8, dest);
                }
            }
            finally
            {
                en4.Dispose();
            }
        }

        // The usage cost is a single optional nested message under field 13, omitted entirely when
        // null.
        global::TheWallData.Data.CostData val11 = obj.usageCost;
        if (val11 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token9 = global::ProtoBuf.ProtoWriter.StartSubItem(val11, dest);
            WriteCostData(val11, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token9, dest);
        }

        // The build time is a nested message under field 14. It is separate from the float
        // interval written later under field 18.
        global::TheWallData.Data.TimeLength val12 = obj.buildTime;
        if (val12 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token10 = global::ProtoBuf.ProtoWriter.StartSubItem(val12, dest);
            WriteTimeLength(val12, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token10, dest);
        }

        // Evolutions are written as full nested messages, one field-15 entry each.
        global::System.Collections.Generic.List<global::TheWallData.Data.EvolutionData> x6 = obj.evos;
        if (x6 != null)
        {
            global::System.Collections.Generic.List<global::TheWallData.Data.EvolutionData>.Enumerator en5 = x6.GetEnumerator();
            try
            {
                while (en5.MoveNext())
                {
                    global::TheWallData.Data.EvolutionData val13 = en5.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token11 = global::ProtoBuf.ProtoWriter.StartSubItem(val13, dest);
                    WriteEvolutionData(val13, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token11, dest);
                }
            }
            finally
            {
                en5.Dispose();
            }
        }

        // Compatible armor references go under field 16. The enumerator name matches the one used
        // for field 12, but that is legal here because each sits in its own block scope.
        global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData>> x7 = obj.compatibleArmor;
        if (x7 != null)
        {
            global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData>>.Enumerator en4 = x7.GetEnumerator();
            try
            {
                while (en4.MoveNext())
                {
                    global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData> x8 = en4.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token12 = global::ProtoBuf.ProtoWriter.StartSubItem(x8, dest);
                    WriteGameDataReference(x8, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token12, dest);
                }
            }
            finally
            {
                en4.Dispose();
            }
        }

        // The interval is written without a null check, so field 17 appears on every call. It is
        // present even when min and max are both zero.
        global::TheWallData.Data.FloatInterval val14 = obj.rentabilityInterval;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
        // Null is passed as the sub-item instance instead of the interval. As a result, the writer
        // records no object for this nested message in its recursion tracking.
        global::ProtoBuf.SubItemToken token13 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        WriteFloatInterval(val14, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token13, dest);
        // The build-time interval is handled exactly like field 17: it is always written, under
        // field 18.
        global::TheWallData.Data.FloatInterval val15 = obj.buildTimeInterval;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token14 = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
        WriteFloatInterval(val15, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token14, dest);
        // The defensive skill is the last field written. Like the other single references, it is
        // omitted when null.
        global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData> val16 = obj.defensiveSkill;
        if (val16 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token15 = global::ProtoBuf.ProtoWriter.StartSubItem(val16, dest);
            WriteGameDataReference(val16, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token15, dest);
        }
    }

    /// <summary>
    /// Reads a HeroData message field by field and merges the values into obj. If obj is null, it
    /// creates a new instance the first time any field (or the end of input) is reached, so the
    /// result is never null. Single nested members are read into their existing instance. Lists are
    /// appended to. Fields with unknown numbers are skipped.
    /// </summary>
    private static global::TheWallData.Data.HeroData ReadHeroData(global::TheWallData.Data.HeroData obj, global::ProtoBuf.ProtoReader source)
    {
        // Declared outside the loop so that every field-5 occurrence writes through the same
        // variable. Only a matched enum value is ever assigned to obj.gender.
        global::TheWallData.Data.UnitGenders val41 = default;
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Positive values are field numbers.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Every case creates the target lazily with this same guard. An input that
                    // contains only field 19, for example, still produces a fresh HeroData before
                    // that field is stored.
                    if (obj == null)
                    {
                        // NoteObject registers the newly created instance with the reader as soon
                        // as it exists, before any of its fields are filled in.
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.HeroData(), source);
                    }

                    // The current definition is passed to the nested reader so that repeated
                    // field-1 entries merge into one object rather than replacing it.
                    global::TheWallData.Data.HeroDefinitionData val0 = obj.definition;
                    global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The base-definition reader's result is cast to HeroDefinitionData. If it
                    // returns any other type, the cast throws InvalidCastException.
                    global::TheWallData.Data.HeroDefinitionData val1 = (global::TheWallData.Data.HeroDefinitionData)ReadBasicDefinitionData(val0, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token0, source);
                    // The result is stored only when non-null, so a failed or empty nested read
                    // does not clear a definition that obj already had.
                    val0 = val1;
                    if (val0 != null)
                    {
                        obj.definition = val0;
                    }

                    continue;
                case 2:
                    if (obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.HeroData(), source);
                    }

                    // The heritage reference is merged into the existing reference object when one
                    // is present. The same pattern applies to field 19.
                    global::SolvaRexData.GameDataReference<global::TheWallData.Data.HeritageData> val2 = obj.heritage;
                    global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::SolvaRexData.GameDataReference<global::TheWallData.Data.HeritageData> val3 = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.HeritageData>)ReadGameDataReference(val2, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
                    val2 = val3;
                    if (val2 != null)
                    {
                        obj.heritage = val2;
                    }

                    continue;
                case 3:
                    if (obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.HeroData(), source);
                    }

                    // A later occurrence of field 3 overwrites the earlier string, since strings
                    // are replaced rather than merged.
                    global::System.String val4 = source.ReadString();
                    if (val4 != null)
                    {
                        obj.sonOf = val4;
                    }

                    continue;
                case 4:
                    if (obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.HeroData(), source);
                    }

                    global::System.String val5 = source.ReadString();
                    if (val5 != null)
                    {
                        obj.brotherOf = val5;
                    }

                    continue;
                case 5:
                    if (obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.HeroData(), source);
                    }

                    // The reader decodes the wire value as an int and maps it explicitly,
                    // mirroring the writer. Example: a stored 3 becomes UNKNOWN.
                    int field0 = source.ReadInt32();
                    switch (field0)
                    {
                        case 0:
                            val41 = global::TheWallData.Data.UnitGenders.ALL;
                            break;
                        case 1:
                            val41 = global::TheWallData.Data.UnitGenders.MALE;
                            break;
                        case 2:
                            val41 = global::TheWallData.Data.UnitGenders.FEMALE;
                            break;
                        case 3:
                            val41 = global::TheWallData.Data.UnitGenders.UNKNOWN;
                            break;
                        // An unrecognized number, such as 7, raises an enum exception instead of
                        // storing an undefined enum value.
                        default:
                            source.ThrowEnumException(typeof(global::TheWallData.Data.UnitGenders), field0);
                            break;
                    }

                    // Gender is assigned unconditionally. If field 5 appears more than once, the
                    // last occurrence wins.
                    obj.gender = val41;
                    continue;
                case 6:
                    if (obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.HeroData(), source);
                    }

                    // The battle definition, and the sound definition in field 7, merge into their
                    // existing instances and are stored only when the nested reader returns
                    // non-null.
                    global::TheWallData.Data.BattleDefinitionData val10 = obj.battleDefinition;
                    global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::TheWallData.Data.BattleDefinitionData val11 = ReadBattleDefinitionData(val10, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    val10 = val11;
                    if (val10 != null)
                    {
                        obj.battleDefinition = val10;
                    }

                    continue;
                case 7:
                    if (obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.HeroData(), source);
                    }

                    global::TheWallData.Data.SoundDefinitionData val13 = obj.soundDefinition;
                    global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::TheWallData.Data.SoundDefinitionData val15 = ReadSoundDefinitionData(val13, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                    val13 = val15;
                    if (val13 != null)
                    {
                        obj.soundDefinition = val13;
                    }

                    continue;
                case 8:
                    if (obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.HeroData(), source);
                    }

                    // The original list reference is remembered in y before any replacement. This
                    // lets the code below tell whether a new list had to be created.
                    global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>> x = obj.skills;
                    global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>> y = x;
                    // When the hero has no skills list yet, a fresh list is built here. It is
                    // attached to obj only after all elements have been read.
                    if (x == null)
                    {
                        x = new global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>>();
                    }

                    // The current field number is saved so the loop can keep consuming adjacent
                    // entries that carry the same number.
                    field0 = source.FieldNumber;
                    // A do-while is used because the first element's header was already read by
                    // the outer loop. TryReadFieldHeader consumes a following header only if it
                    // matches field0, so a different field is left for the outer loop.
                    do
                    {
                        global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>> y2 = x;
                        global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Null is passed for each element, so every entry becomes a new reference
                        // object rather than merging into an existing one.
                        y2.Add((global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>)ReadGameDataReference(null, source));
                        global::ProtoBuf.ProtoReader.EndSubItem(token4, source);
                    }

                    while (source.TryReadFieldHeader(field0));
                    // If the list was modified in place, y becomes null and no assignment happens.
                    // If a new list was built, it is stored. Example: with skills null and two
                    // consecutive field-8 entries, a new two-element list is assigned. With an
                    // existing three-element list, it simply grows to five.
                    y = object.ReferenceEquals(y, x) ? null : x;
                    if (y != null)
                    {
                        obj.skills = y;
                    }

                    continue;
                case 9:
                    if (obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.HeroData(), source);
                    }

                    // Death skills follow the same append-or-create sequence as skills, keyed on
                    // field 9.
                    global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>> x2 = obj.deathSkills;
                    global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>> y3 = x2;
                    if (x2 == null)
                    {
                        x2 = new global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>>();
                    }

                    field0 = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>> y4 = x2;
                        global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        y4.Add((global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>)ReadGameDataReference(null, source));
                        global::ProtoBuf.ProtoReader.EndSubItem(token5, source);
                    }

                    while (source.TryReadFieldHeader(field0));
                    y3 = object.ReferenceEquals(y3, x2) ? null : x2;
                    if (y3 != null)
                    {
                        obj.deathSkills = y3;
                    }

                    continue;
                case 10:
                    if (obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.HeroData(), source);
                    }

                    // Passive skills follow the same sequence. Each element is a fresh
                    // PassiveSkillData read from its own sub-item.
                    global::System.Collections.Generic.List<global::GameScripts.PassiveSkillData> x3 = obj.passiveSkills;
                    global::System.Collections.Generic.List<global::GameScripts.PassiveSkillData> y5 = x3;
                    if (x3 == null)
                    {
                        x3 = new global::System.Collections.Generic.List<global::GameScripts.PassiveSkillData>();
                    }

                    field0 = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<global::GameScripts.PassiveSkillData> y6 = x3;
                        global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The cast applies to the passive-skill reader's result. A null result is
                        // added to the list as a null element.
                        y6.Add((global::GameScripts.PassiveSkillData)ReadPassiveSkillData(null, source));
                        global::ProtoBuf.ProtoReader.EndSubItem(token6, source);
                    }

                    while (source.TryReadFieldHeader(field0));
                    y5 = object.ReferenceEquals(y5, x3) ? null : x3;
                    if (y5 != null)
                    {
                        obj.passiveSkills = y5;
                    }

                    continue;
                case 11:
                    if (obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.HeroData(), source);
                    }

                    // Synergies use the same list sequence under field 11. A later, non-adjacent
                    // field-11 entry re-enters this case and appends to the list already attached
                    // to obj.
                    global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>> x4 = obj.syngergies;
                    global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>> y7 = x4;
                    if (x4 == null)
                    {
                        x4 = new global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>>();
                    }

                    field0 = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>> y8 = x4;
                        global::ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        y8.Add((global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>)ReadGameDataReference(null, source));
                        global::ProtoBuf.ProtoReader.EndSubItem(token7, source);
                    }

                    while (source.TryReadFieldHeader(field0));
                    y7 = object.ReferenceEquals(y7, x4) ? null : x4;
                    if (y7 != null)
                    {
                        obj.syngergies = y7;
                    }

                    continue;
                case 12:
                    if (obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.HeroData(), source);
                    }

                    // Extra army units use the same list sequence under field 12.
                    global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmyUnitData>> x5 = obj.extraArmyUnits;
                    global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmyUnitData>> y9 = x5;
                    if (x5 == null)
                    {
                        x5 = new global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmyUnitData>>();
                    }

                    field0 = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmyUnitData>> y10 = x5;
                        global::ProtoBuf.SubItemToken token8 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        y10.Add((global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmyUnitData>)ReadGameDataReference(null, source));
                        global::ProtoBuf.ProtoReader.EndSubItem(token8, source);
                    }

                    while (source.TryReadFieldHeader(field0));
                    y9 = object.ReferenceEquals(y9, x5) ? null : x5;
                    if (y9 != null)
                    {
                        obj.extraArmyUnits = y9;
                    }

                    continue;
                case 13:
                    if (obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.HeroData(), source);
                    }

                    // The cost is merged into the existing usageCost and stored only when the
                    // reader returns non-null.
                    global::TheWallData.Data.CostData val27 = obj.usageCost;
                    global::ProtoBuf.SubItemToken token9 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::TheWallData.Data.CostData val29 = ReadCostData(val27, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token9, source);
                    global::TheWallData.Data.CostData val31 = val29;
                    if (val31 != null)
                    {
                        obj.usageCost = val31;
                    }

                    continue;
                case 14:
                    if (obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.HeroData(), source);
                    }

                    // The build time follows the same merge-and-store-if-non-null rule under field
                    // 14.
                    global::TheWallData.Data.TimeLength val32 = obj.buildTime;
                    global::ProtoBuf.SubItemToken token10 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::TheWallData.Data.TimeLength val34 = ReadTimeLength(val32, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token10, source);
                    val32 = val34;
                    if (val32 != null)
                    {
                        obj.buildTime = val32;
                    }

                    continue;
                case 15:
                    if (obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.HeroData(), source);
                    }

                    // Evolutions use the same list sequence. Each element is a new EvolutionData
                    // read under field 15.
                    global::System.Collections.Generic.List<global::TheWallData.Data.EvolutionData> x6 = obj.evos;
                    global::System.Collections.Generic.List<global::TheWallData.Data.EvolutionData> y11 = x6;
                    if (x6 == null)
                    {
                        x6 = new global::System.Collections.Generic.List<global::TheWallData.Data.EvolutionData>();
                    }

                    field0 = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<global::TheWallData.Data.EvolutionData> y12 = x6;
                        global::ProtoBuf.SubItemToken token11 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        y12.Add((global::TheWallData.Data.EvolutionData)ReadEvolutionData(null, source));
                        global::ProtoBuf.ProtoReader.EndSubItem(token11, source);
                    }

                    while (source.TryReadFieldHeader(field0));
                    y11 = object.ReferenceEquals(y11, x6) ? null : x6;
                    if (y11 != null)
                    {
                        obj.evos = y11;
                    }

                    continue;
                case 16:
                    if (obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.HeroData(), source);
                    }

                    // Compatible armor uses the same list sequence under field 16.
                    global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData>> x7 = obj.compatibleArmor;
                    global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData>> y13 = x7;
                    if (x7 == null)
                    {
                        x7 = new global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData>>();
                    }

                    field0 = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData>> y14 = x7;
                        global::ProtoBuf.SubItemToken token12 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        y14.Add((global::SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData>)ReadGameDataReference(null, source));
                        global::ProtoBuf.ProtoReader.EndSubItem(token12, source);
                    }

                    while (source.TryReadFieldHeader(field0));
                    y13 = object.ReferenceEquals(y13, x7) ? null : x7;
                    if (y13 != null)
                    {
                        obj.compatibleArmor = y13;
                    }

                    continue;
                case 17:
                    if (obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.HeroData(), source);
                    }

                    // The current interval is handed to ReadFloatInterval, which fills in the
                    // fields present and returns the updated value.
                    global::TheWallData.Data.FloatInterval val30 = obj.rentabilityInterval;
                    global::ProtoBuf.SubItemToken token13 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::TheWallData.Data.FloatInterval val38 = ReadFloatInterval(val30, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token13, source);
                    global::TheWallData.Data.FloatInterval val33 = val38;
                    // The result is assigned without a null check, unlike the other nested
                    // members, mirroring the writer's unconditional output for fields 17 and 18.
                    obj.rentabilityInterval = val33;
                    continue;
                case 18:
                    if (obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.HeroData(), source);
                    }

                    // The build-time interval is read and stored exactly like field 17.
                    global::TheWallData.Data.FloatInterval val39 = obj.buildTimeInterval;
                    global::ProtoBuf.SubItemToken token14 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::TheWallData.Data.FloatInterval val35 = ReadFloatInterval(val39, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token14, source);
                    global::TheWallData.Data.FloatInterval val40 = val35;
                    obj.buildTimeInterval = val40;
                    continue;
                case 19:
                    if (obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.HeroData(), source);
                    }

                    // The defensive skill reference merges into the existing reference and is
                    // stored only when non-null.
                    global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData> val36 = obj.defensiveSkill;
                    global::ProtoBuf.SubItemToken token15 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData> val37 = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>)ReadGameDataReference(val36, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token15, source);
                    val36 = val37;
                    if (val36 != null)
                    {
                        obj.defensiveSkill = val36;
                    }

                    continue;
                // Unknown field numbers still cause obj to be created. They are then skipped, so
                // data from newer layouts does not stop the read.
                default:
                    if (obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.HeroData(), source);
                    }

                    // SkipField uses the wire type from the header just read to move past the
                    // field's value.
                    source.SkipField();
                    continue;
            }
        }

        // This covers a message with no fields at all, such as a zero-length sub-item. It
        // guarantees the method never returns null.
        if (obj == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::TheWallData.Data.HeroData(), source);
        }

        // The caller must use this return value, since obj may have been created inside the
        // method.
        return obj;
    }

    /// <summary>
    /// Writes an integer interval as two varint fields, min under 1 and max under 2. Both fields
    /// are always written, even when they are zero.
    /// </summary>
    private static void WriteIntInterval(global::TheWallData.Data.IntInterval obj, global::ProtoBuf.ProtoWriter dest)
    {
        int val0 = obj.min;
        // Int32 values use varint encoding. Small non-negative values take one byte, while
        // negative values take ten bytes under the protobuf int32 rules.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
        int val1 = obj.max;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
    }

    /// <summary>
    /// Fills min and/or max on the obj passed in from whatever fields are present and returns it. A
    /// missing field leaves the value it already had.
    /// </summary>
    private static global::TheWallData.Data.IntInterval ReadIntInterval(global::TheWallData.Data.IntInterval obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // The loop stops at the end of the enclosing sub-item, since the caller has bounded the
        // reader with StartSubItem.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // If field 1 appears twice, the later value overwrites the earlier one.
                    int val0 = source.ReadInt32();
                    obj.min = val0;
                    continue;
                case 2:
                    int val1 = source.ReadInt32();
                    obj.max = val1;
                    continue;
                // Any field other than 1 or 2 is skipped, so the interval ignores extra data.
                default:
                    source.SkipField();
                    continue;
            }
        }

        // The result is returned so that callers can store it. The float-interval callers above
        // store the returned value rather than relying on the argument.
        return obj;
    }

    /// <summary>
    /// Writes a float interval as two Fixed32 fields, min under 1 and max under 2, always both.
    /// This is the writer used for hero fields 17 and 18.
    /// </summary>
    private static void WriteFloatInterval(global::TheWallData.Data.FloatInterval obj, global::ProtoBuf.ProtoWriter dest)
    {
        float val0 = obj.min;
        // Fixed32 stores the four raw bytes of the single-precision value, so every float costs
        // exactly four bytes regardless of magnitude.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(val0, dest);
        float val1 = obj.max;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(val1, dest);
    }

    /// <summary>
    /// Reads up to two Fixed32 floats into obj and returns it. Fields that are absent keep their
    /// incoming values, so this reader merges rather than resets.
    /// </summary>
    private static global::TheWallData.Data.FloatInterval ReadFloatInterval(global::TheWallData.Data.FloatInterval obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // ReadSingle expects the Fixed32 wire type used by the writer, which keeps the
                    // value bit-for-bit as written.
                    float val0 = source.ReadSingle();
                    obj.min = val0;
                    continue;
                case 2:
                    float val1 = source.ReadSingle();
                    obj.max = val1;
                    continue;
                default:
                    source.SkipField();
                    continue;
            }
        }

        // The updated interval is returned to the HeroData reader, which assigns it back to
        // rentabilityInterval or buildTimeInterval.
        return obj;
    }
}
