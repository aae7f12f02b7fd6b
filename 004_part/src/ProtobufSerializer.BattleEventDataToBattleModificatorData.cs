/*
 * Converts several battle data types to and from the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter, with one reader or writer per type that maps fixed field numbers to
 * members. Each reader loops over field headers until the reader reports the end of the current
 * message. It creates its target only when the first field arrives, records it with NoteObject,
 * and skips unknown fields, so a present but empty message still gives back an object. Each writer
 * first rejects subtypes, then emits a header followed by the value, and wraps nested messages in
 * StartSubItem/EndSubItem. A reader and writer for the same type must agree on every field number
 * and wire type, and nested members delegate to other Read and Write methods of this class.
 */
#pragma warning disable CS1591, CS0612, CS3021
using ProtoBuf;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{

        /// <summary>
        /// Merges a BattleEventData message into value, or into a new instance when value is null,
        /// and returns it. The result is never null: a message with no fields still yields a fresh
        /// object from the check after the loop. Scalar fields overwrite, nested fields merge into
        /// the existing member, and list fields append to it.
        /// </summary>
        private static global::TheWallData.Data.BattleEventData ReadBattleEventData(global::TheWallData.Data.BattleEventData value, ProtoBuf.ProtoReader source)
        {
            // Holds the behaviour decoded in case 1 between the inner switch and the assignment;
            // an unmatched number never reaches the assignment because the default branch raises
            // through the reader.
            global::TheWallData.Data.BattleEventBehavior val50 = default(global::TheWallData.Data.BattleEventBehavior);
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop; any positive number selects a case below.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        // Every case repeats this lazy creation so the object exists before its
                        // first member is set, and NoteObject registers it with the reader before
                        // any nested read starts.
                        if (value == null)
                        {
                            var tmp = new global::TheWallData.Data.BattleEventData();
                            ProtoReader.NoteObject(tmp, source);
                            value = tmp;
                        }
                        // The wire value is mapped case by case to a named member rather than
                        // cast, so the wire number and the enum's own numeric value need not
                        // match; for example wire 3 becomes SEND_PROJECTILE and wire 8 becomes
                        // CHANCE_TO_CONTINUE.
                        int num50 = source.ReadInt32();
                        switch (num50)
                        {
                            case 0:
                                val50 = global::TheWallData.Data.BattleEventBehavior.ASSIGN_TARGET_LIST;
                                break;
                            case 1:
                                val50 = global::TheWallData.Data.BattleEventBehavior.GO_TO_TARGET;
                                break;
                            case 2:
                                val50 = global::TheWallData.Data.BattleEventBehavior.PLAY_ANIMATION;
                                break;
                            case 3:
                                val50 = global::TheWallData.Data.BattleEventBehavior.SEND_PROJECTILE;
                                break;
                            case 4:
                                val50 = global::TheWallData.Data.BattleEventBehavior.GO_TO_BATTLEPOSITION;
                                break;
                            case 5:
                                val50 = global::TheWallData.Data.BattleEventBehavior.APPLY_EFFECT;
                                break;
                            case 6:
                                val50 = global::TheWallData.Data.BattleEventBehavior.ACTION_IS_COMPLETE;
                                break;
                            case 7:
                                val50 = global::TheWallData.Data.BattleEventBehavior.SPAWN_UNIT;
                                break;
                            case 8:
                                val50 = global::TheWallData.Data.BattleEventBehavior.CHANCE_TO_CONTINUE;
                                break;
                            default:
                                // Any number outside 0 to 8, such as 9 or -1, lands here and is
                                // reported as an invalid BattleEventBehavior value instead of
                                // being stored.
                                source.ThrowEnumException(typeof(global::TheWallData.Data.BattleEventBehavior), num50);
                                break;
                        }
                        global::TheWallData.Data.BattleEventBehavior val = val50;
                        value.behaviour = val;
                        break;
                    case 2:
                        if (value == null)
                        {
                            var tmp = new global::TheWallData.Data.BattleEventData();
                            ProtoReader.NoteObject(tmp, source);
                            value = tmp;
                        }
                        // The current customVector is passed in so ReadVector3Data can merge into
                        // it; the result is assigned back even when null, unlike playSound and
                        // effectData below.
                        var tmp1 = value.customVector;
                        // StartSubItem confines reading to the length-prefixed nested message, and
                        // the returned token must be handed to EndSubItem so the reader resumes at
                        // the right position in the outer message.
                        var token16 = ProtoReader.StartSubItem(source);
                        var val2 = ReadVector3Data(tmp1, source);
                        ProtoReader.EndSubItem(token16, source);
                        global::TheWallData.Data.Vector3Data val3 = val2;
                        value.customVector = val3;
                        break;
                    case 3:
                        if (value == null)
                        {
                            var tmp = new global::TheWallData.Data.BattleEventData();
                            ProtoReader.NoteObject(tmp, source);
                            value = tmp;
                        }
                        // Floats in this type are read as 32-bit values; the writer side must use
                        // Fixed32 headers for the same fields.
                        float val4 = source.ReadSingle();
                        value.customValue = val4;
                        break;
                    case 4:
                        if (value == null)
                        {
                            var tmp2 = new global::TheWallData.Data.BattleEventData();
                            ProtoReader.NoteObject(tmp2, source);
                            value = tmp2;
                        }
                        string text4 = source.ReadString();
                        // A string is stored only when non-null, so a previous value is not
                        // cleared by this read.
                        if (text4 != null)
                            value.spineAnimation = text4;
                        break;
                    case 5:
                        if (value == null)
                        {
                            var tmp3 = new global::TheWallData.Data.BattleEventData();
                            ProtoReader.NoteObject(tmp3, source);
                            value = tmp3;
                        }
                        bool val6 = source.ReadBoolean();
                        value.spineAnimationIsLooping = val6;
                        break;
                    case 6:
                        if (value == null)
                        {
                            var tmp4 = new global::TheWallData.Data.BattleEventData();
                            ProtoReader.NoteObject(tmp4, source);
                            value = tmp4;
                        }
                        float val7 = source.ReadSingle();
                        value.timeScale = val7;
                        break;
                    case 7:
                        if (value == null)
                        {
                            var tmp5 = new global::TheWallData.Data.BattleEventData();
                            ProtoReader.NoteObject(tmp5, source);
                            value = tmp5;
                        }
                        float val8 = source.ReadSingle();
                        value.animationDuration = val8;
                        break;
                    case 8:
                        if (value == null)
                        {
                            var tmp6 = new global::TheWallData.Data.BattleEventData();
                            ProtoReader.NoteObject(tmp6, source);
                            value = tmp6;
                        }
                        float val9 = source.ReadSingle();
                        value.duration = val9;
                        break;
                    case 9:
                        if (value == null)
                        {
                            var tmp7 = new global::TheWallData.Data.BattleEventData();
                            ProtoReader.NoteObject(tmp7, source);
                            value = tmp7;
                        }
                        string text7 = source.ReadString();
                        if (text7 != null)
                            value.customString = text7;
                        break;
                    case 10:
                        if (value == null)
                        {
                            var tmp8 = new global::TheWallData.Data.BattleEventData();
                            ProtoReader.NoteObject(tmp8, source);
                            value = tmp8;
                        }
                        // The existing sound reference is passed in so the nested read can merge
                        // into it.
                        var tmp9 = value.playSound;
                        var token17 = ProtoReader.StartSubItem(source);
                        var val10 = ReadGameDataReference(tmp9, source);
                        ProtoReader.EndSubItem(token17, source);
                        // The nested reader's result is converted to the field's type before the
                        // null check and assignment.
                        var tmp32 = (global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData>)val10;
                        // A null result leaves the current playSound unchanged.
                        if (tmp32 != null)
                            value.playSound = tmp32;
                        break;
                    case 11:
                        if (value == null)
                        {
                            var tmp10 = new global::TheWallData.Data.BattleEventData();
                            ProtoReader.NoteObject(tmp10, source);
                            value = tmp10;
                        }
                        float val11 = source.ReadSingle();
                        value.soundVolume = val11;
                        break;
                    case 12:
                        if (value == null)
                        {
                            var tmp11 = new global::TheWallData.Data.BattleEventData();
                            ProtoReader.NoteObject(tmp11, source);
                            value = tmp11;
                        }
                        // Same merge pattern as playSound: the current effectData is handed to
                        // ReadSkillEffectData and kept if the result is null.
                        var tmp12 = value.effectData;
                        var token18 = ProtoReader.StartSubItem(source);
                        var val12 = ReadSkillEffectData(tmp12, source);
                        ProtoReader.EndSubItem(token18, source);
                        var tmp34 = val12;
                        if (tmp34 != null)
                            value.effectData = tmp34;
                        break;
                    case 13:
                        if (value == null)
                        {
                            var tmp13 = new global::TheWallData.Data.BattleEventData();
                            ProtoReader.NoteObject(tmp13, source);
                            value = tmp13;
                        }
                        // Repeated field: elements are appended to the existing list, or to a new
                        // list when cinematicData is null.
                        var tmp14 = value.cinematicData;
                        if (tmp14 == null)
                            tmp14 = new global::System.Collections.Generic.List<global::TheWallData.Data.CinematicActionData>();
                        // Captures the current field number so TryReadFieldHeader below consumes
                        // the next header only when it is another field 13; any other header is
                        // left for the outer loop.
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            var token19 = ProtoReader.StartSubItem(source);
                            // Each element is read into a fresh object, since null is passed
                            // instead of an existing item.
                            var val52 = ReadCinematicActionData(null, source);
                            ProtoReader.EndSubItem(token19, source);
                            tmp14.Add(val52);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        // If the existing list was filled in place, nothing needs to be assigned;
                        // only a newly created list is stored. For example, with cinematicData
                        // null and three consecutive field 13 entries, one new list of three items
                        // is assigned, and a later separate run of field 13 appends to that same
                        // list.
                        var tmp36 = tmp14 == value.cinematicData ? null : tmp14;
                        if (tmp36 != null)
                            value.cinematicData = tmp36;
                        break;
                    case 14:
                        if (value == null)
                        {
                            var tmp15 = new global::TheWallData.Data.BattleEventData();
                            ProtoReader.NoteObject(tmp15, source);
                            value = tmp15;
                        }
                        // Same repeated-field pattern as cinematicData, for field 14 and
                        // ProjectileData elements.
                        var tmp16 = value.projectiles;
                        if (tmp16 == null)
                            tmp16 = new global::System.Collections.Generic.List<global::TheWallData.Data.ProjectileData>();
                        // Remembers field 14 so the do-while consumes only consecutive projectile
                        // entries.
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            var token20 = ProtoReader.StartSubItem(source);
                            var val53 = ReadProjectileData(null, source);
                            ProtoReader.EndSubItem(token20, source);
                            tmp16.Add(val53);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        // Assigns the list only when it was newly created here; an existing list
                        // has already been appended to.
                        var tmp38 = tmp16 == value.projectiles ? null : tmp16;
                        if (tmp38 != null)
                            value.projectiles = tmp38;
                        break;
                    // Unknown field numbers still cause the object to be created, then SkipField
                    // discards the payload according to its wire type so reading stays aligned.
                    default:
                        if (value == null)
                        {
                            var tmp17 = new global::TheWallData.Data.BattleEventData();
                            ProtoReader.NoteObject(tmp17, source);
                            value = tmp17;
                        }

                        source.SkipField();
                        break;
                }
            // Reached after the loop with value still null only when the message had no fields at
            // all; a new registered instance is returned instead of null.
            if (value == null)
            {
                var tmp18 = new global::TheWallData.Data.BattleEventData();
                ProtoReader.NoteObject(tmp18, source);
                value = tmp18;
            }

            return value;
        }
        /// <summary>
        /// Writes every BattleIAData field, with the ten floats and both intervals always emitted;
        /// only skillSequence can be left out. Field numbers 1 to 12 match the cases in
        /// ReadBattleIAData.
        /// </summary>
        private static void WriteBattleIAData(global::TheWallData.Data.BattleIAData value, ProtoBuf.ProtoWriter dest)
        {
            var type = typeof(global::TheWallData.Data.BattleIAData);
            // Only the exact type is accepted, so a derived instance is rejected instead of being
            // written with this layout; value must be non-null, since GetType is called on it.
            if ((object)value.GetType() != type)
            {
                ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.BattleIAData), value.GetType());
            }

            float val = value.offensive;
            // Each float gets its own Fixed32 header followed by four bytes, and is written even
            // when zero.
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(val, dest);
            float val2 = value.defensive;
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(val2, dest);
            float val3 = value.buff;
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(val3, dest);
            float val4 = value.debuff;
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(val4, dest);
            float val5 = value.recovery;
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(val5, dest);
            // skillInterval is always written as a length-prefixed sub-item under field 6, with no
            // null check here.
            var tmp22 = value.skillInterval;
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            // Passing null instead of the member to StartSubItem means this sub-item is not tied
            // to an object instance in the writer.
            var token6 = ProtoWriter.StartSubItem(null, dest);
            WriteFloatInterval(tmp22, dest);
            ProtoWriter.EndSubItem(token6, dest);
            float val6 = value.accurracy;
            ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(val6, dest);
            float val7 = value.slowProjectileRate;
            ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(val7, dest);
            float val8 = value.interceptionRate;
            ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(val8, dest);
            float val9 = value.smashBackRate;
            ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(val9, dest);
            // A null skillSequence writes nothing. Each element gets its own field 11 header, the
            // unpacked layout that ReadBattleIAData reads with its do-while loop.
            var tmp28 = value.skillSequence;
            if (tmp28 != null)
                foreach (var tmp17 in tmp28)
                {
                    ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                    // Unlike the interval sub-items, the element itself is passed to StartSubItem.
                    var token7 = ProtoWriter.StartSubItem(tmp17, dest);
                    WriteSkillButtonModelData(tmp17, dest);
                    ProtoWriter.EndSubItem(token7, dest);
                }

            // defensiveSkillInterval follows the repeated field as field 12, using the same
            // sub-item layout as skillInterval.
            var tmp31 = value.defensiveSkillInterval;
            ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
            var token8 = ProtoWriter.StartSubItem(null, dest);
            WriteFloatInterval(tmp31, dest);
            ProtoWriter.EndSubItem(token8, dest);
        }

        /// <summary>
        /// Merges a BattleIAData message into value or a new instance and always returns non-null.
        /// Floats overwrite, both intervals merge into their current values, and skillSequence is
        /// appended to.
        /// </summary>
        private static global::TheWallData.Data.BattleIAData ReadBattleIAData(global::TheWallData.Data.BattleIAData value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (value == null)
                        {
                            var tmp63 = new global::TheWallData.Data.BattleIAData();
                            ProtoReader.NoteObject(tmp63, source);
                            value = tmp63;
                        }
                        // Fields 1 to 5 and 7 to 10 are plain 32-bit floats that overwrite the
                        // current member.
                        float val63 = source.ReadSingle();
                        value.offensive = val63;
                        break;
                    case 2:
                        if (value == null)
                        {
                            var tmp64 = new global::TheWallData.Data.BattleIAData();
                            ProtoReader.NoteObject(tmp64, source);
                            value = tmp64;
                        }
                        float val64 = source.ReadSingle();
                        value.defensive = val64;
                        break;
                    case 3:
                        if (value == null)
                        {
                            var tmp65 = new global::TheWallData.Data.BattleIAData();
                            ProtoReader.NoteObject(tmp65, source);
                            value = tmp65;
                        }
                        float val65 = source.ReadSingle();
                        value.buff = val65;
                        break;
                    case 4:
                        if (value == null)
                        {
                            var tmp66 = new global::TheWallData.Data.BattleIAData();
                            ProtoReader.NoteObject(tmp66, source);
                            value = tmp66;
                        }
                        float val66 = source.ReadSingle();
                        value.debuff = val66;
                        break;
                    case 5:
                        if (value == null)
                        {
                            var tmp67 = new global::TheWallData.Data.BattleIAData();
                            ProtoReader.NoteObject(tmp67, source);
                            value = tmp67;
                        }
                        float val67 = source.ReadSingle();
                        value.recovery = val67;
                        break;
                    case 6:
                        if (value == null)
                        {
                            var tmp68 = new global::TheWallData.Data.BattleIAData();
                            ProtoReader.NoteObject(tmp68, source);
                            value = tmp68;
                        }
                        // The current interval is passed to ReadFloatInterval so it can merge into
                        // it, and the result is assigned back unconditionally.
                        var tmp69 = value.skillInterval;
                        var token24 = ProtoReader.StartSubItem(source);
                        var val68 = ReadFloatInterval(tmp69, source);
                        ProtoReader.EndSubItem(token24, source);
                        var tmp71 = val68;
                        value.skillInterval = tmp71;
                        break;
                    case 7:
                        if (value == null)
                        {
                            var tmp70 = new global::TheWallData.Data.BattleIAData();
                            ProtoReader.NoteObject(tmp70, source);
                            value = tmp70;
                        }
                        float val69 = source.ReadSingle();
                        value.accurracy = val69;
                        break;
                    case 8:
                        if (value == null)
                        {
                            var tmp80 = new global::TheWallData.Data.BattleIAData();
                            ProtoReader.NoteObject(tmp80, source);
                            value = tmp80;
                        }
                        float val70 = source.ReadSingle();
                        value.slowProjectileRate = val70;
                        break;
                    case 9:
                        if (value == null)
                        {
                            var tmp72 = new global::TheWallData.Data.BattleIAData();
                            ProtoReader.NoteObject(tmp72, source);
                            value = tmp72;
                        }
                        float val71 = source.ReadSingle();
                        value.interceptionRate = val71;
                        break;
                    case 10:
                        if (value == null)
                        {
                            var tmp73 = new global::TheWallData.Data.BattleIAData();
                            ProtoReader.NoteObject(tmp73, source);
                            value = tmp73;
                        }
                        float val72 = source.ReadSingle();
                        value.smashBackRate = val72;
                        break;
                    case 11:
                        if (value == null)
                        {
                            var tmp74 = new global::TheWallData.Data.BattleIAData();
                            ProtoReader.NoteObject(tmp74, source);
                            value = tmp74;
                        }
                        // Repeated field 11: SkillButtonModelData elements are appended to the
                        // existing list, or to a new list when skillSequence is null.
                        var tmp75 = value.skillSequence;
                        if (tmp75 == null)
                            tmp75 = new global::System.Collections.Generic.List<global::TheWallData.Data.SkillButtonModelData>();
                        // Records field 11 so only consecutive entries are read here; any other
                        // header goes back to the outer switch.
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            var token25 = ProtoReader.StartSubItem(source);
                            // Each element is read into a fresh object rather than merged into an
                            // existing one.
                            var val73 = ReadSkillButtonModelData(null, source);
                            ProtoReader.EndSubItem(token25, source);
                            tmp75.Add(val73);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        // A list that was appended to in place is not reassigned; only a newly
                        // created list is stored on value.
                        var tmp77 = tmp75 == value.skillSequence ? null : tmp75;
                        if (tmp77 != null)
                            value.skillSequence = tmp77;
                        break;
                    case 12:
                        if (value == null)
                        {
                            var tmp76 = new global::TheWallData.Data.BattleIAData();
                            ProtoReader.NoteObject(tmp76, source);
                            value = tmp76;
                        }
                        // Same interval merge as field 6, applied to defensiveSkillInterval.
                        var tmp81 = value.defensiveSkillInterval;
                        var token26 = ProtoReader.StartSubItem(source);
                        var val77 = ReadFloatInterval(tmp81, source);
                        ProtoReader.EndSubItem(token26, source);
                        var tmp79 = val77;
                        value.defensiveSkillInterval = tmp79;
                        break;
                    // An unknown field creates the object if needed and is then skipped whole.
                    default:
                        if (value == null)
                        {
                            var tmp78 = new global::TheWallData.Data.BattleIAData();
                            ProtoReader.NoteObject(tmp78, source);
                            value = tmp78;
                        }

                        source.SkipField();
                        break;
                }
            // Covers a message with no fields, so the caller still receives an instance.
            if (value == null)
            {
                var tmp79 = new global::TheWallData.Data.BattleIAData();
                ProtoReader.NoteObject(tmp79, source);
                value = tmp79;
            }

            return value;
        }
        /// <summary>
        /// Writes a BattleItemData message: the five strings and cost are written only when
        /// non-null, while maxQuantity and visibleToPlayer are always written.
        /// </summary>
        private static void WriteBattleItemData(global::TheWallData.Data.BattleItemData value, ProtoBuf.ProtoWriter dest)
        {
            var type = typeof(global::TheWallData.Data.BattleItemData);
            // Rejects any subtype of BattleItemData, so only the exact type uses this layout.
            if ((object)value.GetType() != type)
            {
                ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.BattleItemData), value.GetType());
            }

            // A null string is omitted entirely; reading such a message leaves the target member
            // untouched, not set to null.
            string text = value.name;
            if (text != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(text, dest);
            }

            string text2 = value.iconTextureName;
            if (text2 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(text2, dest);
            }

            // cost is written through the general GameData writer as a nested message;
            // ReadBattleItemData reads it back through ReadGameData and converts it to
            // CraftingCostData.
            var tmp61 = value.cost;
            if (tmp61 != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // Here the member is passed to StartSubItem, and the token is closed by EndSubItem
                // after the nested write.
                var token2 = ProtoWriter.StartSubItem(tmp61, dest);
                WriteGameData(tmp61, dest);
                ProtoWriter.EndSubItem(token2, dest);
            }

            string text3 = value.actionScript;
            if (text3 != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(text3, dest);
            }

            string text4 = value.prefabName;
            if (text4 != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(text4, dest);
            }

            // maxQuantity is a varint; by the protobuf encoding a negative int32 takes ten bytes,
            // while small positive values such as 5 take one.
            int val17 = value.maxQuantity;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val17, dest);
            string text5 = value.description;
            if (text5 != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                ProtoWriter.WriteString(text5, dest);
            }

            // visibleToPlayer is written as a varint even when false.
            bool val18 = value.visibleToPlayer;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val18, dest);
        }

        /// <summary>
        /// Merges a BattleItemData message into value or a new instance and always returns
        /// non-null; strings and cost overwrite only when the read result is non-null.
        /// </summary>
        private static global::TheWallData.Data.BattleItemData ReadBattleItemData(global::TheWallData.Data.BattleItemData value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (value == null)
                        {
                            var tmp25 = new global::TheWallData.Data.BattleItemData();
                            ProtoReader.NoteObject(tmp25, source);
                            value = tmp25;
                        }
                        // A string overwrites name only when non-null; the same rule applies to
                        // fields 2, 4, 5 and 7.
                        string text6 = source.ReadString();
                        if (text6 != null)
                            value.name = text6;
                        break;
                    case 2:
                        if (value == null)
                        {
                            var tmp26 = new global::TheWallData.Data.BattleItemData();
                            ProtoReader.NoteObject(tmp26, source);
                            value = tmp26;
                        }
                        string text7 = source.ReadString();
                        if (text7 != null)
                            value.iconTextureName = text7;
                        break;
                    case 3:
                        if (value == null)
                        {
                            var tmp27 = new global::TheWallData.Data.BattleItemData();
                            ProtoReader.NoteObject(tmp27, source);
                            value = tmp27;
                        }
                        // The current cost is passed to ReadGameData so it can merge into it.
                        var tmp28 = value.cost;
                        var token8 = ProtoReader.StartSubItem(source);
                        var val28 = ReadGameData(tmp28, source);
                        ProtoReader.EndSubItem(token8, source);
                        // The result of the general reader is converted to CraftingCostData, and a
                        // null result keeps the existing cost.
                        var tmp30 = (global::TheWallData.Data.CraftingCostData)val28;
                        if (tmp30 != null)
                            value.cost = tmp30;
                        break;
                    case 4:
                        if (value == null)
                        {
                            var tmp29 = new global::TheWallData.Data.BattleItemData();
                            ProtoReader.NoteObject(tmp29, source);
                            value = tmp29;
                        }
                        string text10 = source.ReadString();
                        if (text10 != null)
                            value.actionScript = text10;
                        break;
                    case 5:
                        if (value == null)
                        {
                            var tmp36 = new global::TheWallData.Data.BattleItemData();
                            ProtoReader.NoteObject(tmp36, source);
                            value = tmp36;
                        }
                        string text11 = source.ReadString();
                        if (text11 != null)
                            value.prefabName = text11;
                        break;
                    case 6:
                        if (value == null)
                        {
                            var tmp31 = new global::TheWallData.Data.BattleItemData();
                            ProtoReader.NoteObject(tmp31, source);
                            value = tmp31;
                        }
                        // maxQuantity is read as a varint int32, matching the Variant header in
                        // WriteBattleItemData.
                        int val29 = source.ReadInt32();
                        value.maxQuantity = val29;
                        break;
                    case 7:
                        if (value == null)
                        {
                            var tmp32 = new global::TheWallData.Data.BattleItemData();
                            ProtoReader.NoteObject(tmp32, source);
                            value = tmp32;
                        }
                        string text13 = source.ReadString();
                        if (text13 != null)
                            value.description = text13;
                        break;
                    case 8:
                        if (value == null)
                        {
                            var tmp33 = new global::TheWallData.Data.BattleItemData();
                            ProtoReader.NoteObject(tmp33, source);
                            value = tmp33;
                        }
                        // visibleToPlayer is read as a varint boolean, matching field 8 in the
                        // writer.
                        bool val30 = source.ReadBoolean();
                        value.visibleToPlayer = val30;
                        break;
                    // Any other field number is skipped after ensuring the object exists.
                    default:
                        if (value == null)
                        {
                            var tmp34 = new global::TheWallData.Data.BattleItemData();
                            ProtoReader.NoteObject(tmp34, source);
                            value = tmp34;
                        }

                        source.SkipField();
                        break;
                }
            // A message with no fields still produces a new BattleItemData.
            if (value == null)
            {
                var tmp35 = new global::TheWallData.Data.BattleItemData();
                ProtoReader.NoteObject(tmp35, source);
                value = tmp35;
            }

            return value;
        }
        /// <summary>
        /// Writes a BattleModificatorData message: duration and delay are always written as Fixed32
        /// floats, while the nested effect and the four strings are written only when non-null.
        /// </summary>
        private static void WriteBattleModificatorData(global::TheWallData.Data.BattleModificatorData value, ProtoBuf.ProtoWriter dest)
        {
            var type = typeof(global::TheWallData.Data.BattleModificatorData);
            // Only the exact BattleModificatorData type is accepted; subtypes are rejected through
            // ThrowUnexpectedSubtype.
            if ((object)value.GetType() != type)
            {
                ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.BattleModificatorData), value.GetType());
            }

            // duration and delay are written even when zero, so they always appear as fields 1 and
            // 2.
            float val11 = value.duration;
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(val11, dest);
            float val12 = value.delay;
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(val12, dest);
            // A null effect omits field 3; otherwise it is written as a length-prefixed nested
            // SkillEffectData message.
            var tmp49 = value.effect;
            if (tmp49 != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // The effect instance is passed to StartSubItem, and its token must be closed
                // after WriteSkillEffectData finishes.
                var token4 = ProtoWriter.StartSubItem(tmp49, dest);
                WriteSkillEffectData(tmp49, dest);
                ProtoWriter.EndSubItem(token4, dest);
            }

            // Fields 4 to 8 are optional strings; each is written with a String header only when
            // the member is non-null.
            string text14 = value.effectDescription;
            if (text14 != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(text14, dest);
            }

            string text15 = value.onStartScript;
            if (text15 != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(text15, dest);
            }

            string text16 = value.onEndScript;
            if (text16 != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(text16, dest);
            }

            // canExecuteSkillScript is field 7 and effectScript is field 8; these numbers must
            // match whatever reader decodes this type.
            string text17 = value.canExecuteSkillScript;
            if (text17 != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                ProtoWriter.WriteString(text17, dest);
            }

            string text18 = value.effectScript;
            if (text18 != null)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                ProtoWriter.WriteString(text18, dest);
            }
        }
}
#pragma warning restore CS1591, CS0612, CS3021
