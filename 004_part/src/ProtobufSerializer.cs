#pragma warning disable CS1591, CS0612, CS3021
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    private static readonly Dictionary<System.Type, int> knownTypes;
    /// <summary>
    /// Writes the members as numbered protobuf fields, so field numbers here must stay in step with
    /// the cases in ReadGameNotificationData.
    /// </summary>
    private static void WriteGameNotificationData(global::GameScripts.GameNotificationData obj, ProtoWriter dest)
    {
        global::System.Type type = obj.GetType();
        // Only the exact type is accepted; a derived instance makes ThrowUnexpectedSubtype raise
        // instead of silently losing the subclass's own data.
        if(type != typeof(global::GameScripts.GameNotificationData)) ThrowUnexpectedSubtype(typeof(global::GameScripts.GameNotificationData), type);
        SubItemToken token;
        // head is reused for both the field 1 and field 2 strings; a null string writes no header
        // at all, so the reader keeps whatever value the object already holds.
        string head;
        if((head = obj.notificationButtonName) != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(head, dest);
        }
        global::TheWallData.Data.Vector3Data tail;
        if((head = obj.interfaceSide) != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(head, dest);
        }
        // Position has no null check and StartSubItem gets null instead of the value, so field 3
        // is present in every encoded message.
        tail = obj.position;
        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
        token = ProtoWriter.StartSubItem(null, dest);
        WriteVector3Data(tail, dest);
        ProtoWriter.EndSubItem(token, dest);
        global::TheWallData.Data.TimeData startDate;
        if((startDate = obj.startDate) != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            // The nested object is passed to StartSubItem here, unlike for position, so the writer
            // receives the instance it is framing.
            token = ProtoWriter.StartSubItem(startDate, dest);
            WriteTimeData(startDate, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        global::TheWallData.Data.TimeLength duration;
        if((duration = obj.duration) != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            token = ProtoWriter.StartSubItem(duration, dest);
            WriteTimeLength(duration, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        string script;
        if((script = obj.onClickScript) != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(script, dest);
        }
        global::SolvaRexData.GameDataReference<global::TheWallData.Data.GachaData> linkedGacha;
        if((linkedGacha = obj.linkedGacha) != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            token = ProtoWriter.StartSubItem(linkedGacha, dest);
            WriteGameDataReference(linkedGacha, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Field 8 is written even when it is zero; as a varint, a negative count takes ten bytes
        // on the wire.
        int maxPurchases = obj.maxNumberOfPurchase;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(maxPurchases, dest);
    }
    /// <summary>
    /// Fills obj if given, or builds a new instance on the first field seen, and returns it; a null
    /// argument never yields a null result.
    /// </summary>
    private static global::GameScripts.GameNotificationData ReadGameNotificationData(global::GameScripts.GameNotificationData obj, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns zero at the end of the stream or current sub-item, which ends
        // the loop.
        while((field = source.ReadFieldHeader()) > 0)
        {
            SubItemToken token;
            string text;
            switch(field)
            {
                case 1:
                    // NoteObject registers the new instance with the reader as soon as it is
                    // created, before any member is read into it.
                    if(obj == null) ProtoReader.NoteObject((object)(obj = new global::GameScripts.GameNotificationData()), source);
                    text = source.ReadString();
                    if(text != null) obj.notificationButtonName = text;
                    continue;
                case 2:
                    if(obj == null) ProtoReader.NoteObject((object)(obj = new global::GameScripts.GameNotificationData()), source);
                    text = source.ReadString();
                    if(text != null) obj.interfaceSide = text;
                    continue;
                case 3:
                {
                    if(obj == null) ProtoReader.NoteObject((object)(obj = new global::GameScripts.GameNotificationData()), source);
                    // The current position is passed in so ReadVector3Data can merge into it, and
                    // its result is stored back even when that result is null.
                    global::TheWallData.Data.Vector3Data position = obj.position;
                    token = ProtoReader.StartSubItem(source);
                    global::TheWallData.Data.Vector3Data readPosition = ReadVector3Data(position, source);
                    ProtoReader.EndSubItem(token, source);
                    obj.position = readPosition;
                    continue;
                }
                case 4:
                {
                    if(obj == null) ProtoReader.NoteObject((object)(obj = new global::GameScripts.GameNotificationData()), source);
                    global::TheWallData.Data.TimeData startDate = obj.startDate;
                    token = ProtoReader.StartSubItem(source);
                    global::TheWallData.Data.TimeData readStartDate = ReadTimeData(startDate, source);
                    ProtoReader.EndSubItem(token, source);
                    // A null result leaves the existing startDate in place rather than clearing
                    // it; fields 5 and 7 follow the same rule.
                    if(readStartDate != null)
                    {
                        obj.startDate = readStartDate;
                    }
                    continue;
                }
                case 5:
                {
                    if(obj == null) ProtoReader.NoteObject((object)(obj = new global::GameScripts.GameNotificationData()), source);
                    global::TheWallData.Data.TimeLength duration = obj.duration;
                    token = ProtoReader.StartSubItem(source);
                    global::TheWallData.Data.TimeLength readDuration = ReadTimeLength(duration, source);
                    ProtoReader.EndSubItem(token, source);
                    if(readDuration != null)
                    {
                        obj.duration = readDuration;
                    }
                    continue;
                }
                case 6:
                    if(obj == null) ProtoReader.NoteObject((object)(obj = new global::GameScripts.GameNotificationData()), source);
                    text = source.ReadString();
                    if(text != null) obj.onClickScript = text;
                    continue;
                case 7:
                {
                    if(obj == null) ProtoReader.NoteObject((object)(obj = new global::GameScripts.GameNotificationData()), source);
                    global::SolvaRexData.GameDataReference<global::TheWallData.Data.GachaData> linkedGacha = obj.linkedGacha;
                    token = ProtoReader.StartSubItem(source);
                    // ReadGameDataReference's result goes through object before the cast to the
                    // generic reference type.
                    global::SolvaRexData.GameDataReference<global::TheWallData.Data.GachaData> readGacha = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.GachaData>)(object)ReadGameDataReference(linkedGacha, source);
                    ProtoReader.EndSubItem(token, source);
                    if(readGacha != null)
                    {
                        obj.linkedGacha = readGacha;
                    }
                    continue;
                }
                case 8:
                {
                    if(obj == null) ProtoReader.NoteObject((object)(obj = new global::GameScripts.GameNotificationData()), source);
                    int maxPurchases = source.ReadInt32();
                    obj.maxNumberOfPurchase = maxPurchases;
                    continue;
                }
                default:
                    // Unknown field numbers still force the instance to exist, then SkipField
                    // consumes the payload so the loop stays aligned with the next header.
                    if(obj == null) ProtoReader.NoteObject((object)(obj = new global::GameScripts.GameNotificationData()), source);
                    source.SkipField();
                    continue;
            }
        }
        // An empty message with no fields still yields a new, registered instance with default
        // member values.
        if(obj == null) ProtoReader.NoteObject((object)(obj = new global::GameScripts.GameNotificationData()), source);
        return obj;
    }
}
#pragma warning restore CS1591, CS0612, CS3021
