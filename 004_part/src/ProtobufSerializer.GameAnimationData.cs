public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the four fields of a GameAnimationData as one protobuf message, always in order 1 to
    /// 4, and emits every field even when it holds its default value. The counterpart is
    /// ReadGameAnimationData below.
    /// </summary>
    private static void WriteGameAnimationData(global::TheWallData.Data.GameAnimationData data, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted, because a subclass's extra state would be silently
        // dropped by a writer that knows just these four fields.
        if (data.GetType() != typeof(global::TheWallData.Data.GameAnimationData)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.GameAnimationData), data.GetType()); }
        global::TheWallData.Data.GameAnimationType animationType = default(global::TheWallData.Data.GameAnimationType);
        animationType = data.animationType;
        // Field 1 is written as a varint, so its key byte is (1 << 3) | 0 = 0x08.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // Each enum member is mapped to a fixed wire number by name rather than by casting. For
        // example, ROTATE_TO is always written as 8. The switch in ReadGameAnimationData must keep
        // the same table, or values will load as the wrong animation.
        switch (animationType)
        {
        case global::TheWallData.Data.GameAnimationType.SET_POS:
            global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            break;
        case global::TheWallData.Data.GameAnimationType.LOOK_AT_TARGET:
            global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            break;
        case global::TheWallData.Data.GameAnimationType.CHANGE_FOV:
            global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            break;
        case global::TheWallData.Data.GameAnimationType.MOVE_TOWARD_TARGET:
            global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
            break;
        case global::TheWallData.Data.GameAnimationType.MOVE_BY:
            global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
            break;
        case global::TheWallData.Data.GameAnimationType.MOVE_TO:
            global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
            break;
        case global::TheWallData.Data.GameAnimationType.SCALE_BY:
            global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
            break;
        case global::TheWallData.Data.GameAnimationType.SCALE_TO:
            global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
            break;
        case global::TheWallData.Data.GameAnimationType.ROTATE_TO:
            global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
            break;
        case global::TheWallData.Data.GameAnimationType.ROTATE_BY:
            global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
            break;
        case global::TheWallData.Data.GameAnimationType.FADE_TO:
            global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
            break;
        case global::TheWallData.Data.GameAnimationType.FADE_BY:
            global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
            break;
        case global::TheWallData.Data.GameAnimationType.SCROLL_UV:
            global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
            break;
        default:
            // Any enum value outside the thirteen listed members is reported through
            // ThrowEnumException instead of being written as an arbitrary number.
            global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, animationType);
            break;
        }
        System.Single duration = default(System.Single);
        duration = data.duration;
        // Duration uses the Fixed32 wire type, so its key byte is (2 << 3) | 5 = 0x15, followed by
        // the four bytes of the float.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(duration, writer);
        global::TheWallData.Data.Vector3Data initVector = default(global::TheWallData.Data.Vector3Data);
        initVector = data.initVector;
        // Field 3 is a length-delimited nested message with key byte (3 << 3) | 2 = 0x1A. The
        // StartSubItem/EndSubItem pair around WriteVector3Data lets the writer fill in the
        // vector's length prefix.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        WriteVector3Data(initVector, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        global::TheWallData.Data.Vector3Data endVector = default(global::TheWallData.Data.Vector3Data);
        endVector = data.endVector;
        // The end vector goes out the same way as field 4, with key byte 0x22. The token from the
        // first sub-item is reused here, since it was already closed by EndSubItem.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        WriteVector3Data(endVector, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    /// <summary>
    /// Reads fields until the current message ends and either fills the passed-in instance or
    /// creates one. Fields may arrive in any order, and a repeated field simply overwrites the
    /// earlier value. The result is returned because data may start out null.
    /// </summary>
    private static global::TheWallData.Data.GameAnimationData ReadGameAnimationData(global::TheWallData.Data.GameAnimationData data, global::ProtoBuf.ProtoReader reader)
    {
        // Holds the decoded enum only for the duration of a field-1 read. It is copied into
        // data.animationType once the mapping succeeds.
        global::TheWallData.Data.GameAnimationType animationType = default(global::TheWallData.Data.GameAnimationType);
        int fieldNumber;
        // ReadFieldHeader returns 0 or less at the end of the message or sub-item, which ends the
        // loop.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1:
                {
                    // The target object is created lazily on the first field seen. NoteObject
                    // registers it with the reader at that point. Every case repeats this step so
                    // that data is never null before a property is set.
                    if (data == null) { global::TheWallData.Data.GameAnimationData created = new global::TheWallData.Data.GameAnimationData(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); data = created; }
                    int rawValue = default(int);
                    // The raw varint is read as an int and translated through the same fixed table
                    // WriteGameAnimationData uses. For example, a raw value of 12 becomes
                    // SCROLL_UV.
                    rawValue = reader.ReadInt32();
                    switch (rawValue)
                    {
                    case 0:
                        animationType = global::TheWallData.Data.GameAnimationType.SET_POS;
                        break;
                    case 1:
                        animationType = global::TheWallData.Data.GameAnimationType.LOOK_AT_TARGET;
                        break;
                    case 2:
                        animationType = global::TheWallData.Data.GameAnimationType.CHANGE_FOV;
                        break;
                    case 3:
                        animationType = global::TheWallData.Data.GameAnimationType.MOVE_TOWARD_TARGET;
                        break;
                    case 4:
                        animationType = global::TheWallData.Data.GameAnimationType.MOVE_BY;
                        break;
                    case 5:
                        animationType = global::TheWallData.Data.GameAnimationType.MOVE_TO;
                        break;
                    case 6:
                        animationType = global::TheWallData.Data.GameAnimationType.SCALE_BY;
                        break;
                    case 7:
                        animationType = global::TheWallData.Data.GameAnimationType.SCALE_TO;
                        break;
                    case 8:
                        animationType = global::TheWallData.Data.GameAnimationType.ROTATE_TO;
                        break;
                    case 9:
                        animationType = global::TheWallData.Data.GameAnimationType.ROTATE_BY;
                        break;
                    case 10:
                        animationType = global::TheWallData.Data.GameAnimationType.FADE_TO;
                        break;
                    case 11:
                        animationType = global::TheWallData.Data.GameAnimationType.FADE_BY;
                        break;
                    case 12:
                        animationType = global::TheWallData.Data.GameAnimationType.SCROLL_UV;
                        break;
                    default:
                        // An unmapped number is reported through ThrowEnumException rather than
                        // being stored.
                        reader.ThrowEnumException(typeof(global::TheWallData.Data.GameAnimationType), rawValue);
                        break;
                    }
                    // Only a recognized value reaches this assignment, so data.animationType holds
                    // the most recent valid field-1 value.
                    data.animationType = animationType;
                }
                break;
            case 2:
                {
                    if (data == null) { global::TheWallData.Data.GameAnimationData created = new global::TheWallData.Data.GameAnimationData(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); data = created; }
                    float duration = default(float);
                    // Reads the four-byte float that WriteGameAnimationData wrote with
                    // WriteSingle.
                    duration = reader.ReadSingle();
                    data.duration = duration;
                }
                break;
            case 3:
                {
                    if (data == null) { global::TheWallData.Data.GameAnimationData created = new global::TheWallData.Data.GameAnimationData(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); data = created; }
                    global::TheWallData.Data.Vector3Data readVector = default(global::TheWallData.Data.Vector3Data);
                    // The vector already on data is passed in so that ReadVector3Data can merge
                    // the incoming fields into it. The returned value is then assigned back to
                    // initVector.
                    global::TheWallData.Data.Vector3Data currentVector = data.initVector;
                    // The token brackets the nested message. EndSubItem must come after
                    // ReadVector3Data so the reader can check that the vector consumed exactly its
                    // declared length.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    readVector = ReadVector3Data(currentVector, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    global::TheWallData.Data.Vector3Data initVector = default(global::TheWallData.Data.Vector3Data);
                    initVector = readVector;
                    data.initVector = initVector;
                }
                break;
            case 4:
                {
                    if (data == null) { global::TheWallData.Data.GameAnimationData created = new global::TheWallData.Data.GameAnimationData(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); data = created; }
                    global::TheWallData.Data.Vector3Data readVector = default(global::TheWallData.Data.Vector3Data);
                    // This is the same merge-and-reassign sequence as field 3, applied to
                    // endVector for field 4.
                    global::TheWallData.Data.Vector3Data currentVector = data.endVector;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    readVector = ReadVector3Data(currentVector, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    global::TheWallData.Data.Vector3Data endVector = default(global::TheWallData.Data.Vector3Data);
                    endVector = readVector;
                    data.endVector = endVector;
                }
                break;
            default:
                {
                    if (data == null) { global::TheWallData.Data.GameAnimationData created = new global::TheWallData.Data.GameAnimationData(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); data = created; }
                    // Unknown field numbers are skipped rather than rejected, so messages carrying
                    // extra fields still load. The object is still created first, so a message
                    // with only unknown fields yields a new instance.
                    reader.SkipField();
                }
                break;
            }
        }
        // An empty message, one with no fields before the end, reaches this line with data still
        // null when none was supplied. It then returns a new default instance rather than null.
        if (data == null) { global::TheWallData.Data.GameAnimationData created = new global::TheWallData.Data.GameAnimationData(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); data = created; }
        return data;
    }
}
