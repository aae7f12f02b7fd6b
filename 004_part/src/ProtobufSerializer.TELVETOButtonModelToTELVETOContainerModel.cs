/*
 * Reads and writes a tree of UI element models with protobuf-net's ProtoReader and ProtoWriter. A
 * container model's concrete kind travels as a single sub-message under a field number from 100 to
 * 800, and its child elements follow as repeated field 1 entries. The writer emits the kind's
 * sub-message before the children. The container reader turns its instance into the matching
 * subtype when that field arrives, then passes the nested bytes to that kind's reader, such as the
 * button reader here. The readers create their instance only when first needed and register it
 * with NoteObject.
 */
using System;
using System.Collections.Generic;
using Pb = global::ProtoBuf;
using Pbc = global::ProtoBuf.Compiler;
using Pbd = global::ProtoBuf.Meta;


public sealed partial class ProtobufSerializer : Pbd.TypeModel{
/// <summary>
/// Fills a button from the current message by reading field headers until ReadFieldHeader returns 0
/// at the message end. Pass an existing button to merge into it, or null to get a new one. A
/// non-null button is always returned, even for an empty message. Fields 1 to 15 set button members
/// and any other field number is skipped.
/// </summary>
private static global::Framework.ValvaLin.TELVETOButtonModel ReadTELVETOButtonModel(global::Framework.ValvaLin.TELVETOButtonModel instance, Pb::ProtoReader source)
{
    // These locals receive the enum values decoded by the nested switches below and start at each
    // enum's default value.
    global::Framework.ValvaLin.TELVETOTextAlignment telveToTextAlignment = default(global::Framework.ValvaLin.TELVETOTextAlignment);
    global::Framework.ValvaLin.TELVETOLabelOverflow telveToLabelOverflow = default(global::Framework.ValvaLin.TELVETOLabelOverflow);
    global::Framework.ValvaLin.TELVETOLabelEffect telveToLabelEffect = default(global::Framework.ValvaLin.TELVETOLabelEffect);
    int num;
    // Each case ends with continue, so a recognised field goes straight back to reading the next
    // header and never reaches the skip code after the switch.
    while ((num = source.ReadFieldHeader()) > 0)
    {
        string text;
        switch (num)
        {
        case 1:
        {
            // Each case repeats this lazy creation, so the object exists and is registered with
            // the reader before any value is stored on it.
            if ((object)instance == null)
            {
                instance = new global::Framework.ValvaLin.TELVETOButtonModel();
                Pb::ProtoReader.NoteObject(instance, source);
            }
            text = source.ReadString();
            // A null string leaves the current Text unchanged, so merging into an already filled
            // button keeps its value.
            if (text != null)
            {
                instance.Text = text;
            }
            continue;
        }
        case 2:
        {
            if ((object)instance == null)
            {
                instance = new global::Framework.ValvaLin.TELVETOButtonModel();
                Pb::ProtoReader.NoteObject(instance, source);
            }
            text = source.ReadString();
            if (text != null)
            {
                instance.TextColor = text;
            }
            continue;
        }
        case 3:
        {
            if ((object)instance == null)
            {
                instance = new global::Framework.ValvaLin.TELVETOButtonModel();
                Pb::ProtoReader.NoteObject(instance, source);
            }
            text = source.ReadString();
            if (text != null)
            {
                instance.FontPath = text;
            }
            continue;
        }
        case 4:
        {
            if ((object)instance == null)
            {
                instance = new global::Framework.ValvaLin.TELVETOButtonModel();
                Pb::ProtoReader.NoteObject(instance, source);
            }
            // Integer fields are assigned without checks, so if field 4 appears twice the later
            // value overwrites the earlier one.
            int textSize = source.ReadInt32();
            instance.TextSize = textSize;
            continue;
        }
        case 5:
        {
            if ((object)instance == null)
            {
                instance = new global::Framework.ValvaLin.TELVETOButtonModel();
                Pb::ProtoReader.NoteObject(instance, source);
            }
            int num2 = source.ReadInt32();
            // Wire values map by position: 0 is TopLeft, 1 is Middle and 2 is BottomRight. Any
            // other number, for example 5, goes to ThrowEnumException, which reports a value that
            // has no TextAlignment member.
            switch (num2)
            {
            case 0:
                telveToTextAlignment = global::Framework.ValvaLin.TELVETOTextAlignment.TopLeft;
                break;
            case 1:
                telveToTextAlignment = global::Framework.ValvaLin.TELVETOTextAlignment.Middle;
                break;
            case 2:
                telveToTextAlignment = global::Framework.ValvaLin.TELVETOTextAlignment.BottomRight;
                break;
            default:
                source.ThrowEnumException(typeof(global::Framework.ValvaLin.TELVETOTextAlignment), num2);
                break;
            }
            instance.TextAlignment = telveToTextAlignment;
            continue;
        }
        case 6:
        {
            if ((object)instance == null)
            {
                instance = new global::Framework.ValvaLin.TELVETOButtonModel();
                Pb::ProtoReader.NoteObject(instance, source);
            }
            int num3 = source.ReadInt32();
            // Overflow maps 0 to Normal, 1 to ShrinkContent, 2 to ClampContent and 3 to
            // ResizeHeight. Anything else, such as 4, is passed to ThrowEnumException.
            switch (num3)
            {
            case 0:
                telveToLabelOverflow = global::Framework.ValvaLin.TELVETOLabelOverflow.Normal;
                break;
            case 1:
                telveToLabelOverflow = global::Framework.ValvaLin.TELVETOLabelOverflow.ShrinkContent;
                break;
            case 2:
                telveToLabelOverflow = global::Framework.ValvaLin.TELVETOLabelOverflow.ClampContent;
                break;
            case 3:
                telveToLabelOverflow = global::Framework.ValvaLin.TELVETOLabelOverflow.ResizeHeight;
                break;
            default:
                source.ThrowEnumException(typeof(global::Framework.ValvaLin.TELVETOLabelOverflow), num3);
                break;
            }
            instance.Overflow = telveToLabelOverflow;
            continue;
        }
        case 7:
        {
            if ((object)instance == null)
            {
                instance = new global::Framework.ValvaLin.TELVETOButtonModel();
                Pb::ProtoReader.NoteObject(instance, source);
            }
            // Fields 7, 8 and 9 are colour strings handled like Text: a null read keeps the
            // existing value.
            text = source.ReadString();
            if (text != null)
            {
                instance.TopGradientColor = text;
            }
            continue;
        }
        case 8:
        {
            if ((object)instance == null)
            {
                instance = new global::Framework.ValvaLin.TELVETOButtonModel();
                Pb::ProtoReader.NoteObject(instance, source);
            }
            text = source.ReadString();
            if (text != null)
            {
                instance.BottomGradientColor = text;
            }
            continue;
        }
        case 9:
        {
            if ((object)instance == null)
            {
                instance = new global::Framework.ValvaLin.TELVETOButtonModel();
                Pb::ProtoReader.NoteObject(instance, source);
            }
            text = source.ReadString();
            if (text != null)
            {
                instance.StrokeOrShadowColor = text;
            }
            continue;
        }
        case 10:
        {
            if ((object)instance == null)
            {
                instance = new global::Framework.ValvaLin.TELVETOButtonModel();
                Pb::ProtoReader.NoteObject(instance, source);
            }
            int num4 = source.ReadInt32();
            // Effect maps 0 to Normal, 1 to Outline and 2 to Shadow. Other values are passed to
            // ThrowEnumException.
            switch (num4)
            {
            case 0:
                telveToLabelEffect = global::Framework.ValvaLin.TELVETOLabelEffect.Normal;
                break;
            case 1:
                telveToLabelEffect = global::Framework.ValvaLin.TELVETOLabelEffect.Outline;
                break;
            case 2:
                telveToLabelEffect = global::Framework.ValvaLin.TELVETOLabelEffect.Shadow;
                break;
            default:
                source.ThrowEnumException(typeof(global::Framework.ValvaLin.TELVETOLabelEffect), num4);
                break;
            }
            instance.Effect = telveToLabelEffect;
            continue;
        }
        case 11:
        {
            if ((object)instance == null)
            {
                instance = new global::Framework.ValvaLin.TELVETOButtonModel();
                Pb::ProtoReader.NoteObject(instance, source);
            }
            // Fields 11 and 12 set the lowercase effectX and effectY members, and fields 13 and 14
            // set SpaceX and SpaceY.
            int effectX = source.ReadInt32();
            instance.effectX = effectX;
            continue;
        }
        case 12:
        {
            if ((object)instance == null)
            {
                instance = new global::Framework.ValvaLin.TELVETOButtonModel();
                Pb::ProtoReader.NoteObject(instance, source);
            }
            int effectY = source.ReadInt32();
            instance.effectY = effectY;
            continue;
        }
        case 13:
        {
            if ((object)instance == null)
            {
                instance = new global::Framework.ValvaLin.TELVETOButtonModel();
                Pb::ProtoReader.NoteObject(instance, source);
            }
            int spaceX = source.ReadInt32();
            instance.SpaceX = spaceX;
            continue;
        }
        case 14:
        {
            if ((object)instance == null)
            {
                instance = new global::Framework.ValvaLin.TELVETOButtonModel();
                Pb::ProtoReader.NoteObject(instance, source);
            }
            int spaceY = source.ReadInt32();
            instance.SpaceY = spaceY;
            continue;
        }
        case 15:
        {
            if ((object)instance == null)
            {
                instance = new global::Framework.ValvaLin.TELVETOButtonModel();
                Pb::ProtoReader.NoteObject(instance, source);
            }
            // Field 15 is the last known field. MaxLine takes whatever int arrives, including zero
            // or a negative value.
            int maxLine = source.ReadInt32();
            instance.MaxLine = maxLine;
            continue;
        }
        }
        // Only field numbers with no case above reach this point. The button is still created, so
        // input made only of unknown fields yields a button. SkipField then consumes the unread
        // value so the next header read starts at the right place.
        if ((object)instance == null)
        {
            instance = new global::Framework.ValvaLin.TELVETOButtonModel();
            Pb::ProtoReader.NoteObject(instance, source);
        }
        source.SkipField();
    }
    // Handles an empty message where the loop never ran: the caller still gets a new, registered
    // button.
    if ((object)instance == null)
    {
        instance = new global::Framework.ValvaLin.TELVETOButtonModel();
        Pb::ProtoReader.NoteObject(instance, source);
    }
    return instance;
}

/// <summary>
/// Writes a container as its kind's sub-message, if it has one, followed by each child element. The
/// type checks run in a fixed order and the first match wins. Each matched kind is framed by
/// StartSubItem and EndSubItem, so the nested writer's output becomes one length-prefixed field. A
/// plain container writes no kind field, and any other runtime type goes to ThrowUnexpectedSubtype.
/// </summary>
private static void WriteTELVETOContainerModel(global::Framework.ValvaLin.TELVETOContainerModel instance, Pb::ProtoWriter dest)
{
    // val is null unless instance is a button, and it is used only inside the matching branch.
    global::Framework.ValvaLin.TELVETOButtonModel val = instance as global::Framework.ValvaLin.TELVETOButtonModel;
    if (instance is global::Framework.ValvaLin.TELVETOButtonModel)
    {
        // Field 100 with wire type String marks a length-delimited button payload.
        // ReadTELVETOContainerModel maps 100 back to a button, so these numbers must stay paired
        // with the reader's cases.
        Pb::ProtoWriter.WriteFieldHeader(100, Pb::WireType.String, dest);
        // Null is passed as the object here, while the child loop below passes each child to
        // StartSubItem.
        Pb::SubItemToken token = Pb::ProtoWriter.StartSubItem(null, dest);
        WriteTELVETOButtonModel(val, dest);
        Pb::ProtoWriter.EndSubItem(token, dest);
    }
    else
    {
        global::Framework.ValvaLin.TELVETOEditTextModel val2 = instance as global::Framework.ValvaLin.TELVETOEditTextModel;
        if (instance is global::Framework.ValvaLin.TELVETOEditTextModel)
        {
            // Field numbers step by 100 per kind: 200 edit text, 300 image, 400 label, 500
            // progress bar, 600 scroll area, 700 scroll bar and 800 sprite.
            Pb::ProtoWriter.WriteFieldHeader(200, Pb::WireType.String, dest);
            Pb::SubItemToken token2 = Pb::ProtoWriter.StartSubItem(null, dest);
            WriteTELVETOEditTextModel(val2, dest);
            Pb::ProtoWriter.EndSubItem(token2, dest);
        }
        else
        {
            global::Framework.ValvaLin.TELVETOImageModel val3 = instance as global::Framework.ValvaLin.TELVETOImageModel;
            if (instance is global::Framework.ValvaLin.TELVETOImageModel)
            {
                Pb::ProtoWriter.WriteFieldHeader(300, Pb::WireType.String, dest);
                Pb::SubItemToken token3 = Pb::ProtoWriter.StartSubItem(null, dest);
                WriteTELVETOImageModel(val3, dest);
                Pb::ProtoWriter.EndSubItem(token3, dest);
            }
            else
            {
                global::Framework.ValvaLin.TELVETOLabelModel val4 = instance as global::Framework.ValvaLin.TELVETOLabelModel;
                if (instance is global::Framework.ValvaLin.TELVETOLabelModel)
                {
                    Pb::ProtoWriter.WriteFieldHeader(400, Pb::WireType.String, dest);
                    Pb::SubItemToken token4 = Pb::ProtoWriter.StartSubItem(null, dest);
                    WriteTELVETOLabelModel(val4, dest);
                    Pb::ProtoWriter.EndSubItem(token4, dest);
                }
                else
                {
                    global::Framework.ValvaLin.TELVETOProgressBarModel val5 = instance as global::Framework.ValvaLin.TELVETOProgressBarModel;
                    if (instance is global::Framework.ValvaLin.TELVETOProgressBarModel)
                    {
                        Pb::ProtoWriter.WriteFieldHeader(500, Pb::WireType.String, dest);
                        Pb::SubItemToken token5 = Pb::ProtoWriter.StartSubItem(null, dest);
                        WriteTELVETOProgressBarModel(val5, dest);
                        Pb::ProtoWriter.EndSubItem(token5, dest);
                    }
                    else
                    {
                        global::Framework.ValvaLin.TELVETOScrollAreaModel val6 = instance as global::Framework.ValvaLin.TELVETOScrollAreaModel;
                        if (instance is global::Framework.ValvaLin.TELVETOScrollAreaModel)
                        {
                            Pb::ProtoWriter.WriteFieldHeader(600, Pb::WireType.String, dest);
                            Pb::SubItemToken token6 = Pb::ProtoWriter.StartSubItem(null, dest);
                            WriteTELVETOScrollAreaModel(val6, dest);
                            Pb::ProtoWriter.EndSubItem(token6, dest);
                        }
                        else
                        {
                            global::Framework.ValvaLin.TELVETOScrollBarModel val7 = instance as global::Framework.ValvaLin.TELVETOScrollBarModel;
                            if (instance is global::Framework.ValvaLin.TELVETOScrollBarModel)
                            {
                                Pb::ProtoWriter.WriteFieldHeader(700, Pb::WireType.String, dest);
                                Pb::SubItemToken token7 = Pb::ProtoWriter.StartSubItem(null, dest);
                                WriteTELVETOScrollBarModel(val7, dest);
                                Pb::ProtoWriter.EndSubItem(token7, dest);
                            }
                            else
                            {
                                global::Framework.ValvaLin.TELVETOSpriteModel val8 = instance as global::Framework.ValvaLin.TELVETOSpriteModel;
                                if (instance is global::Framework.ValvaLin.TELVETOSpriteModel)
                                {
                                    Pb::ProtoWriter.WriteFieldHeader(800, Pb::WireType.String, dest);
                                    Pb::SubItemToken token8 = Pb::ProtoWriter.StartSubItem(null, dest);
                                    WriteTELVETOSpriteModel(val8, dest);
                                    Pb::ProtoWriter.EndSubItem(token8, dest);
                                }
                                else if (instance.GetType() != typeof(global::Framework.ValvaLin.TELVETOContainerModel))
                                {
                                    // Runs for a derived type that has no field number here.
                                    // ThrowUnexpectedSubtype reports the expected base type and
                                    // the actual runtime type instead of writing the object as a
                                    // plain container.
                                    global::System.Type type = typeof(global::Framework.ValvaLin.TELVETOContainerModel);
                                    global::System.Type type2 = instance.GetType();
                                    Pbd.TypeModel.ThrowUnexpectedSubtype(type, type2);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    // Children are written after the kind's field. A null list writes nothing, and an empty list
    // also writes nothing because the loop never runs, so the two produce identical bytes.
    global::System.Collections.Generic.List<global::Framework.ValvaLin.TELVETOElementModel> children = instance.Children;
    if (children != null)
    {
        global::System.Collections.Generic.List<global::Framework.ValvaLin.TELVETOElementModel> list = children;
        // The explicit enumerator, disposed in finally, behaves like a foreach. Changing Children
        // while it is being written would make MoveNext throw.
        global::System.Collections.Generic.List<global::Framework.ValvaLin.TELVETOElementModel>.Enumerator enumerator = list.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                global::Framework.ValvaLin.TELVETOElementModel current = enumerator.Current;
                // Each child becomes its own field 1 entry in list order, which is what the
                // reader's loop expects when it keeps consuming consecutive field 1 headers. For
                // example, three children produce three field 1 sub-messages.
                Pb::ProtoWriter.WriteFieldHeader(1, Pb::WireType.String, dest);
                Pb::SubItemToken token9 = Pb::ProtoWriter.StartSubItem(current, dest);
                WriteTELVETOElementModel(current, dest);
                Pb::ProtoWriter.EndSubItem(token9, dest);
            }
        }
        finally
        {
            ((global::System.IDisposable)enumerator).Dispose();
        }
    }
}

/// <summary>
/// Reads a container, switching to the concrete kind when a field from 100 to 800 appears and
/// collecting children from field 1. It stops when ReadFieldHeader returns 0 and never returns
/// null.
/// </summary>
private static global::Framework.ValvaLin.TELVETOContainerModel ReadTELVETOContainerModel(global::Framework.ValvaLin.TELVETOContainerModel instance, Pb::ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
        case 1:
        {
            if ((object)instance == null)
            {
                instance = new global::Framework.ValvaLin.TELVETOContainerModel();
                Pb::ProtoReader.NoteObject(instance, source);
            }
            global::System.Collections.Generic.List<global::Framework.ValvaLin.TELVETOElementModel> list;
            // collection keeps the original Children reference so the code can later tell whether
            // a new list was created.
            global::System.Collections.Generic.List<global::Framework.ValvaLin.TELVETOElementModel> collection = (list = instance.Children);
            if (list == null)
            {
                list = new global::System.Collections.Generic.List<global::Framework.ValvaLin.TELVETOElementModel>();
            }
            int fieldNumber = source.FieldNumber;
            // At least one element is always read, because the header for this field has already
            // been consumed. TryReadFieldHeader continues only while the next header is also field
            // 1. Otherwise that header is left for the outer loop.
            do
            {
                global::System.Collections.Generic.List<global::Framework.ValvaLin.TELVETOElementModel> list2 = list;
                Pb::SubItemToken token = Pb::ProtoReader.StartSubItem(source);
                // Each element is read into a new object, with null passed as the instance, inside
                // its own sub-item framing.
                global::Framework.ValvaLin.TELVETOElementModel item = ReadTELVETOElementModel(null, source);
                Pb::ProtoReader.EndSubItem(token, source);
                list2.Add(item);
            }
            while (source.TryReadFieldHeader(fieldNumber));
            // The list is assigned only if it was newly created. Example: with Children null and
            // two field 1 entries, a new list of two is assigned. With Children already holding
            // three items, the two are appended in place, giving five, and nothing is reassigned.
            collection = ((object)collection == (object)list) ? null : list;
            if (collection != null)
            {
                instance.Children = collection;
            }
            continue;
        }
        case 100:
        {
            // An existing instance that is not yet a button, such as a plain container created
            // when field 1 came first, is replaced by a new button. Merge copies the state read so
            // far into the new button, so children collected earlier survive the change of type.
            if ((object)instance != null && !(instance is global::Framework.ValvaLin.TELVETOButtonModel))
            {
                global::Framework.ValvaLin.TELVETOButtonModel created = new global::Framework.ValvaLin.TELVETOButtonModel();
                Pb::ProtoReader.NoteObject(created, source);
                instance = (global::Framework.ValvaLin.TELVETOContainerModel)Pb::ProtoReader.Merge(source, instance, created);
            }
            // If instance is null, the cast yields null and ReadTELVETOButtonModel creates the
            // button. If it is already a button, the nested fields merge into it.
            global::Framework.ValvaLin.TELVETOButtonModel val = (global::Framework.ValvaLin.TELVETOButtonModel)instance;
            Pb::SubItemToken token2 = Pb::ProtoReader.StartSubItem(source);
            global::Framework.ValvaLin.TELVETOButtonModel telveToButtonModel = ReadTELVETOButtonModel(val, source);
            Pb::ProtoReader.EndSubItem(token2, source);
            // The returned object replaces instance, so later fields, such as more children, are
            // stored on the subtype object.
            instance = telveToButtonModel;
            continue;
        }
        case 200:
        {
            // Cases 200 through 800 repeat the same convert, cast, read and replace steps for the
            // other kinds.
            if ((object)instance != null && !(instance is global::Framework.ValvaLin.TELVETOEditTextModel))
            {
                global::Framework.ValvaLin.TELVETOEditTextModel created = new global::Framework.ValvaLin.TELVETOEditTextModel();
                Pb::ProtoReader.NoteObject(created, source);
                instance = (global::Framework.ValvaLin.TELVETOContainerModel)Pb::ProtoReader.Merge(source, instance, created);
            }
            global::Framework.ValvaLin.TELVETOEditTextModel val2 = (global::Framework.ValvaLin.TELVETOEditTextModel)instance;
            Pb::SubItemToken token3 = Pb::ProtoReader.StartSubItem(source);
            global::Framework.ValvaLin.TELVETOEditTextModel telveToEditTextModel = ReadTELVETOEditTextModel(val2, source);
            Pb::ProtoReader.EndSubItem(token3, source);
            instance = telveToEditTextModel;
            continue;
        }
        case 300:
        {
            if ((object)instance != null && !(instance is global::Framework.ValvaLin.TELVETOImageModel))
            {
                global::Framework.ValvaLin.TELVETOImageModel created = new global::Framework.ValvaLin.TELVETOImageModel();
                Pb::ProtoReader.NoteObject(created, source);
                instance = (global::Framework.ValvaLin.TELVETOContainerModel)Pb::ProtoReader.Merge(source, instance, created);
            }
            global::Framework.ValvaLin.TELVETOImageModel val3 = (global::Framework.ValvaLin.TELVETOImageModel)instance;
            Pb::SubItemToken token4 = Pb::ProtoReader.StartSubItem(source);
            global::Framework.ValvaLin.TELVETOImageModel telveToImageModel = ReadTELVETOImageModel(val3, source);
            Pb::ProtoReader.EndSubItem(token4, source);
            instance = telveToImageModel;
            continue;
        }
        case 400:
        {
            if ((object)instance != null && !(instance is global::Framework.ValvaLin.TELVETOLabelModel))
            {
                global::Framework.ValvaLin.TELVETOLabelModel created = new global::Framework.ValvaLin.TELVETOLabelModel();
                Pb::ProtoReader.NoteObject(created, source);
                instance = (global::Framework.ValvaLin.TELVETOContainerModel)Pb::ProtoReader.Merge(source, instance, created);
            }
            global::Framework.ValvaLin.TELVETOLabelModel val4 = (global::Framework.ValvaLin.TELVETOLabelModel)instance;
            Pb::SubItemToken token5 = Pb::ProtoReader.StartSubItem(source);
            global::Framework.ValvaLin.TELVETOLabelModel telveToLabelModel = ReadTELVETOLabelModel(val4, source);
            Pb::ProtoReader.EndSubItem(token5, source);
            instance = telveToLabelModel;
            continue;
        }
        case 500:
        {
            if ((object)instance != null && !(instance is global::Framework.ValvaLin.TELVETOProgressBarModel))
            {
                global::Framework.ValvaLin.TELVETOProgressBarModel created = new global::Framework.ValvaLin.TELVETOProgressBarModel();
                Pb::ProtoReader.NoteObject(created, source);
                instance = (global::Framework.ValvaLin.TELVETOContainerModel)Pb::ProtoReader.Merge(source, instance, created);
            }
            global::Framework.ValvaLin.TELVETOProgressBarModel val5 = (global::Framework.ValvaLin.TELVETOProgressBarModel)instance;
            Pb::SubItemToken token6 = Pb::ProtoReader.StartSubItem(source);
            global::Framework.ValvaLin.TELVETOProgressBarModel telveToProgressBarModel = ReadTELVETOProgressBarModel(val5, source);
            Pb::ProtoReader.EndSubItem(token6, source);
            instance = telveToProgressBarModel;
            continue;
        }
        case 600:
        {
            if ((object)instance != null && !(instance is global::Framework.ValvaLin.TELVETOScrollAreaModel))
            {
                global::Framework.ValvaLin.TELVETOScrollAreaModel created = new global::Framework.ValvaLin.TELVETOScrollAreaModel();
                Pb::ProtoReader.NoteObject(created, source);
                instance = (global::Framework.ValvaLin.TELVETOContainerModel)Pb::ProtoReader.Merge(source, instance, created);
            }
            global::Framework.ValvaLin.TELVETOScrollAreaModel val6 = (global::Framework.ValvaLin.TELVETOScrollAreaModel)instance;
            Pb::SubItemToken token7 = Pb::ProtoReader.StartSubItem(source);
            global::Framework.ValvaLin.TELVETOScrollAreaModel telveToScrollAreaModel = ReadTELVETOScrollAreaModel(val6, source);
            Pb::ProtoReader.EndSubItem(token7, source);
            instance = telveToScrollAreaModel;
            continue;
        }
        case 700:
        {
            if ((object)instance != null && !(instance is global::Framework.ValvaLin.TELVETOScrollBarModel))
            {
                global::Framework.ValvaLin.TELVETOScrollBarModel created = new global::Framework.ValvaLin.TELVETOScrollBarModel();
                Pb::ProtoReader.NoteObject(created, source);
                instance = (global::Framework.ValvaLin.TELVETOContainerModel)Pb::ProtoReader.Merge(source, instance, created);
            }
            global::Framework.ValvaLin.TELVETOScrollBarModel val7 = (global::Framework.ValvaLin.TELVETOScrollBarModel)instance;
            Pb::SubItemToken token8 = Pb::ProtoReader.StartSubItem(source);
            global::Framework.ValvaLin.TELVETOScrollBarModel telveToScrollBarModel = ReadTELVETOScrollBarModel(val7, source);
            Pb::ProtoReader.EndSubItem(token8, source);
            instance = telveToScrollBarModel;
            continue;
        }
        case 800:
        {
            if ((object)instance != null && !(instance is global::Framework.ValvaLin.TELVETOSpriteModel))
            {
                global::Framework.ValvaLin.TELVETOSpriteModel created = new global::Framework.ValvaLin.TELVETOSpriteModel();
                Pb::ProtoReader.NoteObject(created, source);
                instance = (global::Framework.ValvaLin.TELVETOContainerModel)Pb::ProtoReader.Merge(source, instance, created);
            }
            global::Framework.ValvaLin.TELVETOSpriteModel val8 = (global::Framework.ValvaLin.TELVETOSpriteModel)instance;
            Pb::SubItemToken token9 = Pb::ProtoReader.StartSubItem(source);
            global::Framework.ValvaLin.TELVETOSpriteModel telveToSpriteModel = ReadTELVETOSpriteModel(val8, source);
            Pb::ProtoReader.EndSubItem(token9, source);
            instance = telveToSpriteModel;
            continue;
        }
        }
        // An unrecognised field number still forces a plain container to exist before SkipField
        // consumes its value.
        if ((object)instance == null)
        {
            instance = new global::Framework.ValvaLin.TELVETOContainerModel();
            Pb::ProtoReader.NoteObject(instance, source);
        }
        source.SkipField();
    }
    // An empty message yields a new plain container that is registered with the reader.
    if ((object)instance == null)
    {
        instance = new global::Framework.ValvaLin.TELVETOContainerModel();
        Pb::ProtoReader.NoteObject(instance, source);
    }
    return instance;
}
}
