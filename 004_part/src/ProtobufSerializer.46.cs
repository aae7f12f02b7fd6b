using ProtoBuf;
using ProtoBuf.Meta;
using TheWallData.Data;

public sealed partial class ProtobufSerializer : TypeModel
{
    
    /// <summary>
    /// Reads one varint and maps it to a BattleSide. Wire 0 becomes the enum's zero value, 1
    /// becomes AllyInteractor and 2 becomes EnemyInteractor. The value argument is never read, so
    /// the result depends only on the stream. Any other number, including a negative one, goes to
    /// ThrowEnumException.
    /// </summary>
    private static BattleSide ReadBattleSide(BattleSide value, ProtoReader reader)
    {
        // C# requires result to be assigned on every path, including the default branch that calls
        // ThrowEnumException. The zero start value is there for that and is overwritten by every
        // accepted case.
        BattleSide result = 0;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                // The zero value is used as a literal here, so this case does not rely on any
                // named member for zero.
                result = 0;
                break;
            case 1:
                result = BattleSide.AllyInteractor;
                break;
            case 2:
                result = BattleSide.EnemyInteractor;
                break;
            default:
                reader.ThrowEnumException(typeof(BattleSide), num);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes BattleTarget as field 1, varint. The wire numbers are fixed by this switch and not by
    /// the enum's underlying values. Reordering or renumbering BattleTarget members leaves the
    /// stored format unchanged. Changing a number here makes existing data read back as a different
    /// target, so ReadBattleTarget must keep exactly the same table.
    /// </summary>
    private static void WriteBattleTarget(BattleTarget value, ProtoWriter writer)
    {
        // The field header is emitted before the value is checked. An unlisted value therefore
        // reaches ThrowEnumException with field 1 already started in the output.
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        switch (value)
        {
            // Wire 0 is the enum's literal zero. The named targets use 1 to 24 in four blocks of
            // six: ally interactors 1–6, enemy interactors 7–12, ally cells 13–18 and enemy cells
            // 19–24. For example, EnemyCell3 is 18 + 3 = 21.
            case 0:
                ProtoWriter.WriteInt32(0, writer);
                return;
            case BattleTarget.AllyInteractor1:
                ProtoWriter.WriteInt32(1, writer);
                return;
            case BattleTarget.AllyInteractor2:
                ProtoWriter.WriteInt32(2, writer);
                return;
            case BattleTarget.AllyInteractor3:
                ProtoWriter.WriteInt32(3, writer);
                return;
            case BattleTarget.AllyInteractor4:
                ProtoWriter.WriteInt32(4, writer);
                return;
            case BattleTarget.AllyInteractor5:
                ProtoWriter.WriteInt32(5, writer);
                return;
            case BattleTarget.AllyInteractor6:
                ProtoWriter.WriteInt32(6, writer);
                return;
            case BattleTarget.EnemyInteractor1:
                ProtoWriter.WriteInt32(7, writer);
                return;
            case BattleTarget.EnemyInteractor2:
                ProtoWriter.WriteInt32(8, writer);
                return;
            case BattleTarget.EnemyInteractor3:
                ProtoWriter.WriteInt32(9, writer);
                return;
            case BattleTarget.EnemyInteractor4:
                ProtoWriter.WriteInt32(10, writer);
                return;
            case BattleTarget.EnemyInteractor5:
                ProtoWriter.WriteInt32(11, writer);
                return;
            case BattleTarget.EnemyInteractor6:
                ProtoWriter.WriteInt32(12, writer);
                return;
            case BattleTarget.AllyCell1:
                ProtoWriter.WriteInt32(13, writer);
                return;
            case BattleTarget.AllyCell2:
                ProtoWriter.WriteInt32(14, writer);
                return;
            case BattleTarget.AllyCell3:
                ProtoWriter.WriteInt32(15, writer);
                return;
            case BattleTarget.AllyCell4:
                ProtoWriter.WriteInt32(16, writer);
                return;
            case BattleTarget.AllyCell5:
                ProtoWriter.WriteInt32(17, writer);
                return;
            case BattleTarget.AllyCell6:
                ProtoWriter.WriteInt32(18, writer);
                return;
            case BattleTarget.EnemyCell1:
                ProtoWriter.WriteInt32(19, writer);
                return;
            case BattleTarget.EnemyCell2:
                ProtoWriter.WriteInt32(20, writer);
                return;
            case BattleTarget.EnemyCell3:
                ProtoWriter.WriteInt32(21, writer);
                return;
            case BattleTarget.EnemyCell4:
                ProtoWriter.WriteInt32(22, writer);
                return;
            case BattleTarget.EnemyCell5:
                ProtoWriter.WriteInt32(23, writer);
                return;
            case BattleTarget.EnemyCell6:
                ProtoWriter.WriteInt32(24, writer);
                return;
        }
        // Reached only when no case matched. That covers an integer cast to BattleTarget that is
        // neither zero nor one of the 24 listed members, and any value built by combining members.
        ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Inverse of WriteBattleTarget. Wire 0 to 24 map back to the same members, and anything else
    /// throws. The value argument is not used, so the result never carries over from a previous
    /// value.
    /// </summary>
    private static BattleTarget ReadBattleTarget(BattleTarget value, ProtoReader reader)
    {
        BattleTarget result = 0;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                result = 0;
                break;
            case 1:
                result = BattleTarget.AllyInteractor1;
                break;
            case 2:
                result = BattleTarget.AllyInteractor2;
                break;
            case 3:
                result = BattleTarget.AllyInteractor3;
                break;
            case 4:
                result = BattleTarget.AllyInteractor4;
                break;
            case 5:
                result = BattleTarget.AllyInteractor5;
                break;
            case 6:
                result = BattleTarget.AllyInteractor6;
                break;
            case 7:
                result = BattleTarget.EnemyInteractor1;
                break;
            case 8:
                result = BattleTarget.EnemyInteractor2;
                break;
            case 9:
                result = BattleTarget.EnemyInteractor3;
                break;
            case 10:
                result = BattleTarget.EnemyInteractor4;
                break;
            case 11:
                result = BattleTarget.EnemyInteractor5;
                break;
            case 12:
                result = BattleTarget.EnemyInteractor6;
                break;
            case 13:
                result = BattleTarget.AllyCell1;
                break;
            case 14:
                result = BattleTarget.AllyCell2;
                break;
            case 15:
                result = BattleTarget.AllyCell3;
                break;
            case 16:
                result = BattleTarget.AllyCell4;
                break;
            case 17:
                result = BattleTarget.AllyCell5;
                break;
            case 18:
                result = BattleTarget.AllyCell6;
                break;
            case 19:
                result = BattleTarget.EnemyCell1;
                break;
            case 20:
                result = BattleTarget.EnemyCell2;
                break;
            case 21:
                result = BattleTarget.EnemyCell3;
                break;
            case 22:
                result = BattleTarget.EnemyCell4;
                break;
            case 23:
                result = BattleTarget.EnemyCell5;
                break;
            case 24:
                result = BattleTarget.EnemyCell6;
                break;
            // Numbers above 24 or below 0 end here.
            default:
                reader.ThrowEnumException(typeof(BattleTarget), num);
                break;
        }
        return result;
    }
    /// <summary>
    /// Wire 0 belongs to AllyInteractorAll, and the other eleven members take 1 to 11 in the listed
    /// order. A new member needs a number here and the matching case in ReadBattlePriorityTarget.
    /// Without it, writing that member throws.
    /// </summary>
    private static void WriteBattlePriorityTarget(BattlePriorityTarget value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        switch (value)
        {
            case BattlePriorityTarget.AllyInteractorAll:
                ProtoWriter.WriteInt32(0, writer);
                return;
            case BattlePriorityTarget.EnemyInteractorAll:
                ProtoWriter.WriteInt32(1, writer);
                return;
            case BattlePriorityTarget.AllyInteractorRandom:
                ProtoWriter.WriteInt32(2, writer);
                return;
            case BattlePriorityTarget.EnemyInteractorRandom:
                ProtoWriter.WriteInt32(3, writer);
                return;
            case BattlePriorityTarget.EnemyInteractorFrontMost:
                ProtoWriter.WriteInt32(4, writer);
                return;
            case BattlePriorityTarget.EnemyInteractorFrontMost2:
                ProtoWriter.WriteInt32(5, writer);
                return;
            case BattlePriorityTarget.EnemyInteractorBackMost:
                ProtoWriter.WriteInt32(6, writer);
                return;
            case BattlePriorityTarget.EnemyInteractorBackMost2:
                ProtoWriter.WriteInt32(7, writer);
                return;
            case BattlePriorityTarget.EnemyInteractorSame:
                ProtoWriter.WriteInt32(8, writer);
                return;
            case BattlePriorityTarget.BossInteractor:
                ProtoWriter.WriteInt32(9, writer);
                return;
            case BattlePriorityTarget.InteractorCounterObject:
                ProtoWriter.WriteInt32(10, writer);
                return;
            case BattlePriorityTarget.InteractorCounterObjectOwner:
                ProtoWriter.WriteInt32(11, writer);
                return;
        }
        // Any BattlePriorityTarget value outside the twelve listed members is rejected here after
        // the header has been written.
        ProtoWriter.ThrowEnumException(writer, value);
    }
    private static BattlePriorityTarget ReadBattlePriorityTarget(BattlePriorityTarget value, ProtoReader reader)
    {
        // Every accepted number from 0 to 11 overwrites this start value with a named member. It
        // only matters for definite assignment on the throwing path.
        BattlePriorityTarget result = 0;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                result = BattlePriorityTarget.AllyInteractorAll;
                break;
            case 1:
                result = BattlePriorityTarget.EnemyInteractorAll;
                break;
            case 2:
                result = BattlePriorityTarget.AllyInteractorRandom;
                break;
            case 3:
                result = BattlePriorityTarget.EnemyInteractorRandom;
                break;
            case 4:
                result = BattlePriorityTarget.EnemyInteractorFrontMost;
                break;
            case 5:
                result = BattlePriorityTarget.EnemyInteractorFrontMost2;
                break;
            case 6:
                result = BattlePriorityTarget.EnemyInteractorBackMost;
                break;
            case 7:
                result = BattlePriorityTarget.EnemyInteractorBackMost2;
                break;
            case 8:
                result = BattlePriorityTarget.EnemyInteractorSame;
                break;
            case 9:
                result = BattlePriorityTarget.BossInteractor;
                break;
            case 10:
                result = BattlePriorityTarget.InteractorCounterObject;
                break;
            case 11:
                result = BattlePriorityTarget.InteractorCounterObjectOwner;
                break;
            default:
                reader.ThrowEnumException(typeof(BattlePriorityTarget), num);
                break;
        }
        return result;
    }
    /// <summary>
    /// LocationType.Null is stored as 0 like any other member, so an unset location round-trips as
    /// Null instead of being rejected. Fort through WorldMap use 1 to 8. These numbers must match
    /// ReadLocationType.
    /// </summary>
    private static void WriteLocationType(LocationType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        switch (value)
        {
            case LocationType.Null:
                ProtoWriter.WriteInt32(0, writer);
                return;
            case LocationType.Fort:
                ProtoWriter.WriteInt32(1, writer);
                return;
            case LocationType.Village:
                ProtoWriter.WriteInt32(2, writer);
                return;
            case LocationType.Valley:
                ProtoWriter.WriteInt32(3, writer);
                return;
            case LocationType.Dungeon:
                ProtoWriter.WriteInt32(4, writer);
                return;
            case LocationType.Town:
                ProtoWriter.WriteInt32(5, writer);
                return;
            case LocationType.Island:
                ProtoWriter.WriteInt32(6, writer);
                return;
            case LocationType.Capital:
                ProtoWriter.WriteInt32(7, writer);
                return;
            case LocationType.WorldMap:
                ProtoWriter.WriteInt32(8, writer);
                return;
        }
        ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Wire 0 to 8 map back to Null through WorldMap. The start value Null is replaced on every
    /// accepted path, and numbers outside 0 to 8 throw.
    /// </summary>
    private static LocationType ReadLocationType(LocationType value, ProtoReader reader)
    {
        LocationType result = LocationType.Null;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                result = LocationType.Null;
                break;
            case 1:
                result = LocationType.Fort;
                break;
            case 2:
                result = LocationType.Village;
                break;
            case 3:
                result = LocationType.Valley;
                break;
            case 4:
                result = LocationType.Dungeon;
                break;
            case 5:
                result = LocationType.Town;
                break;
            case 6:
                result = LocationType.Island;
                break;
            case 7:
                result = LocationType.Capital;
                break;
            case 8:
                result = LocationType.WorldMap;
                break;
            default:
                reader.ThrowEnumException(typeof(LocationType), num);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes the 13 GameAnimationType members as wire numbers 0 to 12, with Default at 0 and Town
    /// at 12. The table must stay in step with ReadGameAnimationType.
    /// </summary>
    private static void WriteGameAnimationType(GameAnimationType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        switch (value)
        {
            case GameAnimationType.Default:
                ProtoWriter.WriteInt32(0, writer);
                return;
            case GameAnimationType.Story:
                ProtoWriter.WriteInt32(1, writer);
                return;
            case GameAnimationType.Dance:
                ProtoWriter.WriteInt32(2, writer);
                return;
            case GameAnimationType.Battle:
                ProtoWriter.WriteInt32(3, writer);
                return;
            case GameAnimationType.Sleep:
                ProtoWriter.WriteInt32(4, writer);
                return;
            case GameAnimationType.Skill:
                ProtoWriter.WriteInt32(5, writer);
                return;
            case GameAnimationType.DialogueOnly:
                ProtoWriter.WriteInt32(6, writer);
                return;
            case GameAnimationType.Ultimate:
                ProtoWriter.WriteInt32(7, writer);
                return;
            case GameAnimationType.EventIdle1:
                ProtoWriter.WriteInt32(8, writer);
                return;
            case GameAnimationType.EventIdle2:
                ProtoWriter.WriteInt32(9, writer);
                return;
            case GameAnimationType.BattleIdle1:
                ProtoWriter.WriteInt32(10, writer);
                return;
            case GameAnimationType.BattleIdle2:
                ProtoWriter.WriteInt32(11, writer);
                return;
            case GameAnimationType.Town:
                ProtoWriter.WriteInt32(12, writer);
                return;
        }
        ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Wire 0 to 12 map back to the same members written by WriteGameAnimationType. Any other
    /// number throws, and the value argument is ignored.
    /// </summary>
    private static GameAnimationType ReadGameAnimationType(GameAnimationType value, ProtoReader reader)
    {
        GameAnimationType result = GameAnimationType.Default;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                result = GameAnimationType.Default;
                break;
            case 1:
                result = GameAnimationType.Story;
                break;
            case 2:
                result = GameAnimationType.Dance;
                break;
            case 3:
                result = GameAnimationType.Battle;
                break;
            case 4:
                result = GameAnimationType.Sleep;
                break;
            case 5:
                result = GameAnimationType.Skill;
                break;
            case 6:
                result = GameAnimationType.DialogueOnly;
                break;
            case 7:
                result = GameAnimationType.Ultimate;
                break;
            case 8:
                result = GameAnimationType.EventIdle1;
                break;
            case 9:
                result = GameAnimationType.EventIdle2;
                break;
            case 10:
                result = GameAnimationType.BattleIdle1;
                break;
            case 11:
                result = GameAnimationType.BattleIdle2;
                break;
            case 12:
                result = GameAnimationType.Town;
                break;
            default:
                reader.ThrowEnumException(typeof(GameAnimationType), num);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes the six GenericResourceType members as 0 to 5, with Material at 0 and Currency at 5.
    /// </summary>
    private static void WriteGenericResourceType(GenericResourceType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        switch (value)
        {
            case GenericResourceType.Material:
                ProtoWriter.WriteInt32(0, writer);
                return;
            case GenericResourceType.Weapon:
                ProtoWriter.WriteInt32(1, writer);
                return;
            case GenericResourceType.Armor:
                ProtoWriter.WriteInt32(2, writer);
                return;
            case GenericResourceType.Shield:
                ProtoWriter.WriteInt32(3, writer);
                return;
            case GenericResourceType.Accessory:
                ProtoWriter.WriteInt32(4, writer);
                return;
            case GenericResourceType.Currency:
                ProtoWriter.WriteInt32(5, writer);
                return;
        }
        ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Wire 0 to 5 map back to Material through Currency, and anything else throws. Material as the
    /// start value matters only on the throwing path.
    /// </summary>
    private static GenericResourceType ReadGenericResourceType(GenericResourceType value, ProtoReader reader)
    {
        GenericResourceType result = GenericResourceType.Material;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                result = GenericResourceType.Material;
                break;
            case 1:
                result = GenericResourceType.Weapon;
                break;
            case 2:
                result = GenericResourceType.Armor;
                break;
            case 3:
                result = GenericResourceType.Shield;
                break;
            case 4:
                result = GenericResourceType.Accessory;
                break;
            case 5:
                result = GenericResourceType.Currency;
                break;
            default:
                reader.ThrowEnumException(typeof(GenericResourceType), num);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes the three IslandLocationType members as 0 to 2, with Center at 0.
    /// </summary>
    private static void WriteIslandLocationType(IslandLocationType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        switch (value)
        {
            case IslandLocationType.Center:
                ProtoWriter.WriteInt32(0, writer);
                return;
            case IslandLocationType.HotSpring:
                ProtoWriter.WriteInt32(1, writer);
                return;
            case IslandLocationType.AquaPark:
                ProtoWriter.WriteInt32(2, writer);
                return;
        }
        ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Wire 0 to 2 map back to Center, HotSpring and AquaPark. Any other number throws.
    /// </summary>
    private static IslandLocationType ReadIslandLocationType(IslandLocationType value, ProtoReader reader)
    {
        IslandLocationType result = IslandLocationType.Center;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                result = IslandLocationType.Center;
                break;
            case 1:
                result = IslandLocationType.HotSpring;
                break;
            case 2:
                result = IslandLocationType.AquaPark;
                break;
            default:
                reader.ThrowEnumException(typeof(IslandLocationType), num);
                break;
        }
        return result;
    }
    /// <summary>
    /// DisplayActionType is nested in LocalNotificationData and has two members on the wire: Visit
    /// as 0 and Visited as 1.
    /// </summary>
    private static void WriteDisplayActionType(LocalNotificationData.DisplayActionType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        switch (value)
        {
            case LocalNotificationData.DisplayActionType.Visit:
                ProtoWriter.WriteInt32(0, writer);
                return;
            case LocalNotificationData.DisplayActionType.Visited:
                ProtoWriter.WriteInt32(1, writer);
                return;
        }
        ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Only 0 and 1 are accepted. Any other number throws instead of falling back to Visit.
    /// </summary>
    private static LocalNotificationData.DisplayActionType ReadDisplayActionType(LocalNotificationData.DisplayActionType value, ProtoReader reader)
    {
        LocalNotificationData.DisplayActionType result = LocalNotificationData.DisplayActionType.Visit;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                result = LocalNotificationData.DisplayActionType.Visit;
                break;
            case 1:
                result = LocalNotificationData.DisplayActionType.Visited;
                break;
            default:
                reader.ThrowEnumException(typeof(LocalNotificationData.DisplayActionType), num);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes the four QuestType members as 0 to 3, with Try at 0 and Challenge at 3.
    /// </summary>
    private static void WriteQuestType(QuestType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        switch (value)
        {
            case QuestType.Try:
                ProtoWriter.WriteInt32(0, writer);
                return;
            case QuestType.Accomplishment:
                ProtoWriter.WriteInt32(1, writer);
                return;
            case QuestType.Event:
                ProtoWriter.WriteInt32(2, writer);
                return;
            case QuestType.Challenge:
                ProtoWriter.WriteInt32(3, writer);
                return;
        }
        ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Wire 0 to 3 map back to Try, Accomplishment, Event and Challenge. Anything else throws.
    /// </summary>
    private static QuestType ReadQuestType(QuestType value, ProtoReader reader)
    {
        QuestType result = QuestType.Try;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                result = QuestType.Try;
                break;
            case 1:
                result = QuestType.Accomplishment;
                break;
            case 2:
                result = QuestType.Event;
                break;
            case 3:
                result = QuestType.Challenge;
                break;
            default:
                reader.ThrowEnumException(typeof(QuestType), num);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes the three QuestCategory members as 0 to 2, with Normal at 0.
    /// </summary>
    private static void WriteQuestCategory(QuestCategory value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        switch (value)
        {
            case QuestCategory.Normal:
                ProtoWriter.WriteInt32(0, writer);
                return;
            case QuestCategory.Repeat:
                ProtoWriter.WriteInt32(1, writer);
                return;
            case QuestCategory.Campaign:
                ProtoWriter.WriteInt32(2, writer);
                return;
        }
        ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Wire 0 to 2 map back to Normal, Repeat and Campaign. Anything else throws.
    /// </summary>
    private static QuestCategory ReadQuestCategory(QuestCategory value, ProtoReader reader)
    {
        QuestCategory result = QuestCategory.Normal;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                result = QuestCategory.Normal;
                break;
            case 1:
                result = QuestCategory.Repeat;
                break;
            case 2:
                result = QuestCategory.Campaign;
                break;
            default:
                reader.ThrowEnumException(typeof(QuestCategory), num);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes the six AISkillGoal members as 0 to 5, with Common at 0 and TargetRecovery at 5.
    /// Adding a goal needs a case here and in ReadAISkillGoal.
    /// </summary>
    private static void WriteAISkillGoal(AISkillGoal value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        switch (value)
        {
            case AISkillGoal.Common:
                ProtoWriter.WriteInt32(0, writer);
                return;
            case AISkillGoal.TargetOne:
                ProtoWriter.WriteInt32(1, writer);
                return;
            case AISkillGoal.TargetRandom:
                ProtoWriter.WriteInt32(2, writer);
                return;
            case AISkillGoal.TargetDefence:
                ProtoWriter.WriteInt32(3, writer);
                return;
            case AISkillGoal.TargetSupport:
                ProtoWriter.WriteInt32(4, writer);
                return;
            case AISkillGoal.TargetRecovery:
                ProtoWriter.WriteInt32(5, writer);
                return;
        }
        ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Wire 0 to 5 map back to the same goals written by WriteAISkillGoal. Any other number throws,
    /// and the value argument is not consulted.
    /// </summary>
    private static AISkillGoal ReadAISkillGoal(AISkillGoal value, ProtoReader reader)
    {
        AISkillGoal result = AISkillGoal.Common;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                result = AISkillGoal.Common;
                break;
            case 1:
                result = AISkillGoal.TargetOne;
                break;
            case 2:
                result = AISkillGoal.TargetRandom;
                break;
            case 3:
                result = AISkillGoal.TargetDefence;
                break;
            case 4:
                result = AISkillGoal.TargetSupport;
                break;
            case 5:
                result = AISkillGoal.TargetRecovery;
                break;
            default:
                reader.ThrowEnumException(typeof(AISkillGoal), num);
                break;
        }
        return result;
    }
}
