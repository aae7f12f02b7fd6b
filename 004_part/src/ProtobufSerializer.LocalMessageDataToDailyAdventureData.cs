/*
 * Converts several game data records to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader: local messages, special offers, quizzes with their answers, quiz
 * pools and daily adventures. Each Write method checks the exact runtime type, then emits fields
 * in ascending field-number order. It nests each child object as a length-prefixed sub-item by
 * calling the matching Write helper, so writing a pool descends into each quiz and then into each
 * answer. Each Read method loops over field headers and creates its target lazily. It hands
 * existing child objects to the nested Read helpers and appends repeated entries to existing
 * lists. Writer and reader must agree on every field number and wire type for a round trip to give
 * back the same values.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Writes the eight LocalMessageData fields in number order. Reference and string members are
    /// written only when non-null, while the bool canBeAddedTwice is written on every call. obj
    /// must be non-null, because GetType is called on it before anything else.
    /// </summary>
    private static void WriteLocalMessageData(global::TheWallData.Data.LocalMessageData obj, global::ProtoBuf.ProtoWriter writer)
    {
        // An exact type match is required: an instance of a subclass throws here instead of being
        // written with this layout, which only covers LocalMessageData's own members.
        if (obj.GetType() != typeof(global::TheWallData.Data.LocalMessageData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.LocalMessageData), obj.GetType());
        global::TheWallData.Data.TimeData startDate = obj.startDate;
        // One token variable serves every sub-item, because each StartSubItem is closed by its
        // EndSubItem before the next one opens.
        ProtoBuf.SubItemToken token;
        if (startDate != null)
        {
            // Field 1 is length-delimited, with header (1 << 3) | 2 = 0x0A. StartSubItem and
            // EndSubItem wrap WriteTimeData's output with its byte length so a reader can bound or
            // skip it.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(startDate, writer);
            WriteTimeData(startDate, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::TheWallData.Data.TimeLength duration = obj.duration;
        if (duration != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(duration, writer);
            WriteTimeLength(duration, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        bool canBeAddedTwice = obj.canBeAddedTwice;
        // A bool has no null state, so field 3 goes out on every call. A false value still costs
        // two bytes: header (3 << 3) | 0 = 0x18, then value 0x00.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(canBeAddedTwice, writer);
        global::TheWallData.MailData messageToPush = obj.messageToPush;
        if (messageToPush != null)
        {
            // MailData, QuestData and LocalNotificationData at fields 4, 6 and 7 all go through
            // the shared WriteGameData, so these payloads use whatever layout that method writes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(messageToPush, writer);
            WriteGameData(messageToPush, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        System.String isForPlayerScript = obj.isForPlayerScript;
        if (isForPlayerScript != null)
        {
            // Strings also use the length-delimited wire type. A null string is left out entirely,
            // while an empty string is still written as a header plus a zero length.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(isForPlayerScript, writer);
        }
        global::TheWallData.Data.QuestData questToPush = obj.questToPush;
        if (questToPush != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(questToPush, writer);
            WriteGameData(questToPush, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::TheWallData.Data.LocalNotificationData localNotifToPush = obj.localNotifToPush;
        if (localNotifToPush != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(localNotifToPush, writer);
            WriteGameData(localNotifToPush, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        System.String autoExecuteScript = obj.autoExecuteScript;
        if (autoExecuteScript != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(autoExecuteScript, writer);
        }
    }

    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which marks the end of the current sub-item or
    /// stream. When the caller passes obj, values are applied to that object; otherwise a new
    /// instance is built on the first field seen. Field order in the input does not matter.
    /// </summary>
    private static global::TheWallData.Data.LocalMessageData ReadLocalMessageData(global::TheWallData.Data.LocalMessageData obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
            case 1: {
                    // Lazy creation is repeated in every case so the instance exists before any
                    // field is applied, whichever field arrives first. NoteObject records the new
                    // instance with the reader at once, before its children are read.
                    if (obj == null)
                    {
                        obj = new global::TheWallData.Data.LocalMessageData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // The current startDate is handed to ReadTimeData as its target, so a second
                    // field-1 entry is read against the value left by the first rather than
                    // against null.
                    global::TheWallData.Data.TimeData existing = obj.startDate;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes, so the nested read loop stops at the sub-item's end. EndSubItem then
                    // restores the outer limit.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::TheWallData.Data.TimeData startDate = ReadTimeData(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // Only a non-null result is assigned, so an existing startDate is kept if the
                    // nested read yields null.
                    if (startDate != null) obj.startDate = startDate;
                    break;
                }
            case 2: {
                    if (obj == null)
                    {
                        obj = new global::TheWallData.Data.LocalMessageData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    global::TheWallData.Data.TimeLength existing = obj.duration;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::TheWallData.Data.TimeLength duration = ReadTimeLength(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (duration != null) obj.duration = duration;
                    break;
                }
            case 3: {
                    if (obj == null)
                    {
                        obj = new global::TheWallData.Data.LocalMessageData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    bool canBeAddedTwice = reader.ReadBoolean();
                    // Assigned unconditionally because a bool cannot be null. A later field-3
                    // entry overwrites an earlier one.
                    obj.canBeAddedTwice = canBeAddedTwice;
                    break;
                }
            case 4: {
                    if (obj == null)
                    {
                        obj = new global::TheWallData.Data.LocalMessageData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    global::TheWallData.MailData existing = obj.messageToPush;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // ReadGameData returns the shared base type. The cast through object converts
                    // the result to MailData, and a result of any other type raises
                    // InvalidCastException here.
                    global::TheWallData.MailData messageToPush = (global::TheWallData.MailData)(System.Object)ReadGameData(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (messageToPush != null) obj.messageToPush = messageToPush;
                    break;
                }
            case 5: {
                    if (obj == null)
                    {
                        obj = new global::TheWallData.Data.LocalMessageData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.String isForPlayerScript = reader.ReadString();
                    // A present string field replaces the previous value. If the same field
                    // appears twice, the last occurrence wins.
                    if (isForPlayerScript != null) obj.isForPlayerScript = isForPlayerScript;
                    break;
                }
            case 6: {
                    if (obj == null)
                    {
                        obj = new global::TheWallData.Data.LocalMessageData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    global::TheWallData.Data.QuestData existing = obj.questToPush;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::TheWallData.Data.QuestData questToPush = (global::TheWallData.Data.QuestData)(System.Object)ReadGameData(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (questToPush != null) obj.questToPush = questToPush;
                    break;
                }
            case 7: {
                    if (obj == null)
                    {
                        obj = new global::TheWallData.Data.LocalMessageData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    global::TheWallData.Data.LocalNotificationData existing = obj.localNotifToPush;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::TheWallData.Data.LocalNotificationData localNotifToPush = (global::TheWallData.Data.LocalNotificationData)(System.Object)ReadGameData(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (localNotifToPush != null) obj.localNotifToPush = localNotifToPush;
                    break;
                }
            case 8: {
                    if (obj == null)
                    {
                        obj = new global::TheWallData.Data.LocalMessageData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.String autoExecuteScript = reader.ReadString();
                    if (autoExecuteScript != null) obj.autoExecuteScript = autoExecuteScript;
                    break;
                }
            default: {
                    if (obj == null)
                    {
                        obj = new global::TheWallData.Data.LocalMessageData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Unknown field numbers are skipped using the wire type from their header, so
                    // input with extra fields still loads. The object is created even on this
                    // path, so input made only of unknown fields still yields an instance.
                    reader.SkipField();
                    break;
                }
        }
        // Reached with obj still null only when the input had no fields at all, such as a
        // zero-length sub-item, and the caller passed null. A default instance is returned, so
        // callers never receive null.
        if (obj == null)
        {
            obj = new global::TheWallData.Data.LocalMessageData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Uses the same scheme as WriteLocalMessageData with three fields: optional startDate and
    /// duration sub-items, then specialPackIndex, which is always written.
    /// </summary>
    private static void WriteSpecialOfferData(global::TheWallData.Data.SpecialOfferData obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::TheWallData.Data.SpecialOfferData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.SpecialOfferData), obj.GetType());
        global::TheWallData.Data.TimeData startDate = obj.startDate;
        ProtoBuf.SubItemToken token;
        if (startDate != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(startDate, writer);
            WriteTimeData(startDate, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::TheWallData.Data.TimeLength duration = obj.duration;
        if (duration != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(duration, writer);
            WriteTimeLength(duration, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        System.Int32 specialPackIndex = obj.specialPackIndex;
        // The Int32 is a plain varint with no zigzag encoding. Index 5 encodes as 0x18 0x05, but a
        // negative index is sign-extended and takes ten bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(specialPackIndex, writer);
    }

    /// <summary>
    /// Mirrors WriteSpecialOfferData. An empty input gives a SpecialOfferData whose
    /// specialPackIndex keeps whatever value a new instance starts with.
    /// </summary>
    private static global::TheWallData.Data.SpecialOfferData ReadSpecialOfferData(global::TheWallData.Data.SpecialOfferData obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
            case 1: {
                    if (obj == null)
                    {
                        obj = new global::TheWallData.Data.SpecialOfferData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    global::TheWallData.Data.TimeData existing = obj.startDate;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::TheWallData.Data.TimeData startDate = ReadTimeData(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (startDate != null) obj.startDate = startDate;
                    break;
                }
            case 2: {
                    if (obj == null)
                    {
                        obj = new global::TheWallData.Data.SpecialOfferData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    global::TheWallData.Data.TimeLength existing = obj.duration;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::TheWallData.Data.TimeLength duration = ReadTimeLength(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (duration != null) obj.duration = duration;
                    break;
                }
            case 3: {
                    if (obj == null)
                    {
                        obj = new global::TheWallData.Data.SpecialOfferData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.Int32 specialPackIndex = reader.ReadInt32();
                    obj.specialPackIndex = specialPackIndex;
                    break;
                }
            default: {
                    if (obj == null)
                    {
                        obj = new global::TheWallData.Data.SpecialOfferData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.SkipField();
                    break;
                }
        }
        if (obj == null)
        {
            obj = new global::TheWallData.Data.SpecialOfferData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes question, interfaceReference and duration when set, then each answer as its own
    /// field-4 sub-item. Repeated fields carry no count, so three answers become three consecutive
    /// field-4 entries. An empty list and a null list both write nothing, so a reader cannot tell
    /// them apart.
    /// </summary>
    private static void WriteQuizzData(global::TheWallData.Data.QuizzData obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::TheWallData.Data.QuizzData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.QuizzData), obj.GetType());
        System.String question = obj.question;
        if (question != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(question, writer);
        }
        System.String interfaceReference = obj.interfaceReference;
        if (interfaceReference != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(interfaceReference, writer);
        }
        global::TheWallData.Data.TimeLength duration = obj.duration;
        ProtoBuf.SubItemToken token;
        if (duration != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(duration, writer);
            WriteTimeLength(duration, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        System.Collections.Generic.List<global::TheWallData.Data.QuizzAnswerData> answers = obj.answers;
        if (answers != null)
        {
            // The List enumerator is walked by hand and disposed in finally. Adding or removing
            // answers while the write runs makes MoveNext throw InvalidOperationException.
            System.Collections.Generic.List<global::TheWallData.Data.QuizzAnswerData>.Enumerator enumerator = answers.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    global::TheWallData.Data.QuizzAnswerData answer = enumerator.Current;
                    // The header (4 << 3) | 2 = 0x22 is repeated before every answer rather than
                    // written once for the list.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(answer, writer);
                    WriteQuizzAnswerData(answer, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                ((System.IDisposable)enumerator).Dispose();
            }
        }
    }

    private static global::TheWallData.Data.QuizzData ReadQuizzData(global::TheWallData.Data.QuizzData obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
            case 1: {
                    if (obj == null)
                    {
                        obj = new global::TheWallData.Data.QuizzData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.String question = reader.ReadString();
                    if (question != null) obj.question = question;
                    break;
                }
            case 2: {
                    if (obj == null)
                    {
                        obj = new global::TheWallData.Data.QuizzData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.String interfaceReference = reader.ReadString();
                    if (interfaceReference != null) obj.interfaceReference = interfaceReference;
                    break;
                }
            case 3: {
                    if (obj == null)
                    {
                        obj = new global::TheWallData.Data.QuizzData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    global::TheWallData.Data.TimeLength existing = obj.duration;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::TheWallData.Data.TimeLength duration = ReadTimeLength(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (duration != null) obj.duration = duration;
                    break;
                }
            case 4: {
                    if (obj == null)
                    {
                        obj = new global::TheWallData.Data.QuizzData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Answers are appended to the list already on obj, so reading into a QuizzData
                    // that already has answers adds to them instead of replacing them. A new list
                    // is made only when none exists.
                    System.Collections.Generic.List<global::TheWallData.Data.QuizzAnswerData> answers = obj.answers;
                    System.Collections.Generic.List<global::TheWallData.Data.QuizzAnswerData> original = answers;
                    if (answers == null) answers = new System.Collections.Generic.List<global::TheWallData.Data.QuizzAnswerData>();
                    // FieldNumber is kept so that TryReadFieldHeader consumes only field-4 headers
                    // that follow directly. When a different field comes next, it returns false
                    // and leaves that header for the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each element is read with a null target, so every answer is a fresh
                        // instance rather than a merge into an earlier one.
                        global::TheWallData.Data.QuizzAnswerData answer = ReadQuizzAnswerData(null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        answers.Add(answer);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    // The list is assigned back only when it was created here; an existing list
                    // was filled in place. For input fields 4, 4, 1, 4: the first pass adds two
                    // answers, then question is read, then case 4 runs again and appends the third
                    // answer to the now non-null list.
                    if (original != answers) obj.answers = answers;
                    break;
                }
            default: {
                    if (obj == null)
                    {
                        obj = new global::TheWallData.Data.QuizzData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.SkipField();
                    break;
                }
        }
        if (obj == null)
        {
            obj = new global::TheWallData.Data.QuizzData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes text and reward when they are non-null. An answer with both null becomes a
    /// zero-length sub-item, which ReadQuizzAnswerData turns back into an empty QuizzAnswerData.
    /// </summary>
    private static void WriteQuizzAnswerData(global::TheWallData.Data.QuizzAnswerData obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::TheWallData.Data.QuizzAnswerData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.QuizzAnswerData), obj.GetType());
        System.String text = obj.text;
        if (text != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        global::TheWallData.Data.RewardData reward = obj.reward;
        if (reward != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
            WriteRewardData(reward, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }

    private static global::TheWallData.Data.QuizzAnswerData ReadQuizzAnswerData(global::TheWallData.Data.QuizzAnswerData obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
            case 1: {
                    if (obj == null)
                    {
                        obj = new global::TheWallData.Data.QuizzAnswerData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.String text = reader.ReadString();
                    if (text != null) obj.text = text;
                    break;
                }
            case 2: {
                    if (obj == null)
                    {
                        obj = new global::TheWallData.Data.QuizzAnswerData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    global::TheWallData.Data.RewardData existing = obj.reward;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // The existing reward is handed to ReadRewardData as its target, so a repeated
                    // field-2 entry is read against the reward left by the earlier one.
                    global::TheWallData.Data.RewardData reward = ReadRewardData(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (reward != null) obj.reward = reward;
                    break;
                }
            default: {
                    if (obj == null)
                    {
                        obj = new global::TheWallData.Data.QuizzAnswerData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.SkipField();
                    break;
                }
        }
        if (obj == null)
        {
            obj = new global::TheWallData.Data.QuizzAnswerData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes the pool as repeated field 1. Each quiz is a nested sub-item holding its own nested
    /// answers, so each answer sits two length prefixes deep.
    /// </summary>
    private static void WriteQuizzPoolData(global::TheWallData.Data.QuizzPoolData obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::TheWallData.Data.QuizzPoolData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.QuizzPoolData), obj.GetType());
        System.Collections.Generic.List<global::TheWallData.Data.QuizzData> allQuizz = obj.allQuizz;
        if (allQuizz != null)
        {
            System.Collections.Generic.List<global::TheWallData.Data.QuizzData>.Enumerator enumerator = allQuizz.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    global::TheWallData.Data.QuizzData quizz = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(quizz, writer);
                    WriteQuizzData(quizz, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                ((System.IDisposable)enumerator).Dispose();
            }
        }
    }

    private static global::TheWallData.Data.QuizzPoolData ReadQuizzPoolData(global::TheWallData.Data.QuizzPoolData obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
            case 1: {
                    if (obj == null)
                    {
                        obj = new global::TheWallData.Data.QuizzPoolData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    System.Collections.Generic.List<global::TheWallData.Data.QuizzData> allQuizz = obj.allQuizz;
                    System.Collections.Generic.List<global::TheWallData.Data.QuizzData> original = allQuizz;
                    // A pool read into an object that already has quizzes appends to them. Each
                    // quiz is read with a null target, so it is always a new QuizzData.
                    if (allQuizz == null) allQuizz = new System.Collections.Generic.List<global::TheWallData.Data.QuizzData>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::TheWallData.Data.QuizzData quizz = ReadQuizzData(null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        allQuizz.Add(quizz);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    // As with answers, only a list created in this call needs to be stored back on
                    // obj.
                    if (original != allQuizz) obj.allQuizz = allQuizz;
                    break;
                }
            default: {
                    if (obj == null)
                    {
                        obj = new global::TheWallData.Data.QuizzPoolData();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.SkipField();
                    break;
                }
        }
        if (obj == null)
        {
            obj = new global::TheWallData.Data.QuizzPoolData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes up to sixteen fields in number order. Strings and sub-items are written only when
    /// non-null; featuredPrio and minStars are written on every call. The campaign, gacha and
    /// package members are GameDataReference values and go through WriteGameDataReference.
    /// </summary>
    private static void WriteDailyAdventureData(global::TheWallData.Data.DailyAdventureData obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::TheWallData.Data.DailyAdventureData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.DailyAdventureData), obj.GetType());
        System.String isDataForUserScript = obj.isDataForUserScript;
        if (isDataForUserScript != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(isDataForUserScript, writer);
        }
        SolvaRexData.GameDataReference<global::TheWallData.Data.CampaignData> campaignRef = obj.campaignRef;
        ProtoBuf.SubItemToken token;
        if (campaignRef != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // The reference is wrapped like any other child: length prefix around whatever
            // WriteGameDataReference emits for it.
            token = ProtoBuf.ProtoWriter.StartSubItem(campaignRef, writer);
            WriteGameDataReference(campaignRef, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        System.String interfaceReference = obj.interfaceReference;
        if (interfaceReference != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(interfaceReference, writer);
        }
        System.String specialName = obj.specialName;
        if (specialName != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(specialName, writer);
        }
        System.String name = obj.name;
        if (name != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        // Field 6 holds a string and field 8 a TimeData. Both are optional and written
        // independently, so the data may carry either, both or neither.
        System.String getStartDateScript = obj.GetStartDateScript;
        if (getStartDateScript != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(getStartDateScript, writer);
        }
        global::TheWallData.Data.TimeLength duration = obj.duration;
        if (duration != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(duration, writer);
            WriteTimeLength(duration, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::TheWallData.Data.TimeData startDate = obj.startDate;
        if (startDate != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(startDate, writer);
            WriteTimeData(startDate, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        System.String smallBannerImage = obj.smallBannerImage;
        if (smallBannerImage != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(smallBannerImage, writer);
        }
        System.String bigBannerImage = obj.bigBannerImage;
        if (bigBannerImage != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(bigBannerImage, writer);
        }
        System.String shortText = obj.shortText;
        if (shortText != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(shortText, writer);
        }
        System.Collections.Generic.List<SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>> requiredAdditionnalData = obj.requiredAdditionnalData;
        if (requiredAdditionnalData != null)
        {
            // Each package reference is written as its own field-12 sub-item, in list order. A
            // reader that appends, as the Read methods here do, keeps that order.
            System.Collections.Generic.List<SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>>.Enumerator enumerator = requiredAdditionnalData.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData> packageRef = enumerator.Current;
                    // The field-12 header is (12 << 3) | 2 = 98, which still fits one byte, 0x62.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(packageRef, writer);
                    WriteGameDataReference(packageRef, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                ((System.IDisposable)enumerator).Dispose();
            }
        }
        System.Int32 featuredPrio = obj.featuredPrio;
        // featuredPrio and minStars are written even when zero, adding at least two bytes each:
        // 0x68 0x00 for field 13 and 0x70 0x00 for field 14.
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(featuredPrio, writer);
        System.Int32 minStars = obj.minStars;
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(minStars, writer);
        global::TheWallData.Data.CostData unlockCost = obj.unlockCost;
        if (unlockCost != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(unlockCost, writer);
            // CostData is written through its own writer as a full nested record, unlike the
            // GameDataReference members.
            WriteCostData(unlockCost, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        SolvaRexData.GameDataReference<global::TheWallData.Data.GachaData> linkedGacha = obj.linkedGacha;
        if (linkedGacha != null)
        {
            // Field 16 needs a two-byte header: (16 << 3) | 2 = 130 is above 127, so it encodes as
            // the varint 0x82 0x01.
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(linkedGacha, writer);
            WriteGameDataReference(linkedGacha, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
}
