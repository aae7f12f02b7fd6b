/*
 * Converts a set of game enums, plus the EaseType enum from the HOTween tweening library, to and
 * from protobuf varints as part of a partial ProtobufSerializer type model. Each writer emits
 * field number 1 with the Variant wire type, then a small integer chosen by a switch on the enum
 * member. Each reader takes the next int32 from the stream and maps it back through a mirror-image
 * switch. The number for a member comes from these switches and not from the enum's own numeric
 * value, so a writer and its reader must list identical member-to-number pairs. Values that have
 * no case raise protobuf-net's enum exception in both directions.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using TheWallData;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Encodes an AISkillZone under field 1: MONO becomes 0 and AREA becomes 1. For AREA the bytes
    /// produced are the tag 0x08, which is (1 &lt;&lt; 3) | 0 with 0 meaning Variant, followed by
    /// the varint byte 0x01.
    /// </summary>
    private static void WriteAISkillZone(TheWallData.Data.AISkillZone a, ProtoWriter b)
    {
        // The header has to come before the value, because protobuf-net's ProtoWriter takes the
        // wire type for the following WriteInt32 call from the header just written.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        // The switch is on the member itself and not on its underlying number, so the wire code
        // stays the same even if the enum's declared values change.
        switch (a)
        {
        case TheWallData.Data.AISkillZone.MONO:
            ProtoBuf.ProtoWriter.WriteInt32(0, b);
            break;
        case TheWallData.Data.AISkillZone.AREA:
            ProtoBuf.ProtoWriter.WriteInt32(1, b);
            break;
        default:
            // Any value outside the two named cases, such as an integer cast to AISkillZone,
            // reaches this branch and is rejected through the writer instead of being encoded.
            ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
            break;
        }

    }

    /// <summary>
    /// Decodes only the value half of what WriteAISkillZone produces. It reads the int32 and
    /// nothing else, so the caller must already have read the field header through the same reader.
    /// Reading 0 gives MONO and reading 1 gives AREA.
    /// </summary>
    private static TheWallData.Data.AISkillZone ReadAISkillZone(TheWallData.Data.AISkillZone a, ProtoReader b)
    {
        // Set here only so the variable is definitely assigned on the default path. Each
        // recognised number overwrites it before the return.
        TheWallData.Data.AISkillZone result = default(TheWallData.Data.AISkillZone);
        int value = b.ReadInt32();
        switch (value)
        {
        case 0:
            result = TheWallData.Data.AISkillZone.MONO;
            break;
        case 1:
            result = TheWallData.Data.AISkillZone.AREA;
            break;
        default:
            // An unrecognised number, such as 2 or -1, goes to protobuf-net's enum exception with
            // the enum type and the raw value, rather than being returned as a guessed member.
            b.ThrowEnumException(typeof(TheWallData.Data.AISkillZone), value);
            break;
        }
        return result;

    }

    /// <summary>
    /// Encodes AISkillPower as WEAK 0, MEDIUM 1 and STRONG 2 under a field-1 Variant header. STRONG
    /// therefore goes out as tag byte 0x08 followed by varint byte 0x02. Every code in this file is
    /// below 128, so each encoded value takes a single byte.
    /// </summary>
    private static void WriteAISkillPower(TheWallData.Data.AISkillPower a, ProtoWriter b)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        switch (a)
        {
        case TheWallData.Data.AISkillPower.WEAK:
            ProtoBuf.ProtoWriter.WriteInt32(0, b);
            break;
        case TheWallData.Data.AISkillPower.MEDIUM:
            ProtoBuf.ProtoWriter.WriteInt32(1, b);
            break;
        case TheWallData.Data.AISkillPower.STRONG:
            ProtoBuf.ProtoWriter.WriteInt32(2, b);
            break;
        default:
            // Numbers outside WEAK, MEDIUM and STRONG are not written. The writer's enum exception
            // reports the offending value instead.
            ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
            break;
        }

    }

    /// <summary>
    /// Mirror of WriteAISkillPower: it reads the varint and maps 0, 1 and 2 back to WEAK, MEDIUM
    /// and STRONG. The field header must already have been consumed by the caller.
    /// </summary>
    private static TheWallData.Data.AISkillPower ReadAISkillPower(TheWallData.Data.AISkillPower a, ProtoReader b)
    {
        TheWallData.Data.AISkillPower result = default(TheWallData.Data.AISkillPower);
        int value = b.ReadInt32();
        switch (value)
        {
        case 0:
            result = TheWallData.Data.AISkillPower.WEAK;
            break;
        case 1:
            result = TheWallData.Data.AISkillPower.MEDIUM;
            break;
        case 2:
            result = TheWallData.Data.AISkillPower.STRONG;
            break;
        default:
            // Any other number, for example 3, ends here with the reader's enum exception naming
            // AISkillPower and the value read.
            b.ThrowEnumException(typeof(TheWallData.Data.AISkillPower), value);
            break;
        }
        return result;


    }
    /// <summary>
    /// Maps the nineteen AnimationType members below to 0 through 18 in listing order, after a
    /// field-1 Variant header. The numbers are positions in this switch. Inserting a case in the
    /// middle would change what every later number means for data already encoded, and
    /// ReadAnimationType would have to change in step with it.
    /// </summary>
    private static void WriteAnimationType(TheWallData.Data.AnimationType a, ProtoWriter b)
    {
        // Written before the switch, so the header goes out for every call, including one that
        // ends in the default branch.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        switch (a)
        {
        case TheWallData.Data.AnimationType.SET_ON_RANDOM_TARGET:
            ProtoBuf.ProtoWriter.WriteInt32(0, b);
            break;
        case TheWallData.Data.AnimationType.MOVETO:
            ProtoBuf.ProtoWriter.WriteInt32(1, b);
            break;
        case TheWallData.Data.AnimationType.MOVETOTARGET:
            ProtoBuf.ProtoWriter.WriteInt32(2, b);
            break;
        case TheWallData.Data.AnimationType.MOVEBY:
            ProtoBuf.ProtoWriter.WriteInt32(3, b);
            break;
        case TheWallData.Data.AnimationType.MOVEFROM:
            ProtoBuf.ProtoWriter.WriteInt32(4, b);
            break;
        case TheWallData.Data.AnimationType.ROTATETO:
            ProtoBuf.ProtoWriter.WriteInt32(5, b);
            break;
        case TheWallData.Data.AnimationType.ROTATEBY:
            ProtoBuf.ProtoWriter.WriteInt32(6, b);
            break;
        case TheWallData.Data.AnimationType.ROTATEFROM:
            ProtoBuf.ProtoWriter.WriteInt32(7, b);
            break;
        case TheWallData.Data.AnimationType.JUMPTO:
            ProtoBuf.ProtoWriter.WriteInt32(8, b);
            break;
        case TheWallData.Data.AnimationType.JUMPTOTARGET:
            ProtoBuf.ProtoWriter.WriteInt32(9, b);
            break;
        case TheWallData.Data.AnimationType.JUMPFROM:
            ProtoBuf.ProtoWriter.WriteInt32(10, b);
            break;
        // BALLISTICTOTARGET is 11, which places it between JUMPFROM (10) and JUMPBY (12).
        // ReadAnimationType must keep that same ordering.
        case TheWallData.Data.AnimationType.BALLISTICTOTARGET:
            ProtoBuf.ProtoWriter.WriteInt32(11, b);
            break;
        case TheWallData.Data.AnimationType.JUMPBY:
            ProtoBuf.ProtoWriter.WriteInt32(12, b);
            break;
        case TheWallData.Data.AnimationType.SHAKE:
            ProtoBuf.ProtoWriter.WriteInt32(13, b);
            break;
        case TheWallData.Data.AnimationType.SCALETO:
            ProtoBuf.ProtoWriter.WriteInt32(14, b);
            break;
        case TheWallData.Data.AnimationType.SCALEBY:
            ProtoBuf.ProtoWriter.WriteInt32(15, b);
            break;
        case TheWallData.Data.AnimationType.DESTROYELEMENT:
            ProtoBuf.ProtoWriter.WriteInt32(16, b);
            break;
        case TheWallData.Data.AnimationType.SET_POSITION:
            ProtoBuf.ProtoWriter.WriteInt32(17, b);
            break;
        case TheWallData.Data.AnimationType.FOLLOW_TARGET:
            ProtoBuf.ProtoWriter.WriteInt32(18, b);
            break;
        default:
            // Values not named above, for example a cast integer, are refused through the writer's
            // enum exception.
            ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
            break;
        }

    }

    /// <summary>
    /// Reverses WriteAnimationType using the same table. For example, reading 11 yields
    /// BALLISTICTOTARGET and reading 18 yields FOLLOW_TARGET. Only the int32 is read here, not the
    /// field header.
    /// </summary>
    private static TheWallData.Data.AnimationType ReadAnimationType(TheWallData.Data.AnimationType a, ProtoReader b)
    {
        // Placeholder that keeps the compiler's definite-assignment rule satisfied. A matched case
        // always replaces it.
        TheWallData.Data.AnimationType result = default(TheWallData.Data.AnimationType);
        int value = b.ReadInt32();
        switch (value)
        {
        case 0:
            result = TheWallData.Data.AnimationType.SET_ON_RANDOM_TARGET;
            break;
        case 1:
            result = TheWallData.Data.AnimationType.MOVETO;
            break;
        case 2:
            result = TheWallData.Data.AnimationType.MOVETOTARGET;
            break;
        case 3:
            result = TheWallData.Data.AnimationType.MOVEBY;
            break;
        case 4:
            result = TheWallData.Data.AnimationType.MOVEFROM;
            break;
        case 5:
            result = TheWallData.Data.AnimationType.ROTATETO;
            break;
        case 6:
            result = TheWallData.Data.AnimationType.ROTATEBY;
            break;
        case 7:
            result = TheWallData.Data.AnimationType.ROTATEFROM;
            break;
        case 8:
            result = TheWallData.Data.AnimationType.JUMPTO;
            break;
        case 9:
            result = TheWallData.Data.AnimationType.JUMPTOTARGET;
            break;
        case 10:
            result = TheWallData.Data.AnimationType.JUMPFROM;
            break;
        case 11:
            result = TheWallData.Data.AnimationType.BALLISTICTOTARGET;
            break;
        case 12:
            result = TheWallData.Data.AnimationType.JUMPBY;
            break;
        case 13:
            result = TheWallData.Data.AnimationType.SHAKE;
            break;
        case 14:
            result = TheWallData.Data.AnimationType.SCALETO;
            break;
        case 15:
            result = TheWallData.Data.AnimationType.SCALEBY;
            break;
        case 16:
            result = TheWallData.Data.AnimationType.DESTROYELEMENT;
            break;
        case 17:
            result = TheWallData.Data.AnimationType.SET_POSITION;
            break;
        case 18:
            result = TheWallData.Data.AnimationType.FOLLOW_TARGET;
            break;
        default:
            // Numbers from 19 upward, and negative numbers, reach this branch and are reported
            // with the AnimationType type.
            b.ThrowEnumException(typeof(TheWallData.Data.AnimationType), value);
            break;
        }
        return result;

    }

    /// <summary>
    /// Encodes HOTween's EaseType with 35 codes, 0 to 34, under field 1 as a Variant. The codes are
    /// assigned by this switch, so the encoding does not depend on the library's own numbering.
    /// Linear is 0, and the Sine through Bounce families run in In, Out, InOut triples from 1 to
    /// 30.
    /// </summary>
    private static void WriteEaseType(Holoville.HOTween.EaseType a, ProtoWriter b)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        switch (a)
        {
        case Holoville.HOTween.EaseType.Linear:
            ProtoBuf.ProtoWriter.WriteInt32(0, b);
            break;
        case Holoville.HOTween.EaseType.EaseInSine:
            ProtoBuf.ProtoWriter.WriteInt32(1, b);
            break;
        case Holoville.HOTween.EaseType.EaseOutSine:
            ProtoBuf.ProtoWriter.WriteInt32(2, b);
            break;
        case Holoville.HOTween.EaseType.EaseInOutSine:
            ProtoBuf.ProtoWriter.WriteInt32(3, b);
            break;
        case Holoville.HOTween.EaseType.EaseInQuad:
            ProtoBuf.ProtoWriter.WriteInt32(4, b);
            break;
        case Holoville.HOTween.EaseType.EaseOutQuad:
            ProtoBuf.ProtoWriter.WriteInt32(5, b);
            break;
        case Holoville.HOTween.EaseType.EaseInOutQuad:
            ProtoBuf.ProtoWriter.WriteInt32(6, b);
            break;
        case Holoville.HOTween.EaseType.EaseInCubic:
            ProtoBuf.ProtoWriter.WriteInt32(7, b);
            break;
        case Holoville.HOTween.EaseType.EaseOutCubic:
            ProtoBuf.ProtoWriter.WriteInt32(8, b);
            break;
        case Holoville.HOTween.EaseType.EaseInOutCubic:
            ProtoBuf.ProtoWriter.WriteInt32(9, b);
            break;
        case Holoville.HOTween.EaseType.EaseInQuart:
            ProtoBuf.ProtoWriter.WriteInt32(10, b);
            break;
        case Holoville.HOTween.EaseType.EaseOutQuart:
            ProtoBuf.ProtoWriter.WriteInt32(11, b);
            break;
        case Holoville.HOTween.EaseType.EaseInOutQuart:
            ProtoBuf.ProtoWriter.WriteInt32(12, b);
            break;
        case Holoville.HOTween.EaseType.EaseInQuint:
            ProtoBuf.ProtoWriter.WriteInt32(13, b);
            break;
        case Holoville.HOTween.EaseType.EaseOutQuint:
            ProtoBuf.ProtoWriter.WriteInt32(14, b);
            break;
        case Holoville.HOTween.EaseType.EaseInOutQuint:
            ProtoBuf.ProtoWriter.WriteInt32(15, b);
            break;
        case Holoville.HOTween.EaseType.EaseInExpo:
            ProtoBuf.ProtoWriter.WriteInt32(16, b);
            break;
        case Holoville.HOTween.EaseType.EaseOutExpo:
            ProtoBuf.ProtoWriter.WriteInt32(17, b);
            break;
        case Holoville.HOTween.EaseType.EaseInOutExpo:
            ProtoBuf.ProtoWriter.WriteInt32(18, b);
            break;
        case Holoville.HOTween.EaseType.EaseInCirc:
            ProtoBuf.ProtoWriter.WriteInt32(19, b);
            break;
        case Holoville.HOTween.EaseType.EaseOutCirc:
            ProtoBuf.ProtoWriter.WriteInt32(20, b);
            break;
        case Holoville.HOTween.EaseType.EaseInOutCirc:
            ProtoBuf.ProtoWriter.WriteInt32(21, b);
            break;
        case Holoville.HOTween.EaseType.EaseInElastic:
            ProtoBuf.ProtoWriter.WriteInt32(22, b);
            break;
        case Holoville.HOTween.EaseType.EaseOutElastic:
            ProtoBuf.ProtoWriter.WriteInt32(23, b);
            break;
        case Holoville.HOTween.EaseType.EaseInOutElastic:
            ProtoBuf.ProtoWriter.WriteInt32(24, b);
            break;
        case Holoville.HOTween.EaseType.EaseInBack:
            ProtoBuf.ProtoWriter.WriteInt32(25, b);
            break;
        case Holoville.HOTween.EaseType.EaseOutBack:
            ProtoBuf.ProtoWriter.WriteInt32(26, b);
            break;
        case Holoville.HOTween.EaseType.EaseInOutBack:
            ProtoBuf.ProtoWriter.WriteInt32(27, b);
            break;
        case Holoville.HOTween.EaseType.EaseInBounce:
            ProtoBuf.ProtoWriter.WriteInt32(28, b);
            break;
        case Holoville.HOTween.EaseType.EaseOutBounce:
            ProtoBuf.ProtoWriter.WriteInt32(29, b);
            break;
        case Holoville.HOTween.EaseType.EaseInOutBounce:
            ProtoBuf.ProtoWriter.WriteInt32(30, b);
            break;
        // AnimationCurve takes 31, between EaseInOutBounce (30) and the Strong triple (32 to 34).
        // ReadEaseType uses the same placement.
        case Holoville.HOTween.EaseType.AnimationCurve:
            ProtoBuf.ProtoWriter.WriteInt32(31, b);
            break;
        case Holoville.HOTween.EaseType.EaseInStrong:
            ProtoBuf.ProtoWriter.WriteInt32(32, b);
            break;
        case Holoville.HOTween.EaseType.EaseOutStrong:
            ProtoBuf.ProtoWriter.WriteInt32(33, b);
            break;
        case Holoville.HOTween.EaseType.EaseInOutStrong:
            ProtoBuf.ProtoWriter.WriteInt32(34, b);
            break;
        default:
            // Any EaseType value without a case here, including one the library may add, is
            // rejected through the writer rather than encoded.
            ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
            break;
        }

    }

    /// <summary>
    /// Decodes a value written by WriteEaseType with the same 0 to 34 table. For example, reading 9
    /// gives EaseInOutCubic and reading 31 gives AnimationCurve. The caller must already have read
    /// the field header.
    /// </summary>
    private static Holoville.HOTween.EaseType ReadEaseType(Holoville.HOTween.EaseType a, ProtoReader b)
    {
        // Holds the decoded member. It is assigned in every case branch and defaulted only to
        // satisfy definite assignment.
        Holoville.HOTween.EaseType result = default(Holoville.HOTween.EaseType);
        int value = b.ReadInt32();
        switch (value)
        {
        case 0:
            result = Holoville.HOTween.EaseType.Linear;
            break;
        case 1:
            result = Holoville.HOTween.EaseType.EaseInSine;
            break;
        case 2:
            result = Holoville.HOTween.EaseType.EaseOutSine;
            break;
        case 3:
            result = Holoville.HOTween.EaseType.EaseInOutSine;
            break;
        case 4:
            result = Holoville.HOTween.EaseType.EaseInQuad;
            break;
        case 5:
            result = Holoville.HOTween.EaseType.EaseOutQuad;
            break;
        case 6:
            result = Holoville.HOTween.EaseType.EaseInOutQuad;
            break;
        case 7:
            result = Holoville.HOTween.EaseType.EaseInCubic;
            break;
        case 8:
            result = Holoville.HOTween.EaseType.EaseOutCubic;
            break;
        case 9:
            result = Holoville.HOTween.EaseType.EaseInOutCubic;
            break;
        case 10:
            result = Holoville.HOTween.EaseType.EaseInQuart;
            break;
        case 11:
            result = Holoville.HOTween.EaseType.EaseOutQuart;
            break;
        case 12:
            result = Holoville.HOTween.EaseType.EaseInOutQuart;
            break;
        case 13:
            result = Holoville.HOTween.EaseType.EaseInQuint;
            break;
        case 14:
            result = Holoville.HOTween.EaseType.EaseOutQuint;
            break;
        case 15:
            result = Holoville.HOTween.EaseType.EaseInOutQuint;
            break;
        case 16:
            result = Holoville.HOTween.EaseType.EaseInExpo;
            break;
        case 17:
            result = Holoville.HOTween.EaseType.EaseOutExpo;
            break;
        case 18:
            result = Holoville.HOTween.EaseType.EaseInOutExpo;
            break;
        case 19:
            result = Holoville.HOTween.EaseType.EaseInCirc;
            break;
        case 20:
            result = Holoville.HOTween.EaseType.EaseOutCirc;
            break;
        case 21:
            result = Holoville.HOTween.EaseType.EaseInOutCirc;
            break;
        case 22:
            result = Holoville.HOTween.EaseType.EaseInElastic;
            break;
        case 23:
            result = Holoville.HOTween.EaseType.EaseOutElastic;
            break;
        case 24:
            result = Holoville.HOTween.EaseType.EaseInOutElastic;
            break;
        case 25:
            result = Holoville.HOTween.EaseType.EaseInBack;
            break;
        case 26:
            result = Holoville.HOTween.EaseType.EaseOutBack;
            break;
        case 27:
            result = Holoville.HOTween.EaseType.EaseInOutBack;
            break;
        case 28:
            result = Holoville.HOTween.EaseType.EaseInBounce;
            break;
        case 29:
            result = Holoville.HOTween.EaseType.EaseOutBounce;
            break;
        case 30:
            result = Holoville.HOTween.EaseType.EaseInOutBounce;
            break;
        case 31:
            result = Holoville.HOTween.EaseType.AnimationCurve;
            break;
        case 32:
            result = Holoville.HOTween.EaseType.EaseInStrong;
            break;
        case 33:
            result = Holoville.HOTween.EaseType.EaseOutStrong;
            break;
        case 34:
            result = Holoville.HOTween.EaseType.EaseInOutStrong;
            break;
        default:
            // Codes of 35 or more, and negative codes, have no member here and are reported
            // through the reader's enum exception.
            b.ThrowEnumException(typeof(Holoville.HOTween.EaseType), value);
            break;
        }
        return result;

    }
    /// <summary>
    /// Encodes SpecialObjectType under field 1 as a Variant. NONE is 0, SPHERE_SHIELD 1,
    /// BEAST_HERO_CHARGE 2, VORTEX 3, FREEZE 4, BUILDING 5 and BOMB 6.
    /// </summary>
    private static void WriteSpecialObjectType(TheWallData.Data.SpecialObjectType a, ProtoWriter b)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        switch (a)
        {
        case TheWallData.Data.SpecialObjectType.NONE:
            ProtoBuf.ProtoWriter.WriteInt32(0, b);
            break;
        case TheWallData.Data.SpecialObjectType.SPHERE_SHIELD:
            ProtoBuf.ProtoWriter.WriteInt32(1, b);
            break;
        case TheWallData.Data.SpecialObjectType.BEAST_HERO_CHARGE:
            ProtoBuf.ProtoWriter.WriteInt32(2, b);
            break;
        case TheWallData.Data.SpecialObjectType.VORTEX:
            ProtoBuf.ProtoWriter.WriteInt32(3, b);
            break;
        case TheWallData.Data.SpecialObjectType.FREEZE:
            ProtoBuf.ProtoWriter.WriteInt32(4, b);
            break;
        case TheWallData.Data.SpecialObjectType.BUILDING:
            ProtoBuf.ProtoWriter.WriteInt32(5, b);
            break;
        case TheWallData.Data.SpecialObjectType.BOMB:
            ProtoBuf.ProtoWriter.WriteInt32(6, b);
            break;
        default:
            // Values outside the seven listed members are not encoded and raise the writer's enum
            // exception.
            ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
            break;
        }

    }

    /// <summary>
    /// Mirror of WriteSpecialObjectType: it reads the int32 and maps 0 to 6 back to NONE through
    /// BOMB. Only the value is read here, so the header must already be consumed.
    /// </summary>
    private static TheWallData.Data.SpecialObjectType ReadSpecialObjectType(TheWallData.Data.SpecialObjectType a, ProtoReader b)
    {
        // Default placeholder, replaced by each matched case.
        TheWallData.Data.SpecialObjectType result = default(TheWallData.Data.SpecialObjectType);
        int value = b.ReadInt32();
        switch (value)
        {
        case 0:
            result = TheWallData.Data.SpecialObjectType.NONE;
            break;
        case 1:
            result = TheWallData.Data.SpecialObjectType.SPHERE_SHIELD;
            break;
        case 2:
            result = TheWallData.Data.SpecialObjectType.BEAST_HERO_CHARGE;
            break;
        case 3:
            result = TheWallData.Data.SpecialObjectType.VORTEX;
            break;
        case 4:
            result = TheWallData.Data.SpecialObjectType.FREEZE;
            break;
        case 5:
            result = TheWallData.Data.SpecialObjectType.BUILDING;
            break;
        case 6:
            result = TheWallData.Data.SpecialObjectType.BOMB;
            break;
        default:
            // Numbers such as 7 or -1 are not mapped and end in the reader's enum exception for
            // SpecialObjectType.
            b.ThrowEnumException(typeof(TheWallData.Data.SpecialObjectType), value);
            break;
        }
        return result;
        

    }

    /// <summary>
    /// Encodes ActionType with twenty-four codes, 0 to 23, in listing order under a field-1 Variant
    /// header. For example, VAMPIRE is 7 and SEND_PROJECTILE is 8. The numbers are fixed by this
    /// switch, so ReadActionType must list the same pairs in the same order.
    /// </summary>
    private static void WriteActionType(TheWallData.Data.ActionType a, ProtoWriter b)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        switch (a)
        {
        case TheWallData.Data.ActionType.ATTACK:
            ProtoBuf.ProtoWriter.WriteInt32(0, b);
            break;
        case TheWallData.Data.ActionType.HEAL:
            ProtoBuf.ProtoWriter.WriteInt32(1, b);
            break;
        case TheWallData.Data.ActionType.PUSH:
            ProtoBuf.ProtoWriter.WriteInt32(2, b);
            break;
        case TheWallData.Data.ActionType.MODIFY_SPEED:
            ProtoBuf.ProtoWriter.WriteInt32(3, b);
            break;
        case TheWallData.Data.ActionType.MODIFY_ACTION:
            ProtoBuf.ProtoWriter.WriteInt32(4, b);
            break;
        case TheWallData.Data.ActionType.MODIFY_BLOCK:
            ProtoBuf.ProtoWriter.WriteInt32(5, b);
            break;
        case TheWallData.Data.ActionType.MODIFY_CRITICAL:
            ProtoBuf.ProtoWriter.WriteInt32(6, b);
            break;
        case TheWallData.Data.ActionType.VAMPIRE:
            ProtoBuf.ProtoWriter.WriteInt32(7, b);
            break;
        case TheWallData.Data.ActionType.SEND_PROJECTILE:
            ProtoBuf.ProtoWriter.WriteInt32(8, b);
            break;
        case TheWallData.Data.ActionType.SPAWN_OBJECT:
            ProtoBuf.ProtoWriter.WriteInt32(9, b);
            break;
        case TheWallData.Data.ActionType.CURE_ALL_EFFECT:
            ProtoBuf.ProtoWriter.WriteInt32(10, b);
            break;
        case TheWallData.Data.ActionType.ADD_MODIFICATOR:
            ProtoBuf.ProtoWriter.WriteInt32(11, b);
            break;
        case TheWallData.Data.ActionType.MODIFY_SLEEP:
            ProtoBuf.ProtoWriter.WriteInt32(12, b);
            break;
        case TheWallData.Data.ActionType.MODIFY_DEATH_SENTENCE:
            ProtoBuf.ProtoWriter.WriteInt32(13, b);
            break;
        case TheWallData.Data.ActionType.MODIFY_CONFUSION:
            ProtoBuf.ProtoWriter.WriteInt32(14, b);
            break;
        case TheWallData.Data.ActionType.MODIFY_RESURECTION:
            ProtoBuf.ProtoWriter.WriteInt32(15, b);
            break;
        case TheWallData.Data.ActionType.MODIFY_FURY:
            ProtoBuf.ProtoWriter.WriteInt32(16, b);
            break;
        case TheWallData.Data.ActionType.MODIFY_POISON:
            ProtoBuf.ProtoWriter.WriteInt32(17, b);
            break;
        case TheWallData.Data.ActionType.MODIFY_SILENCE:
            ProtoBuf.ProtoWriter.WriteInt32(18, b);
            break;
        case TheWallData.Data.ActionType.MODIFY_REFLECT:
            ProtoBuf.ProtoWriter.WriteInt32(19, b);
            break;
        case TheWallData.Data.ActionType.MODIFY_RESIST:
            ProtoBuf.ProtoWriter.WriteInt32(20, b);
            break;
        case TheWallData.Data.ActionType.MODIFY_SEAGULL:
            ProtoBuf.ProtoWriter.WriteInt32(21, b);
            break;
        // The member name MODIFy_GOLD_BOOSTER is used exactly as the enum declares it. It maps to
        // 22, and APPLY_MODIFICATOR follows as 23.
        case TheWallData.Data.ActionType.MODIFy_GOLD_BOOSTER:
            ProtoBuf.ProtoWriter.WriteInt32(22, b);
            break;
        case TheWallData.Data.ActionType.APPLY_MODIFICATOR:
            ProtoBuf.ProtoWriter.WriteInt32(23, b);
            break;
        default:
            // Any ActionType value not listed above is refused through the writer's enum
            // exception.
            ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
            break;
        }
    }

    /// <summary>
    /// Reverses WriteActionType with the 0 to 23 table. For example, reading 12 yields MODIFY_SLEEP
    /// and reading 23 yields APPLY_MODIFICATOR. The field header must already have been read.
    /// </summary>
    private static TheWallData.Data.ActionType ReadActionType(TheWallData.Data.ActionType a, ProtoReader b)
    {
        // Placeholder for definite assignment. Each recognised code overwrites it.
        TheWallData.Data.ActionType result = default(TheWallData.Data.ActionType);
        int value = b.ReadInt32();
        switch (value)
        {
        case 0:
            result = TheWallData.Data.ActionType.ATTACK;
            break;
        case 1:
            result = TheWallData.Data.ActionType.HEAL;
            break;
        case 2:
            result = TheWallData.Data.ActionType.PUSH;
            break;
        case 3:
            result = TheWallData.Data.ActionType.MODIFY_SPEED;
            break;
        case 4:
            result = TheWallData.Data.ActionType.MODIFY_ACTION;
            break;
        case 5:
            result = TheWallData.Data.ActionType.MODIFY_BLOCK;
            break;
        case 6:
            result = TheWallData.Data.ActionType.MODIFY_CRITICAL;
            break;
        case 7:
            result = TheWallData.Data.ActionType.VAMPIRE;
            break;
        case 8:
            result = TheWallData.Data.ActionType.SEND_PROJECTILE;
            break;
        case 9:
            result = TheWallData.Data.ActionType.SPAWN_OBJECT;
            break;
        case 10:
            result = TheWallData.Data.ActionType.CURE_ALL_EFFECT;
            break;
        case 11:
            result = TheWallData.Data.ActionType.ADD_MODIFICATOR;
            break;
        case 12:
            result = TheWallData.Data.ActionType.MODIFY_SLEEP;
            break;
        case 13:
            result = TheWallData.Data.ActionType.MODIFY_DEATH_SENTENCE;
            break;
        case 14:
            result = TheWallData.Data.ActionType.MODIFY_CONFUSION;
            break;
        case 15:
            result = TheWallData.Data.ActionType.MODIFY_RESURECTION;
            break;
        case 16:
            result = TheWallData.Data.ActionType.MODIFY_FURY;
            break;
        case 17:
            result = TheWallData.Data.ActionType.MODIFY_POISON;
            break;
        case 18:
            result = TheWallData.Data.ActionType.MODIFY_SILENCE;
            break;
        case 19:
            result = TheWallData.Data.ActionType.MODIFY_REFLECT;
            break;
        case 20:
            result = TheWallData.Data.ActionType.MODIFY_RESIST;
            break;
        case 21:
            result = TheWallData.Data.ActionType.MODIFY_SEAGULL;
            break;
        case 22:
            result = TheWallData.Data.ActionType.MODIFy_GOLD_BOOSTER;
            break;
        case 23:
            result = TheWallData.Data.ActionType.APPLY_MODIFICATOR;
            break;
        default:
            // Codes of 24 and above, and negative codes, go to the reader's enum exception with
            // the ActionType type.
            b.ThrowEnumException(typeof(TheWallData.Data.ActionType), value);
            break;
        }
        return result;
    }
    /// <summary>
    /// Encodes ExplosionTarget under field 1 as a Variant: SELF_SIDE is 0, OPPONENT_SIDE 1 and
    /// ALL_SIDE 2. ALL_SIDE is therefore written as tag byte 0x08 followed by value byte 0x02.
    /// </summary>
    private static void WriteExplosionTarget(TheWallData.Data.ExplosionTarget a, ProtoWriter b)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        switch (a)
        {
        case TheWallData.Data.ExplosionTarget.SELF_SIDE:
            ProtoBuf.ProtoWriter.WriteInt32(0, b);
            break;
        case TheWallData.Data.ExplosionTarget.OPPONENT_SIDE:
            ProtoBuf.ProtoWriter.WriteInt32(1, b);
            break;
        case TheWallData.Data.ExplosionTarget.ALL_SIDE:
            ProtoBuf.ProtoWriter.WriteInt32(2, b);
            break;
        default:
            // Values other than the three sides listed are not encoded and raise the writer's enum
            // exception.
            ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
            break;
        }
    }

    /// <summary>
    /// Mirror of WriteExplosionTarget: it maps 0, 1 and 2 back to SELF_SIDE, OPPONENT_SIDE and
    /// ALL_SIDE. Only the int32 value is read, not the header.
    /// </summary>
    private static TheWallData.Data.ExplosionTarget ReadExplosionTarget(TheWallData.Data.ExplosionTarget a, ProtoReader b)
    {
        // Placeholder so the variable is definitely assigned. A matched case always replaces it.
        TheWallData.Data.ExplosionTarget result = default(TheWallData.Data.ExplosionTarget);
        int value = b.ReadInt32();
        switch (value)
        {
        case 0:
            result = TheWallData.Data.ExplosionTarget.SELF_SIDE;
            break;
        case 1:
            result = TheWallData.Data.ExplosionTarget.OPPONENT_SIDE;
            break;
        case 2:
            result = TheWallData.Data.ExplosionTarget.ALL_SIDE;
            break;
        default:
            // Any number other than 0, 1 or 2 is reported through the reader's enum exception for
            // ExplosionTarget.
            b.ThrowEnumException(typeof(TheWallData.Data.ExplosionTarget), value);
            break;
        }
        return result;
        
    }
    /// <summary>
    /// Encodes the TimeType enum nested in TimeData under field 1 as a Variant, writing Local as 0
    /// and UTC as 1. It follows the same header-then-value pattern as the other writers in this
    /// class.
    /// </summary>
    private static void WriteTimeType(TheWallData.Data.TimeData.TimeType a, ProtoWriter b)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        switch (a)
        {
        case TheWallData.Data.TimeData.TimeType.Local:
            ProtoBuf.ProtoWriter.WriteInt32(0, b);
            break;
        case TheWallData.Data.TimeData.TimeType.UTC:
            ProtoBuf.ProtoWriter.WriteInt32(1, b);
            break;
        default:
            // Values other than Local and UTC are refused through the writer's enum exception
            // rather than encoded.
            ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
            break;
        }
    }

}
