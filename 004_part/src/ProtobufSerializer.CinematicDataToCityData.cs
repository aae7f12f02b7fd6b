/*
 * Converts cinematic, cinematic-sequence, citizen and city definitions to and from the protobuf
 * wire format, using one hand-written Write/Read pair per type on the shared ProtobufSerializer
 * model. Each writer first rejects subclasses of its exact type, then emits the fields it has in
 * ascending field-number order, and wraps every nested object in a length-prefixed sub-item before
 * handing it to that object's own writer. Each reader loops over field headers until its message
 * ends, creates the target object on the first field it sees (or at the end if there are none),
 * and routes each field to the matching nested reader or skips it. The pairs call each other: a
 * sequence holds cinematics, a cinematic holds actions, and city and citizen data call the visual,
 * definition, loot, time-length, vector and game-data-reference serializers. Every nested
 * StartSubItem must be paired with its EndSubItem before the next field is touched, or the length
 * prefixes and reader positions go out of step.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    #region TheWallData.Data.CinematicData
        /// <summary>
        /// Writes every entry of value.actions as a repeated field 1, each one a length-delimited
        /// sub-message produced by WriteCinematicActionData. Nothing else of CinematicData is
        /// serialized, so a cinematic with a null or empty action list produces a zero-length
        /// message body.
        /// </summary>
        private static void WriteCinematicData(TheWallData.Data.CinematicData value, ProtoWriter writer)
        {
            // Only the exact CinematicData type is accepted; an instance of a derived class goes
            // to ThrowUnexpectedSubtype instead of being written with its extra members silently
            // dropped.
            if ((object)value.GetType() != (object)typeof(TheWallData.Data.CinematicData))
                TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.CinematicData), value.GetType());
            List<TheWallData.Data.CinematicActionData> actions = value.actions;
            // A null list writes nothing at all, and so does an empty list, so a reader can't tell
            // them apart: both come back as whatever list the target object already had.
            if (actions == null)
                return;
            List<TheWallData.Data.CinematicActionData> list = actions;
            // The struct enumerator is disposed in the finally block, so an exception thrown while
            // writing an action still ends the enumeration; adding to or removing from the list
            // while it is being written makes MoveNext throw.
            List<TheWallData.Data.CinematicActionData>.Enumerator enumerator = list.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    TheWallData.Data.CinematicActionData action = enumerator.Current;
                    // Field 1 with the String wire type marks a length-delimited entry; the same
                    // header is written again for every action, which is how protobuf encodes a
                    // repeated field.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // StartSubItem reserves the length prefix for this entry and EndSubItem fills
                    // it in after WriteCinematicActionData returns, so the two calls must stay
                    // paired around the nested write. Each action is dereferenced by the nested
                    // writer's type check, so list entries are expected to be non-null.
                    SubItemToken token = ProtoWriter.StartSubItem((object) action, writer);
                    ProtobufSerializer.WriteCinematicActionData(action, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }

        /// <summary>
        /// Reads a CinematicData message and merges it into value: when value is non-null its
        /// existing action list is appended to, and when it is null a new instance is created. The
        /// result is never null, even for an empty message.
        /// </summary>
        private static TheWallData.Data.CinematicData ReadCinematicData(TheWallData.Data.CinematicData value, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 once the current message or sub-item has been consumed,
            // which ends the loop; each positive result is the field number of the next field.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // Any field number other than 1 is unknown to this type and is skipped, which lets
                // data written with extra fields still be read.
                if (field != 1)
                {
                    // The instance is created lazily on the first field and registered with
                    // NoteObject before anything is read into it, so the reader knows about the
                    // object before its nested members are filled in.
                    if (value == null)
                    {
                        TheWallData.Data.CinematicData instance = new TheWallData.Data.CinematicData();
                        ProtoReader.NoteObject((object) instance, reader);
                        value = instance;
                    }
                    // SkipField consumes the unknown field's payload using the wire type from its
                    // header, leaving the reader at the next header.
                    reader.SkipField();
                }
                else
                {
                    if (value == null)
                    {
                        TheWallData.Data.CinematicData instance = new TheWallData.Data.CinematicData();
                        ProtoReader.NoteObject((object) instance, reader);
                        value = instance;
                    }
                    // Keeping the original list reference lets the code tell afterwards whether it
                    // appended to an existing list or built a new one.
                    List<TheWallData.Data.CinematicActionData> actions = value.actions;
                    List<TheWallData.Data.CinematicActionData> oldList = actions;
                    if (actions == null)
                        actions = new List<TheWallData.Data.CinematicActionData>();
                    // The field number is captured so the do-while loop below can keep reading
                    // consecutive repeats of the same field in one pass.
                    int fieldNumber = reader.FieldNumber;
                    // The first entry is read unconditionally because its header was already
                    // consumed by ReadFieldHeader; TryReadFieldHeader then reads the next header
                    // only if it is field 1 again and otherwise leaves it for the outer loop.
                    // Example: headers 1, 1, 7, 1 append two actions here, skip field 7, then
                    // re-enter this branch and append the third to the same list.
                    do
                    {
                        List<TheWallData.Data.CinematicActionData> target = actions;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes ReadCinematicActionData build a fresh action for each
                        // entry rather than merging into an existing one, so every wire entry adds
                        // exactly one new element.
                        TheWallData.Data.CinematicActionData cinematicActionData = ProtobufSerializer.ReadCinematicActionData((TheWallData.Data.CinematicActionData) null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(cinematicActionData);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    // The list is only stored back when it was newly created; if value.actions
                    // already existed it was appended to in place and needs no reassignment.
                    List<TheWallData.Data.CinematicActionData> newList = (object) oldList == (object) actions ? (List<TheWallData.Data.CinematicActionData>) null : actions;
                    if (newList != null)
                        value.actions = newList;
                }
            }
            // An empty message never enters the loop, so the instance is created here; callers can
            // therefore rely on a non-null result.
            if (value == null)
            {
                TheWallData.Data.CinematicData instance = new TheWallData.Data.CinematicData();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
            }
            return value;
        }
    #endregion

    #region TheWallData.Data.CinematicSequenceData
        /// <summary>
        /// Writes each CinematicData in value.cinematicDatas as a repeated field 1 sub-message,
        /// using the same null-list, empty-list and exact-type rules as WriteCinematicData; no
        /// other member of the sequence is serialized.
        /// </summary>
        private static void WriteCinematicSequenceData(TheWallData.Data.CinematicSequenceData value, ProtoWriter writer)
        {
            if ((object)value.GetType() != (object)typeof(TheWallData.Data.CinematicSequenceData))
                TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.CinematicSequenceData), value.GetType());
            List<TheWallData.Data.CinematicData> cinematicDatas = value.cinematicDatas;
            if (cinematicDatas == null)
                return;
            List<TheWallData.Data.CinematicData> list = cinematicDatas;
            List<TheWallData.Data.CinematicData>.Enumerator enumerator = list.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    TheWallData.Data.CinematicData cinematic = enumerator.Current;
                    // Every cinematic is written with WriteCinematicData, which in turn nests its
                    // actions, so a sequence is encoded as messages inside messages inside
                    // messages, each level with its own length prefix.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem((object) cinematic, writer);
                    ProtobufSerializer.WriteCinematicData(cinematic, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }

        /// <summary>
        /// Reads a CinematicSequenceData, appending each repeated field 1 entry to cinematicDatas
        /// and skipping any other field; like ReadCinematicData, it merges into a supplied instance
        /// and always returns a non-null object.
        /// </summary>
        private static TheWallData.Data.CinematicSequenceData ReadCinematicSequenceData(TheWallData.Data.CinematicSequenceData value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (value == null)
                    {
                        TheWallData.Data.CinematicSequenceData instance = new TheWallData.Data.CinematicSequenceData();
                        ProtoReader.NoteObject((object) instance, reader);
                        value = instance;
                    }
                    reader.SkipField();
                }
                else
                {
                    if (value == null)
                    {
                        TheWallData.Data.CinematicSequenceData instance = new TheWallData.Data.CinematicSequenceData();
                        ProtoReader.NoteObject((object) instance, reader);
                        value = instance;
                    }
                    List<TheWallData.Data.CinematicData> cinematicDatas = value.cinematicDatas;
                    List<TheWallData.Data.CinematicData> oldList = cinematicDatas;
                    if (cinematicDatas == null)
                        cinematicDatas = new List<TheWallData.Data.CinematicData>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<TheWallData.Data.CinematicData> target = cinematicDatas;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each entry is read into a fresh CinematicData (null is passed), and that
                        // nested read stops at the end of the entry's sub-item because
                        // ReadFieldHeader returns 0 there.
                        TheWallData.Data.CinematicData cinematicData = ProtobufSerializer.ReadCinematicData((TheWallData.Data.CinematicData) null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(cinematicData);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    // Only a list created in this call is assigned back to value.cinematicDatas;
                    // an existing list has already been extended in place.
                    List<TheWallData.Data.CinematicData> newList = (object) oldList == (object) cinematicDatas ? (List<TheWallData.Data.CinematicData>) null : cinematicDatas;
                    if (newList != null)
                        value.cinematicDatas = newList;
                }
            }
            if (value == null)
            {
                TheWallData.Data.CinematicSequenceData instance = new TheWallData.Data.CinematicSequenceData();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
            }
            return value;
        }
    #endregion
    #region TheWallData.Data.CitizenData
        /// <summary>
        /// Writes up to three optional sub-messages for a citizen: visualData as field 1,
        /// definition as field 2 and storyData as field 3, each skipped entirely when null.
        /// </summary>
        private static void WriteCitizenData(TheWallData.Data.CitizenData value, ProtoWriter writer)
        {
            if ((object)value.GetType() != (object)typeof(TheWallData.Data.CitizenData))
                TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.CitizenData), value.GetType());
            TheWallData.Data.VisualDefinitionData visualData = value.visualData;
            SubItemToken token1;
            // A null member writes neither a header nor a sub-item, so on reading the target keeps
            // whatever it already held for that field.
            if (visualData != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                token1 = ProtoWriter.StartSubItem((object) visualData, writer);
                ProtobufSerializer.WriteVisualDefinitionData(visualData, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
            TheWallData.Data.BasicDefinitionData definition = value.definition;
            SubItemToken token2;
            if (definition != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                token2 = ProtoWriter.StartSubItem((object) definition, writer);
                ProtobufSerializer.WriteBasicDefinitionData(definition, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
            SolvaRexData.GameDataReference<TheWallData.Data.ShareStoryData> storyData = value.storyData;
            // storyData is the last field written, so returning early when it is null leaves
            // nothing out; any field added after it would have to replace this return with an if
            // block.
            if (storyData == null)
                return;
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token3 = ProtoWriter.StartSubItem((object) storyData, writer);
            // GameDataReference values go through the shared WriteGameDataReference, which is also
            // used for the campaign, city and story references in CityData.
            ProtobufSerializer.WriteGameDataReference(storyData, writer);
            ProtoWriter.EndSubItem(token3, writer);
        }

        /// <summary>
        /// Reads a citizen message field by field, merging each nested sub-message into the member
        /// already present on value, and returns a non-null CitizenData.
        /// </summary>
        private static TheWallData.Data.CitizenData ReadCitizenData(TheWallData.Data.CitizenData value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // Subtracting 1 maps field numbers onto switch cases, so case 0 handles field 1,
                // case 1 field 2 and case 2 field 3; field 4 and above fall to default and are
                // skipped.
                switch (field - 1)
                {
                    case 0:
                        if (value == null)
                        {
                            TheWallData.Data.CitizenData instance = new TheWallData.Data.CitizenData();
                            ProtoReader.NoteObject((object) instance, reader);
                            value = instance;
                        }
                        SubItemToken token1 = ProtoReader.StartSubItem(reader);
                        // The current visualData is passed in so that ReadVisualDefinitionData can
                        // merge into it; if the field appears twice in the stream, the second
                        // occurrence is merged onto the first rather than replacing it.
                        TheWallData.Data.VisualDefinitionData data1 = ProtobufSerializer.ReadVisualDefinitionData(value.visualData, reader);
                        ProtoReader.EndSubItem(token1, reader);
                        // A null result leaves the existing member untouched; otherwise the
                        // returned object is stored, which may be the same instance that was
                        // passed in.
                        if (data1 == null)
                            break;
                        value.visualData = data1;
                        break;
                    case 1:
                        if (value == null)
                        {
                            TheWallData.Data.CitizenData instance = new TheWallData.Data.CitizenData();
                            ProtoReader.NoteObject((object) instance, reader);
                            value = instance;
                        }
                        SubItemToken token2 = ProtoReader.StartSubItem(reader);
                        TheWallData.Data.BasicDefinitionData data2 = ProtobufSerializer.ReadBasicDefinitionData(value.definition, reader);
                        ProtoReader.EndSubItem(token2, reader);
                        if (data2 == null)
                            break;
                        value.definition = data2;
                        break;
                    case 2:
                        if (value == null)
                        {
                            TheWallData.Data.CitizenData instance = new TheWallData.Data.CitizenData();
                            ProtoReader.NoteObject((object) instance, reader);
                            value = instance;
                        }
                        SubItemToken token3 = ProtoReader.StartSubItem(reader);
                        // ReadGameDataReference hands back a result that is cast to the concrete
                        // GameDataReference of ShareStoryData; passing the existing storyData lets
                        // it merge into that reference.
                        SolvaRexData.GameDataReference<TheWallData.Data.ShareStoryData> gameDataReference = (SolvaRexData.GameDataReference<TheWallData.Data.ShareStoryData>) ProtobufSerializer.ReadGameDataReference(value.storyData, reader);
                        ProtoReader.EndSubItem(token3, reader);
                        if (gameDataReference == null)
                            break;
                        value.storyData = gameDataReference;
                        break;
                    // Unknown field numbers still force the instance to exist before being
                    // skipped, so a message containing only unknown fields yields an empty
                    // CitizenData rather than null.
                    default:
                        if (value == null)
                        {
                            TheWallData.Data.CitizenData instance = new TheWallData.Data.CitizenData();
                            ProtoReader.NoteObject((object) instance, reader);
                            value = instance;
                        }
                        reader.SkipField();
                        break;
                }
            }
            if (value == null)
            {
                TheWallData.Data.CitizenData instance = new TheWallData.Data.CitizenData();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
            }
            return value;
        }
    #endregion
    #region TheWallData.Data.CityData
        /// <summary>
        /// Writes a city definition as fields 1 to 18 in ascending order. Strings, nested objects
        /// and lists are optional and omitted when null, while locationType, minDisplayDistance,
        /// maxDefenser, unlockRewardScale and minRequiredStars are written every time, even when
        /// zero.
        /// </summary>
        private static void WriteCityData(TheWallData.Data.CityData value, ProtoWriter writer)
        {
            if ((object)value.GetType() != (object)typeof(TheWallData.Data.CityData))
                TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.CityData), value.GetType());
            string islandName = value.islandName;
            // An empty string is still written, as a zero-length field, so only null is omitted
            // and an empty name survives a round trip.
            if (islandName != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(islandName, writer);
            }
            string editorName;
            if ((editorName = value.editorName) != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(editorName, writer);
            }
            string name;
            if ((name = value.name) != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(name, writer);
            }
            TheWallData.Data.LocationType locationType = value.locationType;
            // locationType is always emitted as field 4 with the Variant wire type, so even the
            // first enum member goes on the wire.
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            // Each enum member is mapped explicitly to a fixed wire number, 0 to 8, instead of
            // writing its underlying value, so reordering or renumbering the C# enum won't change
            // the encoded data. Example: TOWER is written as 3 and DUNGEON as 4.
            switch (locationType)
            {
                case TheWallData.Data.LocationType.CASTLE:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case TheWallData.Data.LocationType.BOSS:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case TheWallData.Data.LocationType.PORT:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case TheWallData.Data.LocationType.TOWER:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case TheWallData.Data.LocationType.DUNGEON:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                case TheWallData.Data.LocationType.STRONGHOLD:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                case TheWallData.Data.LocationType.TOWN:
                    ProtoWriter.WriteInt32(6, writer);
                    break;
                case TheWallData.Data.LocationType.CAMP:
                    ProtoWriter.WriteInt32(7, writer);
                    break;
                case TheWallData.Data.LocationType.BRIDGE:
                    ProtoWriter.WriteInt32(8, writer);
                    break;
                // A value outside the nine listed members, such as an integer cast to
                // LocationType, is passed to ThrowEnumException rather than being written as an
                // arbitrary number.
                default:
                    ProtoWriter.ThrowEnumException(writer, (object) locationType);
                    break;
            }
            string description;
            if ((description = value.description) != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(description, writer);
            }
            // Each reward becomes its own field 6 sub-message via WriteLootData; a null or empty
            // list writes nothing, following the same repeated-field pattern as the cinematic
            // lists.
            List<TheWallData.Data.LootData> rewards = value.rewards;
            if (rewards != null)
            {
                List<TheWallData.Data.LootData> list = rewards;
                List<TheWallData.Data.LootData>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        TheWallData.Data.LootData reward = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem((object) reward, writer);
                        ProtobufSerializer.WriteLootData(reward, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            // cycleLength and defenseReset share the TimeLength serializer but use different field
            // numbers, 7 and 8, which is the only thing that keeps them apart on the wire.
            TheWallData.Data.TimeLength cycleLength = value.cycleLength;
            SubItemToken token1;
            if (cycleLength != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                token1 = ProtoWriter.StartSubItem((object) cycleLength, writer);
                ProtobufSerializer.WriteTimeLength(cycleLength, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
            TheWallData.Data.TimeLength defenseReset = value.defenseReset;
            SubItemToken token2;
            if (defenseReset != null)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                token2 = ProtoWriter.StartSubItem((object) defenseReset, writer);
                ProtobufSerializer.WriteTimeLength(defenseReset, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
            float minDisplayDistance = value.minDisplayDistance;
            // Floats use the Fixed32 wire type, always 4 bytes, and are written even when zero, so
            // the reader always overwrites minDisplayDistance when it finds field 9.
            ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(minDisplayDistance, writer);
            int maxDefenser = value.maxDefenser;
            // maxDefenser is a plain Int32 varint; a negative value is still accepted but takes
            // the full ten-byte varint encoding.
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(maxDefenser, writer);
            // campaign and secretCampaign are both GameDataReference of CampaignData,
            // distinguished only by fields 11 and 12, and each is omitted when null.
            SolvaRexData.GameDataReference<TheWallData.Data.CampaignData> campaign = value.campaign;
            SubItemToken token3;
            if (campaign != null)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                token3 = ProtoWriter.StartSubItem((object) campaign, writer);
                ProtobufSerializer.WriteGameDataReference(campaign, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
            SolvaRexData.GameDataReference<TheWallData.Data.CampaignData> secretCampaign = value.secretCampaign;
            SubItemToken token4;
            if (secretCampaign != null)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                token4 = ProtoWriter.StartSubItem((object) secretCampaign, writer);
                ProtobufSerializer.WriteGameDataReference(secretCampaign, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
            // Every city reference in cityToUnlock is written as a repeated field 13 sub-message
            // through the shared GameDataReference writer.
            List<SolvaRexData.GameDataReference<TheWallData.Data.CityData>> cityToUnlock = value.cityToUnlock;
            if (cityToUnlock != null)
            {
                List<SolvaRexData.GameDataReference<TheWallData.Data.CityData>> list = cityToUnlock;
                List<SolvaRexData.GameDataReference<TheWallData.Data.CityData>>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.CityData> city = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem((object) city, writer);
                        ProtobufSerializer.WriteGameDataReference(city, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            string unlockRewardPrefab;
            if ((unlockRewardPrefab = value.unlockRewardPrefab) != null)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
                ProtoWriter.WriteString(unlockRewardPrefab, writer);
            }
            TheWallData.Data.Vector3Data unlockRewardScale = value.unlockRewardScale;
            // unlockRewardScale is written unconditionally as field 15, with no null check, and
            // StartSubItem receives null instead of the value, so this entry is not registered
            // against the value itself the way the other sub-items are.
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            SubItemToken token5 = ProtoWriter.StartSubItem((object) null, writer);
            ProtobufSerializer.WriteVector3Data(unlockRewardScale, writer);
            ProtoWriter.EndSubItem(token5, writer);
            // unlockRewardLoot is a single optional LootData in field 16, separate from the
            // repeated rewards in field 6 though both use WriteLootData.
            TheWallData.Data.LootData unlockRewardLoot = value.unlockRewardLoot;
            SubItemToken token6;
            if (unlockRewardLoot != null)
            {
                ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
                token6 = ProtoWriter.StartSubItem((object) unlockRewardLoot, writer);
                ProtobufSerializer.WriteLootData(unlockRewardLoot, writer);
                ProtoWriter.EndSubItem(token6, writer);
            }
            float minRequiredStars = value.minRequiredStars;
            // minRequiredStars is stored as a float, not an integer, and is always written as
            // Fixed32 field 17.
            ProtoWriter.WriteFieldHeader(17, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(minRequiredStars, writer);
            SolvaRexData.GameDataReference<TheWallData.Data.ShareStoryData> storyData = value.storyData;
            // storyData is the final field, so the early return on null skips only field 18.
            if (storyData == null)
                return;
            ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
            SubItemToken token7 = ProtoWriter.StartSubItem((object) storyData, writer);
            ProtobufSerializer.WriteGameDataReference(storyData, writer);
            ProtoWriter.EndSubItem(token7, writer);
        }

        /// <summary>
        /// Reads a city message in any field order, merging into value when one is supplied:
        /// scalars and strings overwrite, lists are appended to, nested objects are merged into
        /// their existing instances. The result is always non-null.
        /// </summary>
        private static TheWallData.Data.CityData ReadCityData(TheWallData.Data.CityData value, ProtoReader reader)
        {
            // This local holds the most recently decoded location; it starts at CASTLE but is only
            // stored on value when field 4 is actually read, so a message without field 4 leaves
            // value.locationType as it was.
            TheWallData.Data.LocationType locationType = TheWallData.Data.LocationType.CASTLE;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // As in ReadCitizenData, case k handles field k + 1, so cases 0 to 17 cover fields
                // 1 to 18 and anything higher is skipped by default.
                switch (field - 1)
                {
                    case 0:
                        if (value == null)
                        {
                            TheWallData.Data.CityData instance = new TheWallData.Data.CityData();
                            ProtoReader.NoteObject((object) instance, reader);
                            value = instance;
                        }
                        // ReadString returns the decoded text; a null result leaves the member
                        // unchanged, while an empty string is stored as empty.
                        string islandName = reader.ReadString();
                        if (islandName == null)
                            break;
                        value.islandName = islandName;
                        break;
                    case 1:
                        if (value == null)
                        {
                            TheWallData.Data.CityData instance = new TheWallData.Data.CityData();
                            ProtoReader.NoteObject((object) instance, reader);
                            value = instance;
                        }
                        string editorName = reader.ReadString();
                        if (editorName == null)
                            break;
                        value.editorName = editorName;
                        break;
                    case 2:
                        if (value == null)
                        {
                            TheWallData.Data.CityData instance = new TheWallData.Data.CityData();
                            ProtoReader.NoteObject((object) instance, reader);
                            value = instance;
                        }
                        string name = reader.ReadString();
                        if (name == null)
                            break;
                        value.name = name;
                        break;
                    case 3:
                        if (value == null)
                        {
                            TheWallData.Data.CityData instance = new TheWallData.Data.CityData();
                            ProtoReader.NoteObject((object) instance, reader);
                            value = instance;
                        }
                        // The wire number is mapped back through the same table the writer uses.
                        // Example: 6 becomes TOWN and 8 becomes BRIDGE.
                        int locationValue = reader.ReadInt32();
                        switch (locationValue)
                        {
                            case 0:
                                locationType = TheWallData.Data.LocationType.CASTLE;
                                break;
                            case 1:
                                locationType = TheWallData.Data.LocationType.BOSS;
                                break;
                            case 2:
                                locationType = TheWallData.Data.LocationType.PORT;
                                break;
                            case 3:
                                locationType = TheWallData.Data.LocationType.TOWER;
                                break;
                            case 4:
                                locationType = TheWallData.Data.LocationType.DUNGEON;
                                break;
                            case 5:
                                locationType = TheWallData.Data.LocationType.STRONGHOLD;
                                break;
                            case 6:
                                locationType = TheWallData.Data.LocationType.TOWN;
                                break;
                            case 7:
                                locationType = TheWallData.Data.LocationType.CAMP;
                                break;
                            case 8:
                                locationType = TheWallData.Data.LocationType.BRIDGE;
                                break;
                            default:
                                // Numbers outside 0 to 8 go to ThrowEnumException with the
                                // offending value, so an unrecognised location stops the read
                                // instead of defaulting to CASTLE.
                                reader.ThrowEnumException(typeof(TheWallData.Data.LocationType), locationValue);
                                break;
                        }
                        // When field 4 appears more than once, each occurrence overwrites the
                        // previous one, so the last location in the stream wins.
                        value.locationType = locationType;
                        break;
                    case 4:
                        if (value == null)
                        {
                            TheWallData.Data.CityData instance = new TheWallData.Data.CityData();
                            ProtoReader.NoteObject((object) instance, reader);
                            value = instance;
                        }
                        string description = reader.ReadString();
                        if (description == null)
                            break;
                        value.description = description;
                        break;
                    case 5:
                        if (value == null)
                        {
                            TheWallData.Data.CityData instance = new TheWallData.Data.CityData();
                            ProtoReader.NoteObject((object) instance, reader);
                            value = instance;
                        }
                        List<TheWallData.Data.LootData> rewards = value.rewards;
                        List<TheWallData.Data.LootData> oldRewards = rewards;
                        if (rewards == null)
                            rewards = new List<TheWallData.Data.LootData>();
                        // The rewards field number is captured so consecutive field 6 entries are
                        // all read in this pass; each entry is read into a fresh LootData because
                        // null is passed to ReadLootData.
                        int rewardsField = reader.FieldNumber;
                        do
                        {
                            List<TheWallData.Data.LootData> target = rewards;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            TheWallData.Data.LootData lootData = ProtobufSerializer.ReadLootData((TheWallData.Data.LootData) null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(lootData);
                        }
                        while (reader.TryReadFieldHeader(rewardsField));
                        // Only a list created in this call is assigned; an existing rewards list
                        // was extended in place, so rewards decoded from an earlier read are kept
                        // and the new ones follow.
                        List<TheWallData.Data.LootData> newRewards = (object) oldRewards == (object) rewards ? (List<TheWallData.Data.LootData>) null : rewards;
                        if (newRewards != null)
                        {
                            value.rewards = newRewards;
                            break;
                        }
                        break;
                    case 6:
                        if (value == null)
                        {
                            TheWallData.Data.CityData instance = new TheWallData.Data.CityData();
                            ProtoReader.NoteObject((object) instance, reader);
                            value = instance;
                        }
                        SubItemToken token1 = ProtoReader.StartSubItem(reader);
                        // The existing cycleLength is handed to ReadTimeLength so the incoming
                        // fields merge into it; a null result keeps the current value.
                        TheWallData.Data.TimeLength cycleLength = ProtobufSerializer.ReadTimeLength(value.cycleLength, reader);
                        ProtoReader.EndSubItem(token1, reader);
                        if (cycleLength == null)
                            break;
                        value.cycleLength = cycleLength;
                        break;
                    case 7:
                        if (value == null)
                        {
                            TheWallData.Data.CityData instance = new TheWallData.Data.CityData();
                            ProtoReader.NoteObject((object) instance, reader);
                            value = instance;
                        }
                        SubItemToken token2 = ProtoReader.StartSubItem(reader);
                        TheWallData.Data.TimeLength defenseReset = ProtobufSerializer.ReadTimeLength(value.defenseReset, reader);
                        ProtoReader.EndSubItem(token2, reader);
                        if (defenseReset == null)
                            break;
                        value.defenseReset = defenseReset;
                        break;
                    case 8:
                        if (value == null)
                        {
                            TheWallData.Data.CityData instance = new TheWallData.Data.CityData();
                            ProtoReader.NoteObject((object) instance, reader);
                            value = instance;
                        }
                        // Fixed32 floats are copied straight onto value with no null check; a
                        // repeated field 9 simply overwrites the earlier one.
                        float minDisplayDistance = reader.ReadSingle();
                        value.minDisplayDistance = minDisplayDistance;
                        break;
                    case 9:
                        if (value == null)
                        {
                            TheWallData.Data.CityData instance = new TheWallData.Data.CityData();
                            ProtoReader.NoteObject((object) instance, reader);
                            value = instance;
                        }
                        int maxDefenser = reader.ReadInt32();
                        value.maxDefenser = maxDefenser;
                        break;
                    case 10:
                        if (value == null)
                        {
                            TheWallData.Data.CityData instance = new TheWallData.Data.CityData();
                            ProtoReader.NoteObject((object) instance, reader);
                            value = instance;
                        }
                        SubItemToken token3 = ProtoReader.StartSubItem(reader);
                        // The result of ReadGameDataReference is cast to the CampaignData
                        // reference type; the existing campaign is passed in so a repeated field
                        // 11 merges rather than replaces.
                        SolvaRexData.GameDataReference<TheWallData.Data.CampaignData> campaign = (SolvaRexData.GameDataReference<TheWallData.Data.CampaignData>) ProtobufSerializer.ReadGameDataReference(value.campaign, reader);
                        ProtoReader.EndSubItem(token3, reader);
                        if (campaign == null)
                            break;
                        value.campaign = campaign;
                        break;
                    case 11:
                        if (value == null)
                        {
                            TheWallData.Data.CityData instance = new TheWallData.Data.CityData();
                            ProtoReader.NoteObject((object) instance, reader);
                            value = instance;
                        }
                        SubItemToken token4 = ProtoReader.StartSubItem(reader);
                        SolvaRexData.GameDataReference<TheWallData.Data.CampaignData> secretCampaign = (SolvaRexData.GameDataReference<TheWallData.Data.CampaignData>) ProtobufSerializer.ReadGameDataReference(value.secretCampaign, reader);
                        ProtoReader.EndSubItem(token4, reader);
                        if (secretCampaign == null)
                            break;
                        value.secretCampaign = secretCampaign;
                        break;
                    case 12:
                        if (value == null)
                        {
                            TheWallData.Data.CityData instance = new TheWallData.Data.CityData();
                            ProtoReader.NoteObject((object) instance, reader);
                            value = instance;
                        }
                        List<SolvaRexData.GameDataReference<TheWallData.Data.CityData>> cityToUnlock = value.cityToUnlock;
                        List<SolvaRexData.GameDataReference<TheWallData.Data.CityData>> oldCities = cityToUnlock;
                        if (cityToUnlock == null)
                            cityToUnlock = new List<SolvaRexData.GameDataReference<TheWallData.Data.CityData>>();
                        // Consecutive field 13 entries are collected in one pass; each becomes a
                        // new GameDataReference because null is passed as the existing value.
                        int citiesField = reader.FieldNumber;
                        do
                        {
                            List<SolvaRexData.GameDataReference<TheWallData.Data.CityData>> target = cityToUnlock;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            SolvaRexData.GameDataReference<TheWallData.Data.CityData> city = (SolvaRexData.GameDataReference<TheWallData.Data.CityData>) ProtobufSerializer.ReadGameDataReference((SolvaRexData.GameDataReference<TheWallData.Data.CityData>) null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(city);
                        }
                        while (reader.TryReadFieldHeader(citiesField));
                        List<SolvaRexData.GameDataReference<TheWallData.Data.CityData>> newCities = (object) oldCities == (object) cityToUnlock ? (List<SolvaRexData.GameDataReference<TheWallData.Data.CityData>>) null : cityToUnlock;
                        if (newCities != null)
                        {
                            value.cityToUnlock = newCities;
                            break;
                        }
                        break;
                    case 13:
                        if (value == null)
                        {
                            TheWallData.Data.CityData instance = new TheWallData.Data.CityData();
                            ProtoReader.NoteObject((object) instance, reader);
                            value = instance;
                        }
                        string unlockRewardPrefab = reader.ReadString();
                        if (unlockRewardPrefab == null)
                            break;
                        value.unlockRewardPrefab = unlockRewardPrefab;
                        break;
                    case 14:
                        if (value == null)
                        {
                            TheWallData.Data.CityData instance = new TheWallData.Data.CityData();
                            ProtoReader.NoteObject((object) instance, reader);
                            value = instance;
                        }
                        // The current scale is passed in for merging, and the result is assigned
                        // back without a null check, unlike the other nested members, matching the
                        // writer, which always emits field 15.
                        TheWallData.Data.Vector3Data oldScale = value.unlockRewardScale;
                        SubItemToken token5 = ProtoReader.StartSubItem(reader);
                        TheWallData.Data.Vector3Data unlockRewardScale = ProtobufSerializer.ReadVector3Data(oldScale, reader);
                        ProtoReader.EndSubItem(token5, reader);
                        value.unlockRewardScale = unlockRewardScale;
                        break;
                    case 15:
                        if (value == null)
                        {
                            TheWallData.Data.CityData instance = new TheWallData.Data.CityData();
                            ProtoReader.NoteObject((object) instance, reader);
                            value = instance;
                        }
                        TheWallData.Data.LootData oldLoot = value.unlockRewardLoot;
                        SubItemToken token6 = ProtoReader.StartSubItem(reader);
                        // The existing unlockRewardLoot is passed to ReadLootData so a second
                        // field 16 merges into the first; a null result leaves the member as it
                        // was.
                        TheWallData.Data.LootData unlockRewardLoot = ProtobufSerializer.ReadLootData(oldLoot, reader);
                        ProtoReader.EndSubItem(token6, reader);
                        if (unlockRewardLoot == null)
                            break;
                        value.unlockRewardLoot = unlockRewardLoot;
                        break;
                    case 16:
                        if (value == null)
                        {
                            TheWallData.Data.CityData instance = new TheWallData.Data.CityData();
                            ProtoReader.NoteObject((object) instance, reader);
                            value = instance;
                        }
                        // minRequiredStars is read as a 4-byte float and stored directly; the last
                        // field 17 in the stream wins.
                        float minRequiredStars = reader.ReadSingle();
                        value.minRequiredStars = minRequiredStars;
                        break;
                    case 17:
                        if (value == null)
                        {
                            TheWallData.Data.CityData instance = new TheWallData.Data.CityData();
                            ProtoReader.NoteObject((object) instance, reader);
                            value = instance;
                        }
                        SubItemToken token7 = ProtoReader.StartSubItem(reader);
                        // Field 18 is decoded through the shared reference reader and cast to the
                        // ShareStoryData reference, mirroring the storyData handling in
                        // ReadCitizenData.
                        SolvaRexData.GameDataReference<TheWallData.Data.ShareStoryData> storyData = (SolvaRexData.GameDataReference<TheWallData.Data.ShareStoryData>) ProtobufSerializer.ReadGameDataReference(value.storyData, reader);
                        ProtoReader.EndSubItem(token7, reader);
                        if (storyData == null)
                            break;
                        value.storyData = storyData;
                        break;
                    // Unknown fields are skipped after ensuring the instance exists, so a message
                    // containing only unknown fields still yields a CityData.
                    default:
                        if (value == null)
                        {
                            TheWallData.Data.CityData instance = new TheWallData.Data.CityData();
                            ProtoReader.NoteObject((object) instance, reader);
                            value = instance;
                        }
                        reader.SkipField();
                        break;
                }
            }
            // Reached when the message had no fields at all; creating and registering the instance
            // here keeps the return value non-null for every input.
            if (value == null)
            {
                TheWallData.Data.CityData instance = new TheWallData.Data.CityData();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
            }
            return value;
        }
    #endregion
}
