/*
 * Hand-written protobuf-net conversions between game enums and fixed integer codes, so the
 * integers on the wire never depend on the enums' own numeric values. Each Write method puts out a
 * varint field header for field 1 and then the enum's wire number, throwing through
 * ProtoWriter.ThrowEnumException for any value not in its switch. Each Read method takes an int32
 * from the current field and maps it back through the mirror table, passing unknown numbers to
 * reader.ThrowEnumException. The two tables of a pair must list the same members in the same
 * order. Adding a member means adding it to both switches with a new, unused number.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using TheWallData.Data;

public sealed partial class ProtobufSerializer : TypeModel
{
    
    /// <summary>
    /// Turns a wire number into a BattleSide: 0 gives the enum's zero value, 1 gives OPPONENT and 2
    /// gives ALL. The reader must already be positioned on the field's value.
    /// </summary>
    private static BattleSide ReadBattleSide(BattleSide value, ProtoReader reader)
    {
        // Starts at the zero value, so a matched 0 and the initial state give the same result.
        BattleSide result = 0;
        // All these enums use small numbers, so the varint is a single byte. For example, ALL
        // arrives as 0x02.
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                result = 0;
                break;
            case 1:
                result = BattleSide.OPPONENT;
                break;
            case 2:
                result = BattleSide.ALL;
                break;
            default:
                // Any number outside 0 to 2, such as 3 or -1, is handed to the reader's enum error
                // together with the target type, so no unnamed BattleSide is produced.
                reader.ThrowEnumException(typeof(BattleSide), num);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes a BattleTarget as field 1 followed by its position in this table, from 0 to 24. Only
    /// the 25 cases below are accepted, and each one returns as soon as its number is written.
    /// </summary>
    private static void WriteBattleTarget(BattleTarget value, ProtoWriter writer)
    {
        // Field 1 with wire type Variant encodes as the tag byte 0x08, so every value here takes
        // two bytes. For example, LEGION_LINE3 becomes 0x08 0x0A.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            // The zero member is matched by value because it has no name in this switch, and it is
            // always sent as 0.
            case 0:
                ProtoWriter.WriteInt32(0, writer);
                return;
            case BattleTarget.BEAST:
                ProtoWriter.WriteInt32(1, writer);
                return;
            case BattleTarget.HERO_AND_BEAST:
                ProtoWriter.WriteInt32(2, writer);
                return;
            case BattleTarget.LEGION:
                ProtoWriter.WriteInt32(3, writer);
                return;
            case BattleTarget.LEGION_RANDOM_ROW:
                ProtoWriter.WriteInt32(4, writer);
                return;
            case BattleTarget.LEGION_SAME_ROW:
                ProtoWriter.WriteInt32(5, writer);
                return;
            case BattleTarget.LEGION_SAME_ROW_AND_BEAST:
                ProtoWriter.WriteInt32(6, writer);
                return;
            // The six line targets take the consecutive numbers 7 to 12 in order, so LEGION_LINEn
            // is sent as n plus 7. For example, LEGION_LINE5 is sent as 12.
            case BattleTarget.LEGION_LINE0:
                ProtoWriter.WriteInt32(7, writer);
                return;
            case BattleTarget.LEGION_LINE1:
                ProtoWriter.WriteInt32(8, writer);
                return;
            case BattleTarget.LEGION_LINE2:
                ProtoWriter.WriteInt32(9, writer);
                return;
            case BattleTarget.LEGION_LINE3:
                ProtoWriter.WriteInt32(10, writer);
                return;
            case BattleTarget.LEGION_LINE4:
                ProtoWriter.WriteInt32(11, writer);
                return;
            case BattleTarget.LEGION_LINE5:
                ProtoWriter.WriteInt32(12, writer);
                return;
            case BattleTarget.LEGION_ROWINFRONT:
                ProtoWriter.WriteInt32(13, writer);
                return;
            case BattleTarget.LEGION_FRONT:
                ProtoWriter.WriteInt32(14, writer);
                return;
            case BattleTarget.LEGION_BACK:
                ProtoWriter.WriteInt32(15, writer);
                return;
            case BattleTarget.LEGION_MAGE:
                ProtoWriter.WriteInt32(16, writer);
                return;
            case BattleTarget.LEGION_ARCHER:
                ProtoWriter.WriteInt32(17, writer);
                return;
            case BattleTarget.LEGION_TANK:
                ProtoWriter.WriteInt32(18, writer);
                return;
            case BattleTarget.LEGION_SOLDIER:
                ProtoWriter.WriteInt32(19, writer);
                return;
            case BattleTarget.LEGION_HEALER:
                ProtoWriter.WriteInt32(20, writer);
                return;
            case BattleTarget.LEGION_THIEF:
                ProtoWriter.WriteInt32(21, writer);
                return;
            case BattleTarget.LEGION_BRUTE:
                ProtoWriter.WriteInt32(22, writer);
                return;
            // RANDOM and ALL close the table at 23 and 24. A new target should take 25 here and in
            // ReadBattleTarget, and existing numbers should not be reused.
            case BattleTarget.RANDOM:
                ProtoWriter.WriteInt32(23, writer);
                return;
            case BattleTarget.ALL:
                ProtoWriter.WriteInt32(24, writer);
                return;
        }
        // This point is reached only by a value that no case matched. Because the field header is
        // written before the switch, it is already in the output when the exception is raised.
        ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Mirror of WriteBattleTarget. Each number from 0 to 24 maps back to the member that writes
    /// it, so a written value reads back unchanged. For example, 13 gives LEGION_ROWINFRONT.
    /// </summary>
    private static BattleTarget ReadBattleTarget(BattleTarget value, ProtoReader reader)
    {
        BattleTarget result = 0;
        // The number is read as a signed 32-bit varint. Negative or out-of-range values fall to
        // the default case rather than being cast.
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                result = 0;
                break;
            case 1:
                result = BattleTarget.BEAST;
                break;
            case 2:
                result = BattleTarget.HERO_AND_BEAST;
                break;
            case 3:
                result = BattleTarget.LEGION;
                break;
            case 4:
                result = BattleTarget.LEGION_RANDOM_ROW;
                break;
            case 5:
                result = BattleTarget.LEGION_SAME_ROW;
                break;
            case 6:
                result = BattleTarget.LEGION_SAME_ROW_AND_BEAST;
                break;
            case 7:
                result = BattleTarget.LEGION_LINE0;
                break;
            case 8:
                result = BattleTarget.LEGION_LINE1;
                break;
            case 9:
                result = BattleTarget.LEGION_LINE2;
                break;
            case 10:
                result = BattleTarget.LEGION_LINE3;
                break;
            case 11:
                result = BattleTarget.LEGION_LINE4;
                break;
            case 12:
                result = BattleTarget.LEGION_LINE5;
                break;
            case 13:
                result = BattleTarget.LEGION_ROWINFRONT;
                break;
            case 14:
                result = BattleTarget.LEGION_FRONT;
                break;
            case 15:
                result = BattleTarget.LEGION_BACK;
                break;
            case 16:
                result = BattleTarget.LEGION_MAGE;
                break;
            case 17:
                result = BattleTarget.LEGION_ARCHER;
                break;
            case 18:
                result = BattleTarget.LEGION_TANK;
                break;
            case 19:
                result = BattleTarget.LEGION_SOLDIER;
                break;
            case 20:
                result = BattleTarget.LEGION_HEALER;
                break;
            case 21:
                result = BattleTarget.LEGION_THIEF;
                break;
            case 22:
                result = BattleTarget.LEGION_BRUTE;
                break;
            case 23:
                result = BattleTarget.RANDOM;
                break;
            case 24:
                result = BattleTarget.ALL;
                break;
            default:
                // A number above 24 can appear when the data was written with a longer table. It
                // is rejected here rather than turned into an undefined enum value.
                reader.ThrowEnumException(typeof(BattleTarget), num);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes a BattlePriorityTarget as field 1 with its position in this 12-entry table. RANDOM is
    /// 0 and BACK is 11, whatever numeric values the members themselves hold.
    /// </summary>
    private static void WriteBattlePriorityTarget(BattlePriorityTarget value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            // RANDOM is the member sent as 0, so it is also what a reader gets for an encoded 0.
            case BattlePriorityTarget.RANDOM:
                ProtoWriter.WriteInt32(0, writer);
                return;
            case BattlePriorityTarget.RANDOM_ROW:
                ProtoWriter.WriteInt32(1, writer);
                return;
            case BattlePriorityTarget.CLOSEST:
                ProtoWriter.WriteInt32(2, writer);
                return;
            case BattlePriorityTarget.SAME_ROW_FRONT:
                ProtoWriter.WriteInt32(3, writer);
                return;
            case BattlePriorityTarget.SAME_ROW_BACK:
                ProtoWriter.WriteInt32(4, writer);
                return;
            case BattlePriorityTarget.CENTER:
                ProtoWriter.WriteInt32(5, writer);
                return;
            case BattlePriorityTarget.SELF_GRIDPOSITION:
                ProtoWriter.WriteInt32(6, writer);
                return;
            case BattlePriorityTarget.SELF_GRIDPOSITION_MINUS_SELF:
                ProtoWriter.WriteInt32(7, writer);
                return;
            case BattlePriorityTarget.SAME_ROW:
                ProtoWriter.WriteInt32(8, writer);
                return;
            case BattlePriorityTarget.SAME_COLUMN:
                ProtoWriter.WriteInt32(9, writer);
                return;
            case BattlePriorityTarget.FRONT:
                ProtoWriter.WriteInt32(10, writer);
                return;
            case BattlePriorityTarget.BACK:
                ProtoWriter.WriteInt32(11, writer);
                return;
        }
        // Values outside the twelve named targets stop here with an enum error. A combined or cast
        // integer value does not match any case.
        ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Reverses WriteBattlePriorityTarget's numbering from 0 to 11. For example, 6 becomes
    /// SELF_GRIDPOSITION and 7 becomes SELF_GRIDPOSITION_MINUS_SELF.
    /// </summary>
    private static BattlePriorityTarget ReadBattlePriorityTarget(BattlePriorityTarget value, ProtoReader reader)
    {
        // The initial value is the enum's zero value, not RANDOM by name. Only the switch below
        // decides what a matched number returns.
        BattlePriorityTarget result = 0;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                result = BattlePriorityTarget.RANDOM;
                break;
            case 1:
                result = BattlePriorityTarget.RANDOM_ROW;
                break;
            case 2:
                result = BattlePriorityTarget.CLOSEST;
                break;
            case 3:
                result = BattlePriorityTarget.SAME_ROW_FRONT;
                break;
            case 4:
                result = BattlePriorityTarget.SAME_ROW_BACK;
                break;
            case 5:
                result = BattlePriorityTarget.CENTER;
                break;
            case 6:
                result = BattlePriorityTarget.SELF_GRIDPOSITION;
                break;
            case 7:
                result = BattlePriorityTarget.SELF_GRIDPOSITION_MINUS_SELF;
                break;
            case 8:
                result = BattlePriorityTarget.SAME_ROW;
                break;
            case 9:
                result = BattlePriorityTarget.SAME_COLUMN;
                break;
            case 10:
                result = BattlePriorityTarget.FRONT;
                break;
            case 11:
                result = BattlePriorityTarget.BACK;
                break;
            default:
                // Numbers 12 and above, or negative numbers, go to the reader's enum error with
                // the BattlePriorityTarget type.
                reader.ThrowEnumException(typeof(BattlePriorityTarget), num);
                break;
        }
        return result;
    }
    /// <summary>
    /// LocationType.CASTLE is stored as 0 like any other member, so an unset location round-trips as
    /// Null instead of being rejected. Fort through WorldMap use 1 to 8. These numbers must match
    /// ReadLocationType.
    /// </summary>
    private static void WriteLocationType(LocationType value, ProtoWriter writer)
    {
        // As with every enum here, the value goes out as field 1, so the tag byte is 0x08 and the
        // number follows as one varint byte.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case LocationType.CASTLE:
                ProtoWriter.WriteInt32(0, writer);
                return;
            case LocationType.BOSS:
                ProtoWriter.WriteInt32(1, writer);
                return;
            case LocationType.PORT:
                ProtoWriter.WriteInt32(2, writer);
                return;
            case LocationType.TOWER:
                ProtoWriter.WriteInt32(3, writer);
                return;
            case LocationType.DUNGEON:
                ProtoWriter.WriteInt32(4, writer);
                return;
            case LocationType.STRONGHOLD:
                ProtoWriter.WriteInt32(5, writer);
                return;
            case LocationType.TOWN:
                ProtoWriter.WriteInt32(6, writer);
                return;
            case LocationType.CAMP:
                ProtoWriter.WriteInt32(7, writer);
                return;
            // BRIDGE is the highest code, so it is encoded as 0x08 0x08: the tag byte and then the
            // value 8.
            case LocationType.BRIDGE:
                ProtoWriter.WriteInt32(8, writer);
                return;
        }
        ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Reads back the numbers 0 to 8 that WriteLocationType produces. For example, 4 gives DUNGEON
    /// and 7 gives CAMP.
    /// </summary>
    private static LocationType ReadLocationType(LocationType value, ProtoReader reader)
    {
        // Starting from CASTLE matches case 0, so the initial value only matters if the error call
        // in the default case returns.
        LocationType result = LocationType.CASTLE;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                result = LocationType.CASTLE;
                break;
            case 1:
                result = LocationType.BOSS;
                break;
            case 2:
                result = LocationType.PORT;
                break;
            case 3:
                result = LocationType.TOWER;
                break;
            case 4:
                result = LocationType.DUNGEON;
                break;
            case 5:
                result = LocationType.STRONGHOLD;
                break;
            case 6:
                result = LocationType.TOWN;
                break;
            case 7:
                result = LocationType.CAMP;
                break;
            case 8:
                result = LocationType.BRIDGE;
                break;
            default:
                // Anything outside 0 to 8 is passed with the LocationType type to the reader's
                // enum error.
                reader.ThrowEnumException(typeof(LocationType), num);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes one of thirteen animation kinds as field 1, from SET_POS as 0 to SCROLL_UV as 12. The
    /// groups run in pairs: MOVE_BY and MOVE_TO are 4 and 5, SCALE_BY and SCALE_TO are 6 and 7,
    /// ROTATE_TO and ROTATE_BY are 8 and 9, and FADE_TO and FADE_BY are 10 and 11.
    /// </summary>
    private static void WriteGameAnimationType(GameAnimationType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case GameAnimationType.SET_POS:
                ProtoWriter.WriteInt32(0, writer);
                return;
            case GameAnimationType.LOOK_AT_TARGET:
                ProtoWriter.WriteInt32(1, writer);
                return;
            case GameAnimationType.CHANGE_FOV:
                ProtoWriter.WriteInt32(2, writer);
                return;
            case GameAnimationType.MOVE_TOWARD_TARGET:
                ProtoWriter.WriteInt32(3, writer);
                return;
            case GameAnimationType.MOVE_BY:
                ProtoWriter.WriteInt32(4, writer);
                return;
            case GameAnimationType.MOVE_TO:
                ProtoWriter.WriteInt32(5, writer);
                return;
            case GameAnimationType.SCALE_BY:
                ProtoWriter.WriteInt32(6, writer);
                return;
            case GameAnimationType.SCALE_TO:
                ProtoWriter.WriteInt32(7, writer);
                return;
            case GameAnimationType.ROTATE_TO:
                ProtoWriter.WriteInt32(8, writer);
                return;
            case GameAnimationType.ROTATE_BY:
                ProtoWriter.WriteInt32(9, writer);
                return;
            case GameAnimationType.FADE_TO:
                ProtoWriter.WriteInt32(10, writer);
                return;
            case GameAnimationType.FADE_BY:
                ProtoWriter.WriteInt32(11, writer);
                return;
            // SCROLL_UV is the last code, so it is encoded as 0x08 0x0C.
            case GameAnimationType.SCROLL_UV:
                ProtoWriter.WriteInt32(12, writer);
                return;
        }
        // An animation value missing from the table above reaches this enum error, so a new member
        // needs a case here and in ReadGameAnimationType.
        ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Maps 0 to 12 back to the animation kinds in the same order as the writer. Note that 8 is
    /// ROTATE_TO and 9 is ROTATE_BY, the reverse of the MOVE and SCALE pairs.
    /// </summary>
    private static GameAnimationType ReadGameAnimationType(GameAnimationType value, ProtoReader reader)
    {
        GameAnimationType result = GameAnimationType.SET_POS;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                result = GameAnimationType.SET_POS;
                break;
            case 1:
                result = GameAnimationType.LOOK_AT_TARGET;
                break;
            case 2:
                result = GameAnimationType.CHANGE_FOV;
                break;
            case 3:
                result = GameAnimationType.MOVE_TOWARD_TARGET;
                break;
            case 4:
                result = GameAnimationType.MOVE_BY;
                break;
            case 5:
                result = GameAnimationType.MOVE_TO;
                break;
            case 6:
                result = GameAnimationType.SCALE_BY;
                break;
            case 7:
                result = GameAnimationType.SCALE_TO;
                break;
            case 8:
                result = GameAnimationType.ROTATE_TO;
                break;
            case 9:
                result = GameAnimationType.ROTATE_BY;
                break;
            case 10:
                result = GameAnimationType.FADE_TO;
                break;
            case 11:
                result = GameAnimationType.FADE_BY;
                break;
            case 12:
                result = GameAnimationType.SCROLL_UV;
                break;
            default:
                // Numbers outside 0 to 12 are reported with the GameAnimationType type instead of
                // being returned.
                reader.ThrowEnumException(typeof(GameAnimationType), num);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes the resource kind as field 1, with UNKNOWN as 0 and LEADERBOARD_POINT as 5.
    /// </summary>
    private static void WriteGenericResourceType(GenericResourceType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            // UNKNOWN takes the zero code, so an encoded 0 reads back as UNKNOWN and not as any
            // material.
            case GenericResourceType.UNKNOWN:
                ProtoWriter.WriteInt32(0, writer);
                return;
            case GenericResourceType.ARMOR_MATERIAL:
                ProtoWriter.WriteInt32(1, writer);
                return;
            case GenericResourceType.EVO_MATERIAL:
                ProtoWriter.WriteInt32(2, writer);
                return;
            case GenericResourceType.POTION_MATERIAL:
                ProtoWriter.WriteInt32(3, writer);
                return;
            case GenericResourceType.DUNGEON_ITEM:
                ProtoWriter.WriteInt32(4, writer);
                return;
            case GenericResourceType.LEADERBOARD_POINT:
                ProtoWriter.WriteInt32(5, writer);
                return;
        }
        ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Reverses the resource table. For example, 3 gives POTION_MATERIAL, and any number outside 0
    /// to 5 raises the enum error.
    /// </summary>
    private static GenericResourceType ReadGenericResourceType(GenericResourceType value, ProtoReader reader)
    {
        // Starts at UNKNOWN, which is the member case 0 also yields.
        GenericResourceType result = GenericResourceType.UNKNOWN;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                result = GenericResourceType.UNKNOWN;
                break;
            case 1:
                result = GenericResourceType.ARMOR_MATERIAL;
                break;
            case 2:
                result = GenericResourceType.EVO_MATERIAL;
                break;
            case 3:
                result = GenericResourceType.POTION_MATERIAL;
                break;
            case 4:
                result = GenericResourceType.DUNGEON_ITEM;
                break;
            case 5:
                result = GenericResourceType.LEADERBOARD_POINT;
                break;
            default:
                reader.ThrowEnumException(typeof(GenericResourceType), num);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes an island location as field 1: CITY is 0, DUNGEON is 1 and PORT is 2. The numbers are
    /// separate from LocationType's, where DUNGEON is 4 and PORT is 2.
    /// </summary>
    private static void WriteIslandLocationType(IslandLocationType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case IslandLocationType.CITY:
                ProtoWriter.WriteInt32(0, writer);
                return;
            case IslandLocationType.DUNGEON:
                ProtoWriter.WriteInt32(1, writer);
                return;
            case IslandLocationType.PORT:
                ProtoWriter.WriteInt32(2, writer);
                return;
        }
        ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Maps 0, 1 and 2 back to CITY, DUNGEON and PORT. Other numbers are passed to the reader's
    /// enum error with the IslandLocationType type.
    /// </summary>
    private static IslandLocationType ReadIslandLocationType(IslandLocationType value, ProtoReader reader)
    {
        IslandLocationType result = IslandLocationType.CITY;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                result = IslandLocationType.CITY;
                break;
            case 1:
                result = IslandLocationType.DUNGEON;
                break;
            case 2:
                result = IslandLocationType.PORT;
                break;
            default:
                reader.ThrowEnumException(typeof(IslandLocationType), num);
                break;
        }
        return result;
    }
    /// <summary>
    /// Encodes the nested notification action as field 1, with SHOW as 0 and HIDE as 1. The whole
    /// value is two bytes, 0x08 0x00 or 0x08 0x01.
    /// </summary>
    private static void WriteDisplayActionType(LocalNotificationData.DisplayActionType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case LocalNotificationData.DisplayActionType.SHOW:
                ProtoWriter.WriteInt32(0, writer);
                return;
            case LocalNotificationData.DisplayActionType.HIDE:
                ProtoWriter.WriteInt32(1, writer);
                return;
        }
        ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Reverses the two-entry action table. Any number other than 0 or 1 is handed to the enum
    /// error for LocalNotificationData.DisplayActionType.
    /// </summary>
    private static LocalNotificationData.DisplayActionType ReadDisplayActionType(LocalNotificationData.DisplayActionType value, ProtoReader reader)
    {
        LocalNotificationData.DisplayActionType result = LocalNotificationData.DisplayActionType.SHOW;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                result = LocalNotificationData.DisplayActionType.SHOW;
                break;
            case 1:
                result = LocalNotificationData.DisplayActionType.HIDE;
                break;
            default:
                reader.ThrowEnumException(typeof(LocalNotificationData.DisplayActionType), num);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes the quest type as field 1, with LINEAR_STORY 0, RANDOM_QUEST 1, PVP 2 and FRIEND 3.
    /// Any other value reaches the enum error after the header.
    /// </summary>
    private static void WriteQuestType(QuestType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case QuestType.LINEAR_STORY:
                ProtoWriter.WriteInt32(0, writer);
                return;
            case QuestType.RANDOM_QUEST:
                ProtoWriter.WriteInt32(1, writer);
                return;
            case QuestType.PVP:
                ProtoWriter.WriteInt32(2, writer);
                return;
            case QuestType.FRIEND:
                ProtoWriter.WriteInt32(3, writer);
                return;
        }
        ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Maps 0 to 3 back to the four quest types. For example, 2 gives PVP, and 4 or more goes to
    /// the reader's enum error.
    /// </summary>
    private static QuestType ReadQuestType(QuestType value, ProtoReader reader)
    {
        QuestType result = QuestType.LINEAR_STORY;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                result = QuestType.LINEAR_STORY;
                break;
            case 1:
                result = QuestType.RANDOM_QUEST;
                break;
            case 2:
                result = QuestType.PVP;
                break;
            case 3:
                result = QuestType.FRIEND;
                break;
            default:
                reader.ThrowEnumException(typeof(QuestType), num);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes the quest category as field 1, with WILD_BEAST 0, CAPTURE_CITY 1 and ATTACKING_WALL
    /// 2.
    /// </summary>
    private static void WriteQuestCategory(QuestCategory value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case QuestCategory.WILD_BEAST:
                ProtoWriter.WriteInt32(0, writer);
                return;
            case QuestCategory.CAPTURE_CITY:
                ProtoWriter.WriteInt32(1, writer);
                return;
            case QuestCategory.ATTACKING_WALL:
                ProtoWriter.WriteInt32(2, writer);
                return;
        }
        ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Reverses the three-entry category table. A number outside 0 to 2 is reported with the
    /// QuestCategory type.
    /// </summary>
    private static QuestCategory ReadQuestCategory(QuestCategory value, ProtoReader reader)
    {
        QuestCategory result = QuestCategory.WILD_BEAST;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                result = QuestCategory.WILD_BEAST;
                break;
            case 1:
                result = QuestCategory.CAPTURE_CITY;
                break;
            case 2:
                result = QuestCategory.ATTACKING_WALL;
                break;
            default:
                reader.ThrowEnumException(typeof(QuestCategory), num);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes the AI skill goal as field 1 in the order OFFENSIVE, RECOVERY, DEFENSIVE, BUFF,
    /// DEBUFF, ULTIMATE, numbered 0 to 5.
    /// </summary>
    private static void WriteAISkillGoal(AISkillGoal value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case AISkillGoal.OFFENSIVE:
                ProtoWriter.WriteInt32(0, writer);
                return;
            case AISkillGoal.RECOVERY:
                ProtoWriter.WriteInt32(1, writer);
                return;
            case AISkillGoal.DEFENSIVE:
                ProtoWriter.WriteInt32(2, writer);
                return;
            case AISkillGoal.BUFF:
                ProtoWriter.WriteInt32(3, writer);
                return;
            case AISkillGoal.DEBUFF:
                ProtoWriter.WriteInt32(4, writer);
                return;
            // ULTIMATE is the highest code, so it is encoded as 0x08 0x05. A new goal would take 6
            // in both this method and ReadAISkillGoal.
            case AISkillGoal.ULTIMATE:
                ProtoWriter.WriteInt32(5, writer);
                return;
        }
        ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Mirror of WriteAISkillGoal. For example, 1 gives RECOVERY and 4 gives DEBUFF, so every
    /// written goal reads back as itself.
    /// </summary>
    private static AISkillGoal ReadAISkillGoal(AISkillGoal value, ProtoReader reader)
    {
        AISkillGoal result = AISkillGoal.OFFENSIVE;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                result = AISkillGoal.OFFENSIVE;
                break;
            case 1:
                result = AISkillGoal.RECOVERY;
                break;
            case 2:
                result = AISkillGoal.DEFENSIVE;
                break;
            case 3:
                result = AISkillGoal.BUFF;
                break;
            case 4:
                result = AISkillGoal.DEBUFF;
                break;
            case 5:
                result = AISkillGoal.ULTIMATE;
                break;
            default:
                // Numbers outside 0 to 5 are passed with the AISkillGoal type to the reader's enum
                // error, so no unnamed goal comes back.
                reader.ThrowEnumException(typeof(AISkillGoal), num);
                break;
        }
        return result;
    }
}
