/*
 * Converts UI element models to and from protobuf wire data through hand-written write and read
 * pairs, one pair per model type. The base element writer picks the concrete subtype from its
 * runtime type, nests that subtype's fields in a sub-message under a tag from 100 to 400, and then
 * writes the shared Id. The base reader reverses this, swapping the instance for the subtype when
 * it meets one of those tags. Each concrete reader hands a switch on field numbers to ReadFields,
 * and each writer checks the exact runtime type before writing its own numbered fields. The field
 * numbers in each writer must match those in its reader.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using Framework.ValvaLin;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Writes an element: first its subtype block under 100 (container), 200 (reference), 300
    /// (skeleton) or 400 (toggle), then its Id as field 1.
    /// </summary>
    private static void WriteTELVETOElementModel(TELVETOElementModel instance, ProtoWriter dest)
    {
        // The checks run in this fixed order and stop at the first match. The subtype block goes
        // out before Id so that the reader has already switched to the subtype when it assigns
        // field 1. For example, a skeleton is written as field 300 holding its six fields, then
        // field 1, and it reads back as a skeleton with that Id.
        if (instance is TELVETOContainerModel) WriteSubItem(100, (TELVETOContainerModel)instance, WriteTELVETOContainerModel, dest, true);
        else if (instance is TELVETOReferenceModel) WriteSubItem(200, (TELVETOReferenceModel)instance, WriteTELVETOReferenceModel, dest, true);
        else if (instance is TELVETOSkeletonModel) WriteSubItem(300, (TELVETOSkeletonModel)instance, WriteTELVETOSkeletonModel, dest, true);
        else if (instance is TELVETOToggleModel) WriteSubItem(400, (TELVETOToggleModel)instance, WriteTELVETOToggleModel, dest, true);
        else CheckExactType(instance, typeof(TELVETOElementModel));
        WriteStringField(1, instance.Id, dest);
    }

    /// <summary>
    /// Reads an element; a subtype tag turns the instance into that subtype. An empty message gives
    /// a plain element.
    /// </summary>
    private static TELVETOElementModel ReadTELVETOElementModel(TELVETOElementModel instance, ProtoReader source)
    {
        // ReadFieldHeader returns the next field number, or 0 at the end of this message, which
        // ends the loop.
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                // Each subtype case ends with continue, so the tag never reaches the Id test or
                // SkipField below.
                case 100: instance = ReadSubtypeBlock<TELVETOElementModel, TELVETOContainerModel>(instance, ReadTELVETOContainerModel, source); continue;
                case 200: instance = ReadSubtypeBlock<TELVETOElementModel, TELVETOReferenceModel>(instance, ReadTELVETOReferenceModel, source); continue;
                case 300: instance = ReadSubtypeBlock<TELVETOElementModel, TELVETOSkeletonModel>(instance, ReadTELVETOSkeletonModel, source); continue;
                case 400: instance = ReadSubtypeBlock<TELVETOElementModel, TELVETOToggleModel>(instance, ReadTELVETOToggleModel, source); continue;
            }
            // The instance is created only when a base-level field arrives and none exists yet, so
            // a subtype already read is not replaced. NoteObject registers the new object with the
            // reader.
            if (instance == null) ProtoReader.NoteObject(instance = new TELVETOElementModel(), source);
            // Field 1 is the only base field; any other number, including unknown ones, is
            // skipped.
            if (field == 1) instance.Id = source.ReadString();
            else source.SkipField();
        }
        if (instance == null) ProtoReader.NoteObject(instance = new TELVETOElementModel(), source);
        return instance;
    }

    private static void WriteTELVETOReferenceModel(TELVETOReferenceModel instance, ProtoWriter dest)
    {
        // Reference models carry a window Id as field 1 and a resize flag as field 2.
        CheckExactType(instance, typeof(TELVETOReferenceModel));
        WriteStringField(1, instance.WindowId, dest);
        WriteBooleanField(2, instance.AllowResize, dest);
    }

    private static TELVETOReferenceModel ReadTELVETOReferenceModel(TELVETOReferenceModel instance, ProtoReader source)
    {
        // ReadFields calls the lambda with each field number. Returning true marks the field as
        // read by the lambda, and returning false leaves it to ReadFields.
        return ReadFields(instance, source, (model, field) =>
        {
            switch (field)
            {
                case 1: model.WindowId = source.ReadString(); return true;
                case 2: model.AllowResize = source.ReadBoolean(); return true;
            }
            return false;
        });
    }

    private static void WriteTELVETOSkeletonModel(TELVETOSkeletonModel instance, ProtoWriter dest)
    {
        CheckExactType(instance, typeof(TELVETOSkeletonModel));
        // Skeleton fields run from 1 to 6: the loop flag, three asset paths, the animation name,
        // and the scale as a float.
        WriteBooleanField(1, instance.Loop, dest);
        WriteStringField(2, instance.TexturePath, dest);
        WriteStringField(3, instance.AtlasPath, dest);
        WriteStringField(4, instance.JsonPath, dest);
        WriteStringField(5, instance.AnimationName, dest);
        WriteSingleField(6, instance.Scale, dest);
    }

    private static TELVETOSkeletonModel ReadTELVETOSkeletonModel(TELVETOSkeletonModel instance, ProtoReader source)
    {
        return ReadFields(instance, source, (model, field) =>
        {
            switch (field)
            {
                case 1: model.Loop = source.ReadBoolean(); return true;
                case 2: model.TexturePath = source.ReadString(); return true;
                case 3: model.AtlasPath = source.ReadString(); return true;
                case 4: model.JsonPath = source.ReadString(); return true;
                case 5: model.AnimationName = source.ReadString(); return true;
                case 6: model.Scale = source.ReadSingle(); return true;
            }
            return false;
        });
    }

    /// <summary>
    /// Toggle, edit text and sprite models have no fields of their own, so each writer only checks
    /// the exact type and each reader goes through ReadNoFields.
    /// </summary>
    private static void WriteTELVETOToggleModel(TELVETOToggleModel instance, ProtoWriter dest) { CheckExactType(instance, typeof(TELVETOToggleModel)); }
    private static TELVETOToggleModel ReadTELVETOToggleModel(TELVETOToggleModel instance, ProtoReader source) { return ReadNoFields(instance, source); }
    private static void WriteTELVETOEditTextModel(TELVETOEditTextModel instance, ProtoWriter dest) { CheckExactType(instance, typeof(TELVETOEditTextModel)); }
    private static TELVETOEditTextModel ReadTELVETOEditTextModel(TELVETOEditTextModel instance, ProtoReader source) { return ReadNoFields(instance, source); }
    private static void WriteTELVETOSpriteModel(TELVETOSpriteModel instance, ProtoWriter dest) { CheckExactType(instance, typeof(TELVETOSpriteModel)); }
    private static TELVETOSpriteModel ReadTELVETOSpriteModel(TELVETOSpriteModel instance, ProtoReader source) { return ReadNoFields(instance, source); }

    private static void WriteTELVETOLabelModel(TELVETOLabelModel instance, ProtoWriter dest)
    {
        CheckExactType(instance, typeof(TELVETOLabelModel));
        WriteStringField(1, instance.Text, dest);
    }

    private static TELVETOLabelModel ReadTELVETOLabelModel(TELVETOLabelModel instance, ProtoReader source)
    {
        return ReadFields(instance, source, (model, field) =>
        {
            // With only one field, a single test stands in for a switch, and every other number
            // returns false.
            if (field != 1) return false;
            model.Text = source.ReadString();
            return true;
        });
    }

    /// <summary>
    /// Writes an image as fields 1 to 6; the UV rectangle is always written, so a width or height
    /// of 0 reads back as 0 and not as the constructor's 1.
    /// </summary>
    private static void WriteTELVETOImageModel(TELVETOImageModel instance, ProtoWriter dest)
    {
        CheckExactType(instance, typeof(TELVETOImageModel));
        WriteStringField(1, instance.Uri, dest);
        WriteSingleField(2, instance.UVRectX, dest);
        WriteSingleField(3, instance.UVRectY, dest);
        WriteSingleField(4, instance.UVRectWidth, dest);
        WriteSingleField(5, instance.UVRectHeight, dest);
        WriteBooleanField(6, instance.PixelPefect, dest);
    }

    private static TELVETOImageModel ReadTELVETOImageModel(TELVETOImageModel instance, ProtoReader source)
    {
        return ReadFields(instance, source, (model, field) =>
        {
            switch (field)
            {
                case 1: model.Uri = source.ReadString(); return true;
                case 2: model.UVRectX = source.ReadSingle(); return true;
                case 3: model.UVRectY = source.ReadSingle(); return true;
                case 4: model.UVRectWidth = source.ReadSingle(); return true;
                case 5: model.UVRectHeight = source.ReadSingle(); return true;
                case 6: model.PixelPefect = source.ReadBoolean(); return true;
            }
            return false;
        });
    }

    private static void WriteTELVETOProgressBarModel(TELVETOProgressBarModel instance, ProtoWriter dest)
    {
        CheckExactType(instance, typeof(TELVETOProgressBarModel));
        // The progress value is written as a float and the colour as a string, in fields 1 and 2.
        WriteSingleField(1, instance.Value, dest);
        WriteStringField(2, instance.ProgressionColor, dest);
    }

    private static TELVETOProgressBarModel ReadTELVETOProgressBarModel(TELVETOProgressBarModel instance, ProtoReader source)
    {
        return ReadFields(instance, source, (model, field) =>
        {
            switch (field)
            {
                case 1: model.Value = source.ReadSingle(); return true;
                case 2: model.ProgressionColor = source.ReadString(); return true;
            }
            return false;
        });
    }

    /// <summary>
    /// Writes a scroll area as fields 1 to 9 and 50.
    /// </summary>
    private static void WriteTELVETOScrollAreaModel(TELVETOScrollAreaModel instance, ProtoWriter dest)
    {
        CheckExactType(instance, typeof(TELVETOScrollAreaModel));
        WriteSingleField(1, instance.SoftnessX, dest);
        WriteSingleField(2, instance.SoftnessY, dest);
        WriteSingleField(3, instance.ContentOffsetX, dest);
        WriteSingleField(4, instance.ContentOffsetY, dest);
        WriteStringField(5, instance.ScrollHorizontalId, dest);
        WriteStringField(6, instance.ScrollVerticalId, dest);
        // Enums go through WriteEnum. The reader casts ReadEnum's result back to the enum type it
        // passes in, so both sides must name the same enum.
        WriteEnum(7, instance.ScrollMovement, dest);
        WriteBooleanField(8, instance.InfiniteScroll, dest);
        WriteBooleanField(9, instance.DisableDragIfFits, dest);
        // Fields 10 to 49 are unused; UseOptimisation sits at 50, and the reader's case 50 must
        // keep that number.
        WriteBooleanField(50, instance.UseOptimisation, dest);
    }

    private static TELVETOScrollAreaModel ReadTELVETOScrollAreaModel(TELVETOScrollAreaModel instance, ProtoReader source)
    {
        return ReadFields(instance, source, (model, field) =>
        {
            switch (field)
            {
                case 1: model.SoftnessX = source.ReadSingle(); return true;
                case 2: model.SoftnessY = source.ReadSingle(); return true;
                case 3: model.ContentOffsetX = source.ReadSingle(); return true;
                case 4: model.ContentOffsetY = source.ReadSingle(); return true;
                case 5: model.ScrollHorizontalId = source.ReadString(); return true;
                case 6: model.ScrollVerticalId = source.ReadString(); return true;
                case 7: model.ScrollMovement = (TELVETOScrollMovement)ReadEnum(typeof(TELVETOScrollMovement), source); return true;
                case 8: model.InfiniteScroll = source.ReadBoolean(); return true;
                case 9: model.DisableDragIfFits = source.ReadBoolean(); return true;
                case 50: model.UseOptimisation = source.ReadBoolean(); return true;
            }
            return false;
        });
    }

    private static void WriteTELVETOScrollBarModel(TELVETOScrollBarModel instance, ProtoWriter dest)
    {
        CheckExactType(instance, typeof(TELVETOScrollBarModel));
        WriteStringField(1, instance.ScrollIndicatorColor, dest);
        WriteEnum(2, instance.Direction, dest);
    }

    private static TELVETOScrollBarModel ReadTELVETOScrollBarModel(TELVETOScrollBarModel instance, ProtoReader source)
    {
        return ReadFields(instance, source, (model, field) =>
        {
            switch (field)
            {
                case 1: model.ScrollIndicatorColor = source.ReadString(); return true;
                // ReadEnum is given the direction enum's type, and its result is cast back to that
                // type before assignment.
                case 2: model.Direction = (TELVETOScrollBarDirection)ReadEnum(typeof(TELVETOScrollBarDirection), source); return true;
            }
            return false;
        });
    }
}
