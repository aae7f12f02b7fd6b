/*
 * Converts several game data types to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader. Each Write method emits a field header with a fixed tag and then
 * the value. Null strings and references are skipped, and value-type fields are always written.
 * Nested objects sit between StartSubItem and EndSubItem so they become length-delimited blocks.
 * Each Read method loops over field headers, creates and registers its target object the first
 * time a field arrives (or merges into one it was given), skips unknown tags, and always returns a
 * non-null instance. CurrencyPackData carries its CoinPackData subtype under tag 100.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes title, description and image under tags 1, 2 and 3 in that order. A null string emits
    /// no bytes at all, so on reading, that property keeps whatever value the target object already
    /// had.
    /// </summary>
    private static void WriteShareStoryData(TheWallData.Data.ShareStoryData value, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted. A subclass instance would have any extra members
        // silently dropped here, so it throws through ThrowUnexpectedSubtype instead.
        if (value.GetType() != typeof (TheWallData.Data.ShareStoryData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (TheWallData.Data.ShareStoryData), value.GetType());
        string title = value.title;
        if (title != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(title, writer);
        }
        string description = value.description;
        if (description != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(description, writer);
        }
        string image = value.image;
        if (image != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(image, writer);
        }
    }
    /// <summary>
    /// Fills the given instance, or a new one if null is passed, so the same method serves both
    /// fresh reads and merges. The loop ends once ReadFieldHeader returns zero or less, which marks
    /// the end of the current message or sub-item.
    /// </summary>
    private static TheWallData.Data.ShareStoryData ReadShareStoryData(TheWallData.Data.ShareStoryData value, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1) {
                // The object is created lazily on the first field. NoteObject records the new
                // instance with the reader before it is filled.
                if ((object) value == null) {
                    TheWallData.Data.ShareStoryData created = new TheWallData.Data.ShareStoryData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                string text = reader.ReadString();
                // Only a non-null result overwrites the property. When merging into an existing
                // object, this means an earlier title survives unless the stream supplies a new
                // one.
                if (text != null) value.title = text;
                continue;
            }
            if (fieldNumber == 2) {
                if ((object) value == null) {
                    TheWallData.Data.ShareStoryData created = new TheWallData.Data.ShareStoryData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                string text = reader.ReadString();
                if (text != null) value.description = text;
                continue;
            }
            if (fieldNumber == 3) {
                if ((object) value == null) {
                    TheWallData.Data.ShareStoryData created = new TheWallData.Data.ShareStoryData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                string text = reader.ReadString();
                if (text != null) value.image = text;
                continue;
            }
            // An unrecognised tag still forces creation of the object. SkipField then discards the
            // payload according to its wire type, so the fields after it are still read in line.
            if ((object) value == null) {
                TheWallData.Data.ShareStoryData created = new TheWallData.Data.ShareStoryData();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            reader.SkipField();
        }
        // A message with no fields at all, for example an empty sub-item, still produces a fresh
        // instance. Callers therefore never receive null from this method.
        if ((object) value == null) {
            TheWallData.Data.ShareStoryData created = new TheWallData.Data.ShareStoryData();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// CoinPackData has no fields of its own to write; only the exact-type check runs. Its
    /// inherited members are written by WriteCurrencyPackData after the tag 100 block that wraps
    /// this call.
    /// </summary>
    private static void WriteCoinPackData(TheWallData.Data.CoinPackData value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof (TheWallData.Data.CoinPackData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (TheWallData.Data.CoinPackData), value.GetType());
    }
    /// <summary>
    /// Every field is skipped; this method only guarantees that an instance exists.
    /// ReadCurrencyPackData calls it on the tag 100 block, which WriteCoinPackData leaves empty.
    /// </summary>
    private static TheWallData.Data.CoinPackData ReadCoinPackData(TheWallData.Data.CoinPackData value, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if ((object) value == null) {
                TheWallData.Data.CoinPackData created = new TheWallData.Data.CoinPackData();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            reader.SkipField();
        }
        if ((object) value == null) {
            TheWallData.Data.CoinPackData created = new TheWallData.Data.CoinPackData();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// The subtype block, if any, is written first, followed by the base fields under tags 1 to 8
    /// and 10 to 13. Tag 9 is never written. The token variable is reused for every nested
    /// sub-item.
    /// </summary>
    private static void WriteCurrencyPackData(TheWallData.Data.CurrencyPackData value, ProtoBuf.ProtoWriter writer) {
        ProtoBuf.SubItemToken token;
        // For a CoinPackData, tag 100 is written as a length-delimited sub-item holding whatever
        // WriteCoinPackData emits, which is nothing. The tag itself is what tells the reader to
        // build the subclass. This sub-item passes null as the instance to StartSubItem.
        if (value is TheWallData.Data.CoinPackData) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            WriteCoinPackData((TheWallData.Data.CoinPackData) value, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        } else {
            // Any other subclass of CurrencyPackData has no tag assigned, so it throws rather than
            // being written as the base type.
            if (value.GetType() != typeof (TheWallData.Data.CurrencyPackData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (TheWallData.Data.CurrencyPackData), value.GetType());
        }
        string name = value.name;
        if (name != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        // Each nested reference follows one pattern. A WireType.String header is written,
        // StartSubItem returns a token, the nested writer runs, and EndSubItem closes the block
        // with that same token. The calls must stay paired and correctly nested.
        TheWallData.Data.LootData itemList = value.itemList;
        if ((object) itemList != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(itemList, writer);
            WriteLootData(itemList, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        TheWallData.Data.CostData cost = value.cost;
        if ((object) cost != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(cost, writer);
            WriteCostData(cost, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        string imageTexture = value.imageTexture;
        if (imageTexture != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(imageTexture, writer);
        }
        string previewPrefabName = value.previewPrefabName;
        if (previewPrefabName != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(previewPrefabName, writer);
        }
        GameScripts.RefillCurrencyData refill = value.refill;
        if ((object) refill != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(refill, writer);
            WriteRefillCurrencyData(refill, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        string cardInterfaceReference = value.cardInterfaceReference;
        if (cardInterfaceReference != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(cardInterfaceReference, writer);
        }
        string extraReference = value.extraReference;
        if (extraReference != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(extraReference, writer);
        }
        // Tag 10 follows tag 8 here; no field is written under tag 9.
        TheWallData.Data.TimeData startDate = value.startDate;
        if ((object) startDate != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(startDate, writer);
            WriteTimeData(startDate, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        TheWallData.Data.TimeLength duration = value.duration;
        if ((object) duration != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(duration, writer);
            WriteTimeLength(duration, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        string isDataForPlayerScript = value.IsDataForPlayerScript;
        if (isDataForPlayerScript != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(isDataForPlayerScript, writer);
        }
        // prio is an int, so it is always written, even when it is 0. A prio of 0 costs two bytes:
        // the header (13 << 3 | 0 = 104) and a zero varint.
        int prio = value.prio;
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(prio, writer);
    }
    /// <summary>
    /// Reads the base fields and the tag 100 subtype block. For each nested reference, the current
    /// property value is handed to the nested reader so it can merge into it. The property is
    /// replaced only when the result is non-null.
    /// </summary>
    private static TheWallData.Data.CurrencyPackData ReadCurrencyPackData(TheWallData.Data.CurrencyPackData value, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1) {
                if ((object) value == null) {
                    TheWallData.Data.CurrencyPackData created = new TheWallData.Data.CurrencyPackData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                string text = reader.ReadString();
                if (text != null) value.name = text;
                continue;
            }
            if (fieldNumber == 2) {
                if ((object) value == null) {
                    TheWallData.Data.CurrencyPackData created = new TheWallData.Data.CurrencyPackData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // Passing the existing itemList lets ReadLootData update that object in place. The
                // Start/EndSubItem pair confines the nested reader to this field's
                // length-delimited bytes.
                TheWallData.Data.LootData current = value.itemList;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                TheWallData.Data.LootData read = ReadLootData(current, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                TheWallData.Data.LootData result = read;
                if ((object) result != null) value.itemList = result;
                continue;
            }
            if (fieldNumber == 3) {
                if ((object) value == null) {
                    TheWallData.Data.CurrencyPackData created = new TheWallData.Data.CurrencyPackData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                TheWallData.Data.CostData current = value.cost;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                TheWallData.Data.CostData read = ReadCostData(current, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                TheWallData.Data.CostData result = read;
                if ((object) result != null) value.cost = result;
                continue;
            }
            if (fieldNumber == 4) {
                if ((object) value == null) {
                    TheWallData.Data.CurrencyPackData created = new TheWallData.Data.CurrencyPackData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                string text = reader.ReadString();
                if (text != null) value.imageTexture = text;
                continue;
            }
            if (fieldNumber == 5) {
                if ((object) value == null) {
                    TheWallData.Data.CurrencyPackData created = new TheWallData.Data.CurrencyPackData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                string text = reader.ReadString();
                if (text != null) value.previewPrefabName = text;
                continue;
            }
            if (fieldNumber == 6) {
                if ((object) value == null) {
                    TheWallData.Data.CurrencyPackData created = new TheWallData.Data.CurrencyPackData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                GameScripts.RefillCurrencyData current = value.refill;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                GameScripts.RefillCurrencyData read = ReadRefillCurrencyData(current, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                GameScripts.RefillCurrencyData result = read;
                if ((object) result != null) value.refill = result;
                continue;
            }
            if (fieldNumber == 7) {
                if ((object) value == null) {
                    TheWallData.Data.CurrencyPackData created = new TheWallData.Data.CurrencyPackData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                string text = reader.ReadString();
                if (text != null) value.cardInterfaceReference = text;
                continue;
            }
            if (fieldNumber == 8) {
                if ((object) value == null) {
                    TheWallData.Data.CurrencyPackData created = new TheWallData.Data.CurrencyPackData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                string text = reader.ReadString();
                if (text != null) value.extraReference = text;
                continue;
            }
            if (fieldNumber == 10) {
                if ((object) value == null) {
                    TheWallData.Data.CurrencyPackData created = new TheWallData.Data.CurrencyPackData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                TheWallData.Data.TimeData current = value.startDate;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                TheWallData.Data.TimeData read = ReadTimeData(current, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                TheWallData.Data.TimeData result = read;
                if ((object) result != null) value.startDate = result;
                continue;
            }
            if (fieldNumber == 11) {
                if ((object) value == null) {
                    TheWallData.Data.CurrencyPackData created = new TheWallData.Data.CurrencyPackData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                TheWallData.Data.TimeLength current = value.duration;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                TheWallData.Data.TimeLength read = ReadTimeLength(current, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                TheWallData.Data.TimeLength result = read;
                if ((object) result != null) value.duration = result;
                continue;
            }
            if (fieldNumber == 12) {
                if ((object) value == null) {
                    TheWallData.Data.CurrencyPackData created = new TheWallData.Data.CurrencyPackData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                string text = reader.ReadString();
                if (text != null) value.IsDataForPlayerScript = text;
                continue;
            }
            if (fieldNumber == 13) {
                if ((object) value == null) {
                    TheWallData.Data.CurrencyPackData created = new TheWallData.Data.CurrencyPackData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // prio is assigned unconditionally, so if tag 13 appears more than once, the last
                // value read wins.
                int prio = reader.ReadInt32();
                value.prio = prio;
                continue;
            }
            // Tag 100 switches the object to CoinPackData. If a plain CurrencyPackData was already
            // built from earlier fields, a CoinPackData is created, recorded with NoteObject, and
            // Merge moves the existing data onto it so fields read before tag 100 are not lost. If
            // value is still null, the cast yields null and ReadCoinPackData creates the instance.
            // If value is already a CoinPackData, it is reused.
            if (fieldNumber == 100) {
                if ((object) value != null && !(value is TheWallData.Data.CoinPackData)) {
                    TheWallData.Data.CoinPackData created = new TheWallData.Data.CoinPackData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = (TheWallData.Data.CurrencyPackData) ProtoBuf.ProtoReader.Merge(reader, value, created);
                }
                TheWallData.Data.CoinPackData current = (TheWallData.Data.CoinPackData) value;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                TheWallData.Data.CoinPackData read = ReadCoinPackData(current, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // value now refers to the CoinPackData returned, so any base fields that follow
                // tag 100 are written onto the subclass instance.
                value = read;
                continue;
            }
            if ((object) value == null) {
                TheWallData.Data.CurrencyPackData created = new TheWallData.Data.CurrencyPackData();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            reader.SkipField();
        }
        // The method returns a new base instance when the stream held no fields, so the result is
        // never null.
        if ((object) value == null) {
            TheWallData.Data.CurrencyPackData created = new TheWallData.Data.CurrencyPackData();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes reward (tag 1), each entry of lines (tag 2, repeated), name (tag 3), then minStars
    /// and canCollectFinalReward (tags 4 and 5). The last two are always written because they are
    /// value types.
    /// </summary>
    private static void WriteCollectionGroupData(TheWallData.Data.CollectionGroupData value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof (TheWallData.Data.CollectionGroupData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (TheWallData.Data.CollectionGroupData), value.GetType());
        TheWallData.Data.RewardData reward = value.reward;
        ProtoBuf.SubItemToken token;
        if ((object) reward != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
            WriteRewardData(reward, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        List<TheWallData.Data.CollectionLineData> lines = value.lines;
        if (lines != null) {
            // Every element gets its own tag 2 header and sub-item, so the list is written as
            // repeated entries rather than one packed block. An empty list writes nothing, and so
            // does a null one, which means the reader cannot tell them apart. The finally block
            // disposes the enumerator even if a nested write throws.
            List<TheWallData.Data.CollectionLineData>.Enumerator enumerator = lines.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    TheWallData.Data.CollectionLineData line = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(line, writer);
                    // Elements are written through WriteGameData; ReadCollectionGroupData reads
                    // them back through ReadGameData and casts the result.
                    WriteGameData(line, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            } finally {
                enumerator.Dispose();
            }
        }
        string name = value.name;
        if (name != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        int minStars = value.minStars;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(minStars, writer);
        bool canCollectFinalReward = value.canCollectFinalReward;
        // The bool is always written, so false still produces a tag 5 header followed by a zero
        // varint.
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(canCollectFinalReward, writer);
    }
    private static TheWallData.Data.CollectionGroupData ReadCollectionGroupData(TheWallData.Data.CollectionGroupData value, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1) {
                if ((object) value == null) {
                    TheWallData.Data.CollectionGroupData created = new TheWallData.Data.CollectionGroupData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                TheWallData.Data.RewardData current = value.reward;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                TheWallData.Data.RewardData read = ReadRewardData(current, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                TheWallData.Data.RewardData result = read;
                if ((object) result != null) value.reward = result;
                continue;
            }
            if (fieldNumber == 2) {
                if ((object) value == null) {
                    TheWallData.Data.CollectionGroupData created = new TheWallData.Data.CollectionGroupData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // Reuses the existing lines list when there is one, so entries read now are
                // appended after its current items. Otherwise a new list is started.
                List<TheWallData.Data.CollectionLineData> list = value.lines;
                List<TheWallData.Data.CollectionLineData> original = list;
                if (list == null) list = new List<TheWallData.Data.CollectionLineData>();
                // The current tag is remembered so that TryReadFieldHeader consumes the next
                // header only when it repeats this tag. For a stream with tags 2, 2, 3, two items
                // are added and the outer loop then receives tag 3.
                int listField = reader.FieldNumber;
                do {
                    List<TheWallData.Data.CollectionLineData> target = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each element is read fresh, with null passed as the instance, and then cast
                    // to CollectionLineData. The cast throws if ReadGameData returns an object of
                    // an unrelated type.
                    TheWallData.Data.CollectionLineData item = (TheWallData.Data.CollectionLineData) ReadGameData(null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                } while (reader.TryReadFieldHeader(listField));
                // A list that was already on the object was filled in place and needs no
                // assignment, so only a newly created list is stored back. Tag 2 runs separated by
                // other fields therefore all append to the same list.
                original = ((object) original == (object) list) ? null : list;
                if (original != null) value.lines = original;
                continue;
            }
            if (fieldNumber == 3) {
                if ((object) value == null) {
                    TheWallData.Data.CollectionGroupData created = new TheWallData.Data.CollectionGroupData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                string text = reader.ReadString();
                if (text != null) value.name = text;
                continue;
            }
            if (fieldNumber == 4) {
                if ((object) value == null) {
                    TheWallData.Data.CollectionGroupData created = new TheWallData.Data.CollectionGroupData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // minStars is set unconditionally; a repeated tag 4 leaves the last value read.
                int minStars = reader.ReadInt32();
                value.minStars = minStars;
                continue;
            }
            if (fieldNumber == 5) {
                if ((object) value == null) {
                    TheWallData.Data.CollectionGroupData created = new TheWallData.Data.CollectionGroupData();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // Read as a varint boolean and assigned directly, mirroring the unconditional
                // write of tag 5.
                bool canCollectFinalReward = reader.ReadBoolean();
                value.canCollectFinalReward = canCollectFinalReward;
                continue;
            }
            if ((object) value == null) {
                TheWallData.Data.CollectionGroupData created = new TheWallData.Data.CollectionGroupData();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            reader.SkipField();
        }
        if ((object) value == null) {
            TheWallData.Data.CollectionGroupData created = new TheWallData.Data.CollectionGroupData();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes three single references under tags 1 to 3, two repeated reference lists under tags 4
    /// and 5, and customHuntAdvice under tag 6. Every field is null-checked, so an instance whose
    /// members are all null writes no bytes.
    /// </summary>
    private static void WriteCollectionItemData(TheWallData.Data.CollectionItemData value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof (TheWallData.Data.CollectionItemData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (TheWallData.Data.CollectionItemData), value.GetType());
        // All the generic reference fields go through WriteGameDataReference, each inside its own
        // length-delimited sub-item.
        SolvaRexData.GameDataReference<TheWallData.Data.HeroData> hero = value.hero;
        ProtoBuf.SubItemToken token;
        if ((object) hero != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(hero, writer);
            WriteGameDataReference(hero, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        SolvaRexData.GameDataReference<TheWallData.Data.BeastData> beast = value.beast;
        if ((object) beast != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(beast, writer);
            WriteGameDataReference(beast, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        SolvaRexData.GameDataReference<TheWallData.Data.LegionData> legion = value.legion;
        if ((object) legion != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(legion, writer);
            WriteGameDataReference(legion, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Each gacha reference gets its own tag 4 header in list order. A null or empty list emits
        // nothing, and the finally block disposes the enumerator even if a write throws.
        List<SolvaRexData.GameDataReference<TheWallData.Data.GachaData>> foundInGacha = value.foundInGacha;
        if (foundInGacha != null) {
            List<SolvaRexData.GameDataReference<TheWallData.Data.GachaData>>.Enumerator gachaEnumerator = foundInGacha.GetEnumerator();
            try {
                while (gachaEnumerator.MoveNext()) {
                    SolvaRexData.GameDataReference<TheWallData.Data.GachaData> gacha = gachaEnumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(gacha, writer);
                    WriteGameDataReference(gacha, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            } finally {
                gachaEnumerator.Dispose();
            }
        }
        // Same repeated layout as foundInGacha, but under tag 5, so entries from the two lists
        // stay distinguishable on the wire.
        List<SolvaRexData.GameDataReference<TheWallData.Data.CityData>> foundInCity = value.foundInCity;
        if (foundInCity != null) {
            List<SolvaRexData.GameDataReference<TheWallData.Data.CityData>>.Enumerator cityEnumerator = foundInCity.GetEnumerator();
            try {
                while (cityEnumerator.MoveNext()) {
                    SolvaRexData.GameDataReference<TheWallData.Data.CityData> city = cityEnumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(city, writer);
                    WriteGameDataReference(city, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            } finally {
                cityEnumerator.Dispose();
            }
        }
        // Written last; a null value is omitted entirely rather than written as an empty string.
        string customHuntAdvice = value.customHuntAdvice;
        if (customHuntAdvice != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(customHuntAdvice, writer);
        }
    }
}
