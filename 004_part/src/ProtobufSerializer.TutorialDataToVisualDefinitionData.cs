/*
 * Converts tutorial and visual-definition game data to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as static helpers on a TypeModel subclass. Each
 * Write method emits an object's fields in ascending field-number order and hands nested objects
 * and list items to the matching Write helper inside a StartSubItem/EndSubItem pair. Each Read
 * method loops over field headers, creating its target on the first field it meets and filling
 * members as their numbers arrive. TutorialData nests TutorialDialogData, so their writers and
 * readers call each other, and the field numbers in a Write and Read pair must match or stored
 * data loads into the wrong members.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using SolvaRexData;
using TheWallData.Data;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes one TutorialData as fields 1 to 10 at the writer's current position; when nested, the
    /// caller writes the header and sub-item framing, as this method does for its own children.
    /// Reference members are omitted when null, while side, openingBehavior and shallLock are
    /// written on every call, so a reader always receives them.
    /// </summary>
    private static void WriteTutorialData(TutorialData a, global::ProtoBuf.ProtoWriter b)
    {
        // Exact type check: an instance of a class derived from TutorialData is rejected through
        // ThrowUnexpectedSubtype rather than written with only these fields. The argument must be
        // non-null, since GetType on null throws NullReferenceException.
        Type type = a.GetType();
        if(type != typeof(TutorialData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TutorialData), type);
        }
        GameDataReference<HeroData> heroSpeaking = a.heroSpeaking;
        if(heroSpeaking != null)
        {
            // Field 1 is length-delimited, so its key is (1 << 3) | 2 = 10; the StartSubItem and
            // EndSubItem pair around the nested write lets the reader find where the reference
            // ends.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(heroSpeaking, b);
            WriteGameDataReference(heroSpeaking, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(value, b);
        }
        TutorialDisplaySide side = a.side;
        // The enum goes out through an explicit mapping rather than a cast: LEFT as varint 0 and
        // RIGHT as 1. Renaming or reordering TutorialDisplaySide members keeps old data readable
        // only while this table and the one in ReadTutorialData stay in step.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        switch(side)
        {
            case TutorialDisplaySide.LEFT:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
                break;
            }
            case TutorialDisplaySide.RIGHT:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
                break;
            }
            // Any other value, such as an integer cast to TutorialDisplaySide outside its declared
            // members, makes ThrowEnumException fail the write.
            default:
            {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(b, side);
                break;
            }
        }
        string mainTitle = a.mainTitle;
        // Strings are written only when non-null. An empty string still gets a header and a
        // zero-length payload, so the reader sets an empty string, whereas a null leaves the
        // member at whatever the TutorialData constructor gives it.
        if(mainTitle != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(mainTitle, b);
        }
        string subTitle = a.subTitle;
        if(subTitle != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(subTitle, b);
        }
        List<TutorialDialogData> dialogs = a.dialogs;
        // A null list and an empty list both write nothing, so they read back alike: the reader
        // keeps whatever list the target already holds.
        if(dialogs != null)
        {
            // The explicit enumerator with try/finally is the expanded form of foreach over a
            // List; changing the list during the loop makes MoveNext throw.
            List<TutorialDialogData>.Enumerator enumerator = dialogs.GetEnumerator();
            try
            {
                while(enumerator.MoveNext())
                {
                    TutorialDialogData current = enumerator.Current;
                    // Each dialog is its own field 5 record with key (5 << 3) | 2 = 42 and its own
                    // length prefix, the unpacked repeated layout that ReadTutorialData collects
                    // with TryReadFieldHeader. Example: three dialogs produce three consecutive
                    // field 5 records in list order.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoWriter.StartSubItem(current, b);
                    WriteTutorialDialogData(current, b);
                    global::ProtoBuf.ProtoWriter.EndSubItem(value2, b);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        string interfaceReference = a.interfaceReference;
        if(interfaceReference != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(interfaceReference, b);
        }
        CinematicCharacterData character = a.character;
        if(character != null)
        {
            // The character is a nested message under field 7, framed the same way as the hero
            // reference.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.SubItemToken value3 = global::ProtoBuf.ProtoWriter.StartSubItem(character, b);
            WriteCinematicCharacterData(character, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(value3, b);
        }
        TutorialOpeningBehavior openingBehavior = a.openingBehavior;
        // openingBehavior uses the same explicit mapping style: SWITCH 0, OPEN 1, OPENSUB 2,
        // matched by case 8 of ReadTutorialData.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
        switch(openingBehavior)
        {
            case TutorialOpeningBehavior.SWITCH:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
                break;
            }
            case TutorialOpeningBehavior.OPEN:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
                break;
            }
            case TutorialOpeningBehavior.OPENSUB:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
                break;
            }
            default:
            {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(b, openingBehavior);
                break;
            }
        }
        bool shallLock = a.shallLock;
        // The bool is written as varint field 9 even when false, so it costs two bytes on every
        // call: key 72 and the value byte.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteBoolean(shallLock, b);
        string onFinishTutorialScript = a.onFinishTutorialScript;
        if(onFinishTutorialScript != null)
        {
            // Field 10 is last, and its key (10 << 3) | 2 = 82 still fits in one byte because it
            // is below 128.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(onFinishTutorialScript, b);
        }
    }

    /// <summary>
    /// Reads TutorialData fields until the end of the current message or sub-item, filling a when
    /// it is non-null and otherwise building a new instance. Fields may arrive in any order and
    /// more than once: a later scalar or string overwrites an earlier one, nested values are read
    /// with the current value passed in, and list entries are appended.
    /// </summary>
    private static TutorialData ReadTutorialData(TutorialData a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 when the message or the enclosing sub-item ends, which stops
        // the loop; positive results are field numbers for the switch.
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    // Every case repeats this lazy creation: the object is built on the first
                    // field seen, and NoteObject registers it with the reader right after
                    // construction, before any nested data is read into it.
                    if(a == null)
                    {
                        TutorialData tutorialData = new TutorialData();
                        global::ProtoBuf.ProtoReader.NoteObject(tutorialData, b);
                        a = tutorialData;
                    }
                    // The current heroSpeaking is handed to ReadGameDataReference as the object to
                    // read into, and the result is cast to the field's reference type.
                    GameDataReference<HeroData> heroSpeaking = a.heroSpeaking;
                    global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    GameDataReference<HeroData> gameDataReference = (GameDataReference<HeroData>)ReadGameDataReference(heroSpeaking, b);
                    global::ProtoBuf.ProtoReader.EndSubItem(value, b);
                    GameDataReference<HeroData> gameDataReference2 = gameDataReference;
                    // The field is replaced only by a non-null result, so a null from the nested
                    // read keeps the previous reference.
                    if(gameDataReference2 != null)
                    {
                        a.heroSpeaking = gameDataReference2;
                    }
                    break;
                }
                case 2:
                {
                    if(a == null)
                    {
                        TutorialData tutorialData2 = new TutorialData();
                        global::ProtoBuf.ProtoReader.NoteObject(tutorialData2, b);
                        a = tutorialData2;
                    }
                    // The varint is mapped back through the writer's table. Example: a stored 1
                    // sets side to RIGHT, and a stored 2 reaches the default branch.
                    int num2 = b.ReadInt32();
                    TutorialDisplaySide side;
                    switch(num2)
                    {
                        case 0:
                        {
                            side = TutorialDisplaySide.LEFT;
                            break;
                        }
                        case 1:
                        {
                            side = TutorialDisplaySide.RIGHT;
                            break;
                        }
                        default:
                        {
                            // ThrowEnumException reports the unmapped number; the default
                            // assignment after it only gives side a definite value for the
                            // compiler.
                            b.ThrowEnumException(typeof(TutorialDisplaySide), num2);
                            side = default(TutorialDisplaySide);
                            break;
                        }
                    }
                    a.side = side;
                    break;
                }
                case 3:
                {
                    if(a == null)
                    {
                        TutorialData tutorialData3 = new TutorialData();
                        global::ProtoBuf.ProtoReader.NoteObject(tutorialData3, b);
                        a = tutorialData3;
                    }
                    // A null from ReadString leaves mainTitle untouched; a present but empty field
                    // sets it to an empty string.
                    string text = b.ReadString();
                    if(text != null)
                    {
                        a.mainTitle = text;
                    }
                    break;
                }
                case 4:
                {
                    if(a == null)
                    {
                        TutorialData tutorialData4 = new TutorialData();
                        global::ProtoBuf.ProtoReader.NoteObject(tutorialData4, b);
                        a = tutorialData4;
                    }
                    string text2 = b.ReadString();
                    if(text2 != null)
                    {
                        a.subTitle = text2;
                    }
                    break;
                }
                case 5:
                {
                    if(a == null)
                    {
                        TutorialData tutorialData5 = new TutorialData();
                        global::ProtoBuf.ProtoReader.NoteObject(tutorialData5, b);
                        a = tutorialData5;
                    }
                    // The list that existed before reading is kept in list, so the code can tell
                    // afterwards whether a new one had to be made.
                    List<TutorialDialogData> dialogs = a.dialogs;
                    List<TutorialDialogData> list = dialogs;
                    if(dialogs == null)
                    {
                        dialogs = new List<TutorialDialogData>();
                    }
                    // FieldNumber is 5 here. TryReadFieldHeader(5) consumes the next header only
                    // when it is another field 5, so a run of consecutive dialog records is read
                    // in one pass, and any other field ends the loop without being consumed.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        List<TutorialDialogData> arg = dialogs;
                        global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        // Each element is read into null, so a fresh TutorialDialogData is created
                        // per record rather than reusing an item already in the list.
                        TutorialDialogData item = ReadTutorialDialogData(null, b);
                        global::ProtoBuf.ProtoReader.EndSubItem(value2, b);
                        arg.Add(item);
                    }
                    while(b.TryReadFieldHeader(fieldNumber));
                    // If a.dialogs already existed, items were appended to it in place and nothing
                    // needs assigning; only a newly made list is stored. Example: a.dialogs with 2
                    // items plus 3 records leaves that same list with 5 items, while a null
                    // a.dialogs with 3 records gets a new 3-item list, which a later
                    // non-consecutive field 5 then extends.
                    list = ((list == dialogs) ? null : dialogs);
                    if(list != null)
                    {
                        a.dialogs = list;
                    }
                    break;
                }
                case 6:
                {
                    if(a == null)
                    {
                        TutorialData tutorialData6 = new TutorialData();
                        global::ProtoBuf.ProtoReader.NoteObject(tutorialData6, b);
                        a = tutorialData6;
                    }
                    string text3 = b.ReadString();
                    if(text3 != null)
                    {
                        a.interfaceReference = text3;
                    }
                    break;
                }
                case 7:
                {
                    if(a == null)
                    {
                        TutorialData tutorialData7 = new TutorialData();
                        global::ProtoBuf.ProtoReader.NoteObject(tutorialData7, b);
                        a = tutorialData7;
                    }
                    // The existing character is handed to ReadCinematicCharacterData as the
                    // target, and the field is replaced only by a non-null result.
                    CinematicCharacterData character = a.character;
                    global::ProtoBuf.SubItemToken value3 = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    CinematicCharacterData cinematicCharacterData = ReadCinematicCharacterData(character, b);
                    global::ProtoBuf.ProtoReader.EndSubItem(value3, b);
                    CinematicCharacterData cinematicCharacterData2 = cinematicCharacterData;
                    if(cinematicCharacterData2 != null)
                    {
                        a.character = cinematicCharacterData2;
                    }
                    break;
                }
                case 8:
                {
                    if(a == null)
                    {
                        TutorialData tutorialData8 = new TutorialData();
                        global::ProtoBuf.ProtoReader.NoteObject(tutorialData8, b);
                        a = tutorialData8;
                    }
                    // Same table as WriteTutorialData: 0 gives SWITCH, 1 OPEN, 2 OPENSUB; any
                    // other number reaches ThrowEnumException.
                    int num3 = b.ReadInt32();
                    TutorialOpeningBehavior openingBehavior;
                    switch(num3)
                    {
                        case 0:
                        {
                            openingBehavior = TutorialOpeningBehavior.SWITCH;
                            break;
                        }
                        case 1:
                        {
                            openingBehavior = TutorialOpeningBehavior.OPEN;
                            break;
                        }
                        case 2:
                        {
                            openingBehavior = TutorialOpeningBehavior.OPENSUB;
                            break;
                        }
                        default:
                        {
                            b.ThrowEnumException(typeof(TutorialOpeningBehavior), num3);
                            openingBehavior = default(TutorialOpeningBehavior);
                            break;
                        }
                    }
                    a.openingBehavior = openingBehavior;
                    break;
                }
                case 9:
                {
                    if(a == null)
                    {
                        TutorialData tutorialData9 = new TutorialData();
                        global::ProtoBuf.ProtoReader.NoteObject(tutorialData9, b);
                        a = tutorialData9;
                    }
                    // shallLock is overwritten every time field 9 appears, so the last occurrence
                    // in the stream wins.
                    bool shallLock = b.ReadBoolean();
                    a.shallLock = shallLock;
                    break;
                }
                case 10:
                {
                    if(a == null)
                    {
                        TutorialData tutorialData10 = new TutorialData();
                        global::ProtoBuf.ProtoReader.NoteObject(tutorialData10, b);
                        a = tutorialData10;
                    }
                    string text4 = b.ReadString();
                    if(text4 != null)
                    {
                        a.onFinishTutorialScript = text4;
                    }
                    break;
                }
                default:
                {
                    if(a == null)
                    {
                        TutorialData tutorialData11 = new TutorialData();
                        global::ProtoBuf.ProtoReader.NoteObject(tutorialData11, b);
                        a = tutorialData11;
                    }
                    // Unknown field numbers still create the object, and SkipField then discards
                    // the value according to its wire type, so data that carries extra fields
                    // still loads.
                    b.SkipField();
                    break;
                }
            }
        }
        // A message with no fields at all still yields a registered, default-built TutorialData,
        // so this method returns a non-null instance on every path.
        if(a == null)
        {
            TutorialData tutorialData12 = new TutorialData();
            global::ProtoBuf.ProtoReader.NoteObject(tutorialData12, b);
            return tutorialData12;
        }
        return a;
    }

    /// <summary>
    /// Writes a TutorialDialogData as fields 1 to 11. Every member here is a reference, and each is
    /// skipped when null, so a dialog with nothing set produces an empty sub-item.
    /// </summary>
    private static void WriteTutorialDialogData(TutorialDialogData a, global::ProtoBuf.ProtoWriter b)
    {
        // Same exact-type rule as for TutorialData, and the same non-null precondition.
        Type type = a.GetType();
        if(type != typeof(TutorialDialogData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(TutorialDialogData), type);
        }
        string text = a.text;
        if(text != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(text, b);
        }
        string tips = a.tips;
        if(tips != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(tips, b);
        }
        string buttonText = a.buttonText;
        if(buttonText != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(buttonText, b);
        }
        string buttonScript = a.buttonScript;
        if(buttonScript != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(buttonScript, b);
        }
        List<CinematicInterfaceData> cinematicInterfaces = a.cinematicInterfaces;
        // Each CinematicInterfaceData goes out as its own field 5 record, the unpacked repeated
        // layout that case 5 of ReadTutorialDialogData reads back.
        if(cinematicInterfaces != null)
        {
            List<CinematicInterfaceData>.Enumerator enumerator = cinematicInterfaces.GetEnumerator();
            try
            {
                while(enumerator.MoveNext())
                {
                    CinematicInterfaceData current = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(current, b);
                    WriteCinematicInterfaceData(current, b);
                    global::ProtoBuf.ProtoWriter.EndSubItem(value, b);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        string onStartDialogScript = a.OnStartDialogScript;
        // Only the numbers 6 and 7 reach the stream, not the member names, so renaming a member
        // keeps old data readable while changing a number does not.
        if(onStartDialogScript != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(onStartDialogScript, b);
        }
        string onEndDialogScript = a.OnEndDialogScript;
        if(onEndDialogScript != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(onEndDialogScript, b);
        }
        GameDataReference<Framework.Data.SoundData> playSound = a.playSound;
        // playSound and playMusic share one reference type and are told apart in the stream only
        // by field numbers 8 and 9.
        if(playSound != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoWriter.StartSubItem(playSound, b);
            WriteGameDataReference(playSound, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(value2, b);
        }
        GameDataReference<Framework.Data.SoundData> playMusic = a.playMusic;
        if(playMusic != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.SubItemToken value3 = global::ProtoBuf.ProtoWriter.StartSubItem(playMusic, b);
            WriteGameDataReference(playMusic, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(value3, b);
        }
        string musicState = a.musicState;
        if(musicState != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(musicState, b);
        }
        string musicStateGroup = a.musicStateGroup;
        if(musicStateGroup != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(musicStateGroup, b);
        }
    }

    /// <summary>
    /// Mirrors WriteTutorialDialogData with the same lazy creation, null-string guard and skipping
    /// of unknown fields as ReadTutorialData. ReadTutorialData calls it with null for every list
    /// element, so on that path the instance is always built here.
    /// </summary>
    private static TutorialDialogData ReadTutorialDialogData(TutorialDialogData a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        // The loop ends at the dialog's sub-item boundary, set by the caller's StartSubItem,
        // because ReadFieldHeader returns 0 there.
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    if(a == null)
                    {
                        TutorialDialogData tutorialDialogData = new TutorialDialogData();
                        global::ProtoBuf.ProtoReader.NoteObject(tutorialDialogData, b);
                        a = tutorialDialogData;
                    }
                    // A null from ReadString leaves text as it was; a present but empty field sets
                    // it to an empty string.
                    string text = b.ReadString();
                    if(text != null)
                    {
                        a.text = text;
                    }
                    break;
                }
                case 2:
                {
                    if(a == null)
                    {
                        TutorialDialogData tutorialDialogData2 = new TutorialDialogData();
                        global::ProtoBuf.ProtoReader.NoteObject(tutorialDialogData2, b);
                        a = tutorialDialogData2;
                    }
                    string text2 = b.ReadString();
                    if(text2 != null)
                    {
                        a.tips = text2;
                    }
                    break;
                }
                case 3:
                {
                    if(a == null)
                    {
                        TutorialDialogData tutorialDialogData3 = new TutorialDialogData();
                        global::ProtoBuf.ProtoReader.NoteObject(tutorialDialogData3, b);
                        a = tutorialDialogData3;
                    }
                    string text3 = b.ReadString();
                    if(text3 != null)
                    {
                        a.buttonText = text3;
                    }
                    break;
                }
                case 4:
                {
                    if(a == null)
                    {
                        TutorialDialogData tutorialDialogData4 = new TutorialDialogData();
                        global::ProtoBuf.ProtoReader.NoteObject(tutorialDialogData4, b);
                        a = tutorialDialogData4;
                    }
                    string text4 = b.ReadString();
                    if(text4 != null)
                    {
                        a.buttonScript = text4;
                    }
                    break;
                }
                case 5:
                {
                    if(a == null)
                    {
                        TutorialDialogData tutorialDialogData5 = new TutorialDialogData();
                        global::ProtoBuf.ProtoReader.NoteObject(tutorialDialogData5, b);
                        a = tutorialDialogData5;
                    }
                    // The list held before reading is remembered in list so that only a newly
                    // created one is assigned afterwards.
                    List<CinematicInterfaceData> cinematicInterfaces = a.cinematicInterfaces;
                    List<CinematicInterfaceData> list = cinematicInterfaces;
                    if(cinematicInterfaces == null)
                    {
                        cinematicInterfaces = new List<CinematicInterfaceData>();
                    }
                    // Consecutive field 5 records are collected in one pass, each into a fresh
                    // CinematicInterfaceData because null is passed as the target.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        List<CinematicInterfaceData> arg = cinematicInterfaces;
                        global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        CinematicInterfaceData item = ReadCinematicInterfaceData(null, b);
                        global::ProtoBuf.ProtoReader.EndSubItem(value, b);
                        arg.Add(item);
                    }
                    while(b.TryReadFieldHeader(fieldNumber));
                    // As for dialogs: an existing list has been extended in place, and only a
                    // newly created list is assigned to cinematicInterfaces.
                    list = ((list == cinematicInterfaces) ? null : cinematicInterfaces);
                    if(list != null)
                    {
                        a.cinematicInterfaces = list;
                    }
                    break;
                }
                case 6:
                {
                    if(a == null)
                    {
                        TutorialDialogData tutorialDialogData6 = new TutorialDialogData();
                        global::ProtoBuf.ProtoReader.NoteObject(tutorialDialogData6, b);
                        a = tutorialDialogData6;
                    }
                    string text5 = b.ReadString();
                    if(text5 != null)
                    {
                        a.OnStartDialogScript = text5;
                    }
                    break;
                }
                case 7:
                {
                    if(a == null)
                    {
                        TutorialDialogData tutorialDialogData7 = new TutorialDialogData();
                        global::ProtoBuf.ProtoReader.NoteObject(tutorialDialogData7, b);
                        a = tutorialDialogData7;
                    }
                    string text6 = b.ReadString();
                    if(text6 != null)
                    {
                        a.OnEndDialogScript = text6;
                    }
                    break;
                }
                case 8:
                {
                    if(a == null)
                    {
                        TutorialDialogData tutorialDialogData8 = new TutorialDialogData();
                        global::ProtoBuf.ProtoReader.NoteObject(tutorialDialogData8, b);
                        a = tutorialDialogData8;
                    }
                    // The stored playSound is handed to ReadGameDataReference as the target, and
                    // the cast result replaces it only when non-null.
                    GameDataReference<Framework.Data.SoundData> playSound = a.playSound;
                    global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    GameDataReference<Framework.Data.SoundData> gameDataReference = (GameDataReference<Framework.Data.SoundData>)ReadGameDataReference(playSound, b);
                    global::ProtoBuf.ProtoReader.EndSubItem(value2, b);
                    GameDataReference<Framework.Data.SoundData> gameDataReference2 = gameDataReference;
                    if(gameDataReference2 != null)
                    {
                        a.playSound = gameDataReference2;
                    }
                    break;
                }
                case 9:
                {
                    if(a == null)
                    {
                        TutorialDialogData tutorialDialogData9 = new TutorialDialogData();
                        global::ProtoBuf.ProtoReader.NoteObject(tutorialDialogData9, b);
                        a = tutorialDialogData9;
                    }
                    // Same handling as field 8, applied to playMusic under field 9.
                    GameDataReference<Framework.Data.SoundData> playMusic = a.playMusic;
                    global::ProtoBuf.SubItemToken value3 = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    GameDataReference<Framework.Data.SoundData> gameDataReference3 = (GameDataReference<Framework.Data.SoundData>)ReadGameDataReference(playMusic, b);
                    global::ProtoBuf.ProtoReader.EndSubItem(value3, b);
                    GameDataReference<Framework.Data.SoundData> gameDataReference4 = gameDataReference3;
                    if(gameDataReference4 != null)
                    {
                        a.playMusic = gameDataReference4;
                    }
                    break;
                }
                case 10:
                {
                    if(a == null)
                    {
                        TutorialDialogData tutorialDialogData10 = new TutorialDialogData();
                        global::ProtoBuf.ProtoReader.NoteObject(tutorialDialogData10, b);
                        a = tutorialDialogData10;
                    }
                    string text7 = b.ReadString();
                    if(text7 != null)
                    {
                        a.musicState = text7;
                    }
                    break;
                }
                case 11:
                {
                    if(a == null)
                    {
                        TutorialDialogData tutorialDialogData11 = new TutorialDialogData();
                        global::ProtoBuf.ProtoReader.NoteObject(tutorialDialogData11, b);
                        a = tutorialDialogData11;
                    }
                    string text8 = b.ReadString();
                    if(text8 != null)
                    {
                        a.musicStateGroup = text8;
                    }
                    break;
                }
                default:
                {
                    if(a == null)
                    {
                        TutorialDialogData tutorialDialogData12 = new TutorialDialogData();
                        global::ProtoBuf.ProtoReader.NoteObject(tutorialDialogData12, b);
                        a = tutorialDialogData12;
                    }
                    // Unknown fields create the dialog if needed and are skipped by wire type, so
                    // extra fields in stored data do not stop the read.
                    b.SkipField();
                    break;
                }
            }
        }
        // Returns a non-null instance on every path, so arg.Add in ReadTutorialData never receives
        // null from this method.
        if(a == null)
        {
            TutorialDialogData tutorialDialogData13 = new TutorialDialogData();
            global::ProtoBuf.ProtoReader.NoteObject(tutorialDialogData13, b);
            return tutorialDialogData13;
        }
        return a;
    }

    /// <summary>
    /// Writes VisualDefinitionData as fields 1 to 10. Unlike the tutorial writers, it writes two
    /// Vector3Data sub-items and two floats on every call, with no null checks on them.
    /// </summary>
    private static void WriteVisualDefinitionData(VisualDefinitionData a, global::ProtoBuf.ProtoWriter b)
    {
        Type type = a.GetType();
        if(type != typeof(VisualDefinitionData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VisualDefinitionData), type);
        }
        string spineTextureName = a.spineTextureName;
        if(spineTextureName != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(spineTextureName, b);
        }
        Vector3Data volume = a.volume;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
        // volume is framed as a length-delimited sub-item, but StartSubItem receives null rather
        // than the value, and with no null check field 2 is emitted on every call, even when the
        // vector holds zeros.
        global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
        WriteVector3Data(volume, b);
        global::ProtoBuf.ProtoWriter.EndSubItem(value, b);
        float scale = a.scale;
        // scale is a 4-byte IEEE single under wire type Fixed32; key (3 << 3) | 5 = 29 plus four
        // data bytes gives five bytes per call, even for 0.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, b);
        global::ProtoBuf.ProtoWriter.WriteSingle(scale, b);
        string previewIcon = a.previewIcon;
        if(previewIcon != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(previewIcon, b);
        }
        string previewIconAtlas = a.previewIconAtlas;
        if(previewIconAtlas != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(previewIconAtlas, b);
        }
        string optionalJson = a.optionalJson;
        if(optionalJson != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(optionalJson, b);
        }
        List<Framework.Data.SpineSwitchableData> switchables = a.switchables;
        // Each switchable becomes one field 7 record in list order; a null or empty list writes
        // nothing.
        if(switchables != null)
        {
            List<Framework.Data.SpineSwitchableData>.Enumerator enumerator = switchables.GetEnumerator();
            try
            {
                while(enumerator.MoveNext())
                {
                    Framework.Data.SpineSwitchableData current = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoWriter.StartSubItem(current, b);
                    WriteSpineSwitchableData(current, b);
                    global::ProtoBuf.ProtoWriter.EndSubItem(value2, b);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        Vector3Data previewOffset = a.previewOffset;
        // previewOffset follows the same always-written sub-item layout as volume, under field 8.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.SubItemToken value3 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
        WriteVector3Data(previewOffset, b);
        global::ProtoBuf.ProtoWriter.EndSubItem(value3, b);
        float previewScale = a.previewScale;
        // previewScale, like scale, costs five bytes: key (9 << 3) | 5 = 77 and four data bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, b);
        global::ProtoBuf.ProtoWriter.WriteSingle(previewScale, b);
        List<GameDataReference<AdditionalPackageData>> requiredAdditionnalData = a.requiredAdditionnalData;
        // Each package reference is its own field 10 record, written through
        // WriteGameDataReference; a null list and an empty list both emit nothing, so a reader
        // cannot tell the two apart.
        if(requiredAdditionnalData != null)
        {
            List<GameDataReference<AdditionalPackageData>>.Enumerator enumerator = requiredAdditionnalData.GetEnumerator();
            try
            {
                while(enumerator.MoveNext())
                {
                    GameDataReference<AdditionalPackageData> current3 = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.SubItemToken value4 = global::ProtoBuf.ProtoWriter.StartSubItem(current3, b);
                    WriteGameDataReference(current3, b);
                    global::ProtoBuf.ProtoWriter.EndSubItem(value4, b);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
    }
}
