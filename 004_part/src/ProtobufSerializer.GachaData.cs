/*
 * Converts GachaData to and from the protocol buffers wire format through protobuf-net's
 * ProtoWriter and ProtoReader, as one part of the partial ProtobufSerializer type model.
 * WriteGachaData emits fields 1 to 30 in ascending order, handing each nested value to a sibling
 * Write method inside a length-prefixed sub-item. ReadGachaData walks field headers in whatever
 * order they arrive and sends each number to the matching member. Both methods must agree on the
 * field number and wire type of every member, so a number changed in only one of them breaks
 * reading back stored data. Reading fills an instance passed in, or builds one on first use, and
 * never returns null.
 */
using ProtoBuf;
using GameScripts;
using SolvaRexData;
using TheWallData.Data;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the members of a as consecutive fields into b. The enclosing framing belongs to the
    /// caller, so a nested call must sit between StartSubItem and EndSubItem, as the loops below do
    /// for child types. a must be non-null, because the first step calls a.GetType().
    /// </summary>
    private static void WriteGachaData(GachaData a, global::ProtoBuf.ProtoWriter b)
    {
        // Only the exact GachaData type is accepted, and protobuf-net throws for a derived
        // instance. This method writes only the members declared on GachaData.
        if(object.ReferenceEquals((object)a.GetType(), typeof(GachaData)) == false) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GachaData), a.GetType());
        {
            // Strings are written only when non-null, so a null member leaves no bytes and the
            // reader keeps whatever the target already holds; an empty string is still written.
            // Field 1 with wire type String gives the header byte (1 << 3) | 2 = 10, followed by a
            // length varint and the UTF-8 bytes.
            string t = a.name;
            if(t != null)
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
                ProtoWriter.WriteString(t, b);
            }
            t = a.iconTextureName;
            if(t != null)
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
                ProtoWriter.WriteString(t, b);
            }
            t = a.prefabName;
            if(t != null)
            {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
                ProtoWriter.WriteString(t, b);
            }
            {
                // Repeated members use the unpacked layout: every element gets its own field-4
                // header and its own length-prefixed body. A null list and an empty list both
                // produce no bytes, so the reader cannot tell them apart. For example, two loots
                // give header, length, body, header, length, body.
                global::System.Collections.Generic.List<LootData> tmp = a.loots;
                if(tmp != null)
                {
                    // The List enumerator is a struct, disposed in finally as a foreach would do.
                    // It throws if the list is changed while the write is running.
                    global::System.Collections.Generic.List<LootData>.Enumerator en = tmp.GetEnumerator();
                    try
                    {
                        while (en.MoveNext())
                        {
                            LootData tmp2 = en.Current;
                            // The header goes out before StartSubItem so that the length prefix
                            // follows it directly.
                            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
                            // The token from StartSubItem must go back to EndSubItem after the
                            // child is written, so the writer can complete the element's length
                            // prefix. Here the element itself is passed as the instance.
                            global::ProtoBuf.SubItemToken st = ProtoWriter.StartSubItem((object)tmp2, b);
                            WriteLootData(tmp2, b);
                            ProtoWriter.EndSubItem(st, b);
                        }
                    }
                    finally
                    {
                        en.Dispose();
                    }
                }
            }
            {
                // A single nested message follows the same null rule as the strings. It is absent
                // when null, otherwise one length-delimited field 5 whose body WriteCostData
                // fills.
                CostData tmp3 = a.cost;
                if(tmp3 != null)
                {
                    ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.SubItemToken st = ProtoWriter.StartSubItem((object)tmp3, b);
                    WriteCostData(tmp3, b);
                    ProtoWriter.EndSubItem(st, b);
                }
            }
            {
                // Same unpacked layout as loots, under field 6, with each pack body written by
                // WriteGachaPackData.
                global::System.Collections.Generic.List<GachaPackData> tmp4 = a.packs;
                if(tmp4 != null)
                {
                    global::System.Collections.Generic.List<GachaPackData>.Enumerator en = tmp4.GetEnumerator();
                    try
                    {
                        while (en.MoveNext())
                        {
                            GachaPackData tmp5 = en.Current;
                            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
                            global::ProtoBuf.SubItemToken st = ProtoWriter.StartSubItem((object)tmp5, b);
                            WriteGachaPackData(tmp5, b);
                            ProtoWriter.EndSubItem(st, b);
                        }
                    }
                    finally
                    {
                        en.Dispose();
                    }
                }
            }
            t = a.shortDescription;
            if(t != null)
            {
                ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
                ProtoWriter.WriteString(t, b);
            }
            t = a.starRange;
            if(t != null)
            {
                ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
                ProtoWriter.WriteString(t, b);
            }
            {
                // Each pool reference goes through the shared WriteGameDataReference, which field
                // 22 also uses. The element's generic argument is not part of the bytes; the
                // reader restores it with a cast.
                global::System.Collections.Generic.List<GameDataReference<LootPoolData>> tmp6 = a.drawFromPool;
                if(tmp6 != null)
                {
                    global::System.Collections.Generic.List<GameDataReference<LootPoolData>>.Enumerator en = tmp6.GetEnumerator();
                    try
                    {
                        while (en.MoveNext())
                        {
                            GameDataReference<LootPoolData> tmp7 = en.Current;
                            ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, b);
                            global::ProtoBuf.SubItemToken st = ProtoWriter.StartSubItem((object)tmp7, b);
                            WriteGameDataReference(tmp7, b);
                            ProtoWriter.EndSubItem(st, b);
                        }
                    }
                    finally
                    {
                        en.Dispose();
                    }
                }
            }
            {
                // Value-type members have no null check and are always written, even when false or
                // zero, so every message carries fields 10, 17, 18, 21, 25 and 27. Field 10 as
                // Variant gives header (10 << 3) | 0 = 80, then one byte holding 0 or 1.
                bool tmp8 = a.isHidden;
                ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
                ProtoWriter.WriteBoolean(tmp8, b);
            }
            {
                // startDate and duration are nested messages, left out when null; each body is
                // written by its own sibling method.
                TimeData tmp9 = a.startDate;
                if(tmp9 != null)
                {
                    ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.SubItemToken st = ProtoWriter.StartSubItem((object)tmp9, b);
                    WriteTimeData(tmp9, b);
                    ProtoWriter.EndSubItem(st, b);
                }
            }
            {
                TimeLength tmp10 = a.duration;
                if(tmp10 != null)
                {
                    ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.SubItemToken st = ProtoWriter.StartSubItem((object)tmp10, b);
                    WriteTimeLength(tmp10, b);
                    ProtoWriter.EndSubItem(st, b);
                }
            }
            {
                // defaultAngle and defaultScale are written with no null check. StartSubItem
                // receives null instead of the value, so this sub-item is not handed to
                // protobuf-net as an instance.
                Vector3Data tmp11 = a.defaultAngle;
                ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.SubItemToken st = ProtoWriter.StartSubItem((object)null, b);
                WriteVector3Data(tmp11, b);
                ProtoWriter.EndSubItem(st, b);
            }
            {
                Vector3Data tmp12 = a.defaultScale;
                ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.SubItemToken st = ProtoWriter.StartSubItem((object)null, b);
                WriteVector3Data(tmp12, b);
                ProtoWriter.EndSubItem(st, b);
            }
            t = a.revealPrefab;
            if(t != null)
            {
                ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, b);
                ProtoWriter.WriteString(t, b);
            }
            // isForPlayerScript is written as a plain string like the other string members. From
            // field 16 up the header needs two varint bytes: (16 << 3) | 2 = 130 encodes as 0x82
            // 0x01.
            t = a.isForPlayerScript;
            if(t != null)
            {
                ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, b);
                ProtoWriter.WriteString(t, b);
            }
            {
                // Fixed32 stores the float as four little-endian bytes whatever its value. The
                // header is (17 << 3) | 5 = 141, encoded as 0x8D 0x01.
                float tmp13 = a.animDuration;
                ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Fixed32, b);
                ProtoWriter.WriteSingle(tmp13, b);
            }
            {
                bool tmp14 = a.ownCamera;
                ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, b);
                ProtoWriter.WriteBoolean(tmp14, b);
            }
            t = a.additionalPrefab;
            if(t != null)
            {
                ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, b);
                ProtoWriter.WriteString(t, b);
            }
            t = a.endPrefab;
            if(t != null)
            {
                ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, b);
                ProtoWriter.WriteString(t, b);
            }
            {
                // Int32 as Variant: prio = 5 gives header (21 << 3) | 0 = 168, encoded as 0xA8
                // 0x01, then the single byte 0x05. A negative value is sign-extended to 64 bits
                // and takes ten bytes.
                int tmp15 = a.prio;
                ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, b);
                ProtoWriter.WriteInt32(tmp15, b);
            }
            {
                // References under field 22 share the unpacked layout and the
                // WriteGameDataReference path used for field 9.
                global::System.Collections.Generic.List<GameDataReference<AdditionalPackageData>> tmp16 = a.requiredAdditionnalData;
                if(tmp16 != null)
                {
                    global::System.Collections.Generic.List<GameDataReference<AdditionalPackageData>>.Enumerator en = tmp16.GetEnumerator();
                    try
                    {
                        while (en.MoveNext())
                        {
                            GameDataReference<AdditionalPackageData> tmp17 = en.Current;
                            ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, b);
                            global::ProtoBuf.SubItemToken st = ProtoWriter.StartSubItem((object)tmp17, b);
                            WriteGameDataReference(tmp17, b);
                            ProtoWriter.EndSubItem(st, b);
                        }
                    }
                    finally
                    {
                        en.Dispose();
                    }
                }
            }
            t = a.atlasName;
            if(t != null)
            {
                ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, b);
                ProtoWriter.WriteString(t, b);
            }
            {
                // unlockLength reuses WriteTimeLength, as duration does, under field 24.
                TimeLength tmp18 = a.unlockLength;
                if(tmp18 != null)
                {
                    ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.SubItemToken st = ProtoWriter.StartSubItem((object)tmp18, b);
                    WriteTimeLength(tmp18, b);
                    ProtoWriter.EndSubItem(st, b);
                }
            }
            {
                // maxStock is always written, so a zero still costs three bytes: the two-byte
                // header (25 << 3) | 0 = 200, then 0x00.
                int tmp19 = a.maxStock;
                ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, b);
                ProtoWriter.WriteInt32(tmp19, b);
            }
            t = a.GetStartDateScript;
            if(t != null)
            {
                ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.String, b);
                ProtoWriter.WriteString(t, b);
            }
            {
                // numberOfCards is written the same way as maxStock, as an unconditional Int32
                // variant under field 27.
                int tmp20 = a.numberOfCards;
                ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, b);
                ProtoWriter.WriteInt32(tmp20, b);
            }
            {
                // Each element of drawFromPoolPonderate becomes one field-28 entry, with its body
                // written by WriteDrawFromPoolPonderate.
                global::System.Collections.Generic.List<DrawFromPoolPonderate> tmp21 = a.drawFromPoolPonderate;
                if(tmp21 != null)
                {
                    global::System.Collections.Generic.List<DrawFromPoolPonderate>.Enumerator en = tmp21.GetEnumerator();
                    try
                    {
                        while (en.MoveNext())
                        {
                            DrawFromPoolPonderate tmp22 = en.Current;
                            ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.String, b);
                            global::ProtoBuf.SubItemToken st = ProtoWriter.StartSubItem((object)tmp22, b);
                            WriteDrawFromPoolPonderate(tmp22, b);
                            ProtoWriter.EndSubItem(st, b);
                        }
                    }
                    finally
                    {
                        en.Dispose();
                    }
                }
            }
            {
                // numberOfCardsByLevel follows under field 29, each element written through
                // WriteNumberOfCardsData.
                global::System.Collections.Generic.List<NumberOfCardsData> tmp23 = a.numberOfCardsByLevel;
                if(tmp23 != null)
                {
                    global::System.Collections.Generic.List<NumberOfCardsData>.Enumerator en = tmp23.GetEnumerator();
                    try
                    {
                        while (en.MoveNext())
                        {
                            NumberOfCardsData tmp24 = en.Current;
                            ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.String, b);
                            global::ProtoBuf.SubItemToken st = ProtoWriter.StartSubItem((object)tmp24, b);
                            WriteNumberOfCardsData(tmp24, b);
                            ProtoWriter.EndSubItem(st, b);
                        }
                    }
                    finally
                    {
                        en.Dispose();
                    }
                }
            }
            // Field 30 is the last one written. ReadGachaData recognises the numbers 1 through 30
            // and skips any other.
            t = a.OnTimerExpiredScript;
            if(t != null)
            {
                ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.String, b);
                ProtoWriter.WriteString(t, b);
            }
        }
    }
    /// <summary>
    /// Reads fields until the current message or sub-item ends and stores them into a. If a is
    /// null, a fresh GachaData is made and registered on the first field, or after the loop when no
    /// field arrives, so the result is never null. Members whose fields are absent from the stream
    /// keep their current values, so passing an existing instance lays the stream's values over it.
    /// </summary>
    private static GachaData ReadGachaData(GachaData a, global::ProtoBuf.ProtoReader b)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends the
        // loop. Fields may arrive in any order, and the same number may occur more than once.
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            string t;
            if (fieldNumber == 1)
            {
                // Each branch builds the target lazily and calls NoteObject at once, recording the
                // new instance with the reader before any of its members are read.
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                t = b.ReadString();
                // A null from ReadString keeps the existing value. A later field 1 overwrites an
                // earlier one, so the last occurrence wins.
                if(t != null) a.name = t;
            }
            else if (fieldNumber == 2)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                t = b.ReadString();
                if(t != null) a.iconTextureName = t;
            }
            else if (fieldNumber == 3)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                t = b.ReadString();
                if(t != null) a.prefabName = t;
            }
            else if (fieldNumber == 4)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                // Repeated fields append to the current list instead of replacing it. Example: if
                // a.loots already holds 2 items and the stream has 3 field-4 entries, the list
                // ends with 5. orig keeps the old reference so the code can tell afterwards
                // whether a new list has to be assigned.
                global::System.Collections.Generic.List<LootData> oldTmp = a.loots;
                global::System.Collections.Generic.List<LootData> orig = oldTmp;
                if (oldTmp == null)
                {
                    oldTmp = new global::System.Collections.Generic.List<LootData>();
                }
                // The field number is captured so that TryReadFieldHeader consumes the next header
                // only when it repeats this number. Any other header is left for the outer loop.
                int number = b.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken st = ProtoReader.StartSubItem(b);
                    // Each element starts from null, so ReadLootData builds a new LootData rather
                    // than reading into one already in the list.
                    LootData tmp2 = ReadLootData(null, b);
                    ProtoReader.EndSubItem(st, b);
                    oldTmp.Add(tmp2);
                } while (b.TryReadFieldHeader(number));
                // A list that already existed was filled in place and needs no setter call; only a
                // list created here is assigned to a.loots. A field-4 entry that arrives later,
                // after other fields, re-enters this branch and appends to that same list.
                orig = object.ReferenceEquals((object)orig, oldTmp) ? null : oldTmp;
                if (orig != null)
                {
                    a.loots = orig;
                }
            }
            else if (fieldNumber == 5)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                // The current cost is handed to ReadCostData as the instance to read into. The
                // result is stored only when non-null, so a null result keeps the old cost.
                CostData tmp2 = a.cost;
                global::ProtoBuf.SubItemToken st = ProtoReader.StartSubItem(b);
                CostData tmp3 = ReadCostData(tmp2, b);
                ProtoReader.EndSubItem(st, b);
                CostData t2 = tmp3;
                if(t2 != null) a.cost = t2;
            }
            else if (fieldNumber == 6)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                // packs follows the same append-or-create rule as loots, with one new
                // GachaPackData per field-6 entry.
                global::System.Collections.Generic.List<GachaPackData> oldTmp = a.packs;
                global::System.Collections.Generic.List<GachaPackData> orig = oldTmp;
                if (oldTmp == null)
                {
                    oldTmp = new global::System.Collections.Generic.List<GachaPackData>();
                }
                int number = b.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken st = ProtoReader.StartSubItem(b);
                    GachaPackData tmp2 = ReadGachaPackData(null, b);
                    ProtoReader.EndSubItem(st, b);
                    oldTmp.Add(tmp2);
                } while (b.TryReadFieldHeader(number));
                orig = object.ReferenceEquals((object)orig, oldTmp) ? null : oldTmp;
                if (orig != null)
                {
                    a.packs = orig;
                }
            }
            else if (fieldNumber == 7)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                t = b.ReadString();
                if(t != null) a.shortDescription = t;
            }
            else if (fieldNumber == 8)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                t = b.ReadString();
                if(t != null) a.starRange = t;
            }
            else if (fieldNumber == 9)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                // ReadGameDataReference is shared with field 22, so its result is cast to
                // GameDataReference<LootPoolData>. An object of any other type makes the cast
                // throw InvalidCastException.
                global::System.Collections.Generic.List<GameDataReference<LootPoolData>> oldTmp = a.drawFromPool;
                global::System.Collections.Generic.List<GameDataReference<LootPoolData>> orig = oldTmp;
                if (oldTmp == null)
                {
                    oldTmp = new global::System.Collections.Generic.List<GameDataReference<LootPoolData>>();
                }
                int number = b.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken st = ProtoReader.StartSubItem(b);
                    GameDataReference<LootPoolData> tmp2 = (GameDataReference<LootPoolData>)ReadGameDataReference(null, b);
                    ProtoReader.EndSubItem(st, b);
                    oldTmp.Add(tmp2);
                } while (b.TryReadFieldHeader(number));
                orig = object.ReferenceEquals((object)orig, oldTmp) ? null : oldTmp;
                if (orig != null)
                {
                    a.drawFromPool = orig;
                }
            }
            else if (fieldNumber == 10)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                // Each occurrence overwrites value members outright. If field 10 is missing,
                // isHidden stays as it was.
                bool tmp2 = b.ReadBoolean();
                a.isHidden = tmp2;
            }
            else if (fieldNumber == 11)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                // startDate is passed in as the instance to read into, and the result replaces it
                // only if it is non-null.
                TimeData tmp2 = a.startDate;
                global::ProtoBuf.SubItemToken st = ProtoReader.StartSubItem(b);
                TimeData tmp3 = ReadTimeData(tmp2, b);
                ProtoReader.EndSubItem(st, b);
                TimeData t3 = tmp3;
                if(t3 != null) a.startDate = t3;
            }
            else if (fieldNumber == 12)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                // duration is handled like startDate: the existing TimeLength goes to
                // ReadTimeLength, and a null result is discarded.
                TimeLength tmp2 = a.duration;
                global::ProtoBuf.SubItemToken st = ProtoReader.StartSubItem(b);
                TimeLength tmp3 = ReadTimeLength(tmp2, b);
                ProtoReader.EndSubItem(st, b);
                TimeLength tl = tmp3;
                if(tl != null) a.duration = tl;
            }
            else if (fieldNumber == 13)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                // Unlike the other nested members, the result of ReadVector3Data is assigned with
                // no null test.
                Vector3Data tmp2 = a.defaultAngle;
                global::ProtoBuf.SubItemToken st = ProtoReader.StartSubItem(b);
                Vector3Data tmp3 = ReadVector3Data(tmp2, b);
                ProtoReader.EndSubItem(st, b);
                Vector3Data t4 = tmp3;
                a.defaultAngle = t4;
            }
            else if (fieldNumber == 14)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                Vector3Data tmp2 = a.defaultScale;
                global::ProtoBuf.SubItemToken st = ProtoReader.StartSubItem(b);
                Vector3Data tmp3 = ReadVector3Data(tmp2, b);
                ProtoReader.EndSubItem(st, b);
                Vector3Data t5 = tmp3;
                a.defaultScale = t5;
            }
            else if (fieldNumber == 15)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                t = b.ReadString();
                if(t != null) a.revealPrefab = t;
            }
            else if (fieldNumber == 16)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                t = b.ReadString();
                if(t != null) a.isForPlayerScript = t;
            }
            else if (fieldNumber == 17)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                // ReadSingle expects the Fixed32 layout that WriteGachaData uses for field 17.
                float tmp2 = b.ReadSingle();
                a.animDuration = tmp2;
            }
            else if (fieldNumber == 18)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                bool tmp2 = b.ReadBoolean();
                a.ownCamera = tmp2;
            }
            else if (fieldNumber == 19)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                t = b.ReadString();
                if(t != null) a.additionalPrefab = t;
            }
            else if (fieldNumber == 20)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                t = b.ReadString();
                if(t != null) a.endPrefab = t;
            }
            else if (fieldNumber == 21)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                // ReadInt32 keeps the low 32 bits of the varint, which turns a ten-byte negative
                // encoding back into the value that WriteInt32 wrote.
                int tmp2 = b.ReadInt32();
                a.prio = tmp2;
            }
            else if (fieldNumber == 22)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                global::System.Collections.Generic.List<GameDataReference<AdditionalPackageData>> oldTmp = a.requiredAdditionnalData;
                global::System.Collections.Generic.List<GameDataReference<AdditionalPackageData>> orig = oldTmp;
                if (oldTmp == null)
                {
                    oldTmp = new global::System.Collections.Generic.List<GameDataReference<AdditionalPackageData>>();
                }
                int number = b.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken st = ProtoReader.StartSubItem(b);
                    // Same cast as for field 9, here to GameDataReference<AdditionalPackageData>.
                    GameDataReference<AdditionalPackageData> tmp2 = (GameDataReference<AdditionalPackageData>)ReadGameDataReference(null, b);
                    ProtoReader.EndSubItem(st, b);
                    oldTmp.Add(tmp2);
                } while (b.TryReadFieldHeader(number));
                orig = object.ReferenceEquals((object)orig, oldTmp) ? null : oldTmp;
                if (orig != null)
                {
                    a.requiredAdditionnalData = orig;
                }
            }
            else if (fieldNumber == 23)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                t = b.ReadString();
                if(t != null) a.atlasName = t;
            }
            else if (fieldNumber == 24)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                // unlockLength is read through ReadTimeLength in the same way as duration, and a
                // null result is discarded.
                TimeLength tmp2 = a.unlockLength;
                global::ProtoBuf.SubItemToken st = ProtoReader.StartSubItem(b);
                TimeLength tmp3 = ReadTimeLength(tmp2, b);
                ProtoReader.EndSubItem(st, b);
                TimeLength tl2 = tmp3;
                if(tl2 != null) a.unlockLength = tl2;
            }
            else if (fieldNumber == 25)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                int tmp2 = b.ReadInt32();
                a.maxStock = tmp2;
            }
            else if (fieldNumber == 26)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                t = b.ReadString();
                if(t != null) a.GetStartDateScript = t;
            }
            else if (fieldNumber == 27)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                // numberOfCards is overwritten by each field-27 occurrence; it is a plain count,
                // separate from the per-level list in field 29.
                int tmp2 = b.ReadInt32();
                a.numberOfCards = tmp2;
            }
            else if (fieldNumber == 28)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                // drawFromPoolPonderate uses the same append-or-create pattern as loots, with one
                // new element per field-28 entry.
                global::System.Collections.Generic.List<DrawFromPoolPonderate> oldTmp = a.drawFromPoolPonderate;
                global::System.Collections.Generic.List<DrawFromPoolPonderate> orig = oldTmp;
                if (oldTmp == null)
                {
                    oldTmp = new global::System.Collections.Generic.List<DrawFromPoolPonderate>();
                }
                int number = b.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken st = ProtoReader.StartSubItem(b);
                    DrawFromPoolPonderate tmp2 = ReadDrawFromPoolPonderate(null, b);
                    ProtoReader.EndSubItem(st, b);
                    oldTmp.Add(tmp2);
                } while (b.TryReadFieldHeader(number));
                orig = object.ReferenceEquals((object)orig, oldTmp) ? null : oldTmp;
                if (orig != null)
                {
                    a.drawFromPoolPonderate = orig;
                }
            }
            else if (fieldNumber == 29)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                // numberOfCardsByLevel uses the same pattern under field 29, so entries read here
                // add to any list already on the instance.
                global::System.Collections.Generic.List<NumberOfCardsData> oldTmp = a.numberOfCardsByLevel;
                global::System.Collections.Generic.List<NumberOfCardsData> orig = oldTmp;
                if (oldTmp == null)
                {
                    oldTmp = new global::System.Collections.Generic.List<NumberOfCardsData>();
                }
                int number = b.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken st = ProtoReader.StartSubItem(b);
                    NumberOfCardsData tmp2 = ReadNumberOfCardsData(null, b);
                    ProtoReader.EndSubItem(st, b);
                    oldTmp.Add(tmp2);
                } while (b.TryReadFieldHeader(number));
                orig = object.ReferenceEquals((object)orig, oldTmp) ? null : oldTmp;
                if (orig != null)
                {
                    a.numberOfCardsByLevel = orig;
                }
            }
            else if (fieldNumber == 30)
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                t = b.ReadString();
                if(t != null) a.OnTimerExpiredScript = t;
            }
            else
            {
                if (a == null)
                {
                    GachaData tmp = new GachaData();
                    ProtoReader.NoteObject((object)tmp, b);
                    a = tmp;
                }
                // An unknown field number still creates the instance. SkipField then discards the
                // value according to its wire type, so a field this method does not know does not
                // stop the read.
                b.SkipField();
            }
        }
        // a is still null here only when the message had no fields at all, for example a
        // zero-length sub-item. An empty registered instance is returned instead of null.
        if (a == null)
        {
            GachaData tmp = new GachaData();
            ProtoReader.NoteObject((object)tmp, b);
            a = tmp;
        }
        return a;
    }
}
