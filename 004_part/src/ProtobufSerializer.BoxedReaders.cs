/*
 * Gives a set of typed protobuf-net readers a common shape that takes an object and returns an
 * object, so a caller holding only an object and a ProtoReader can read an enum value or a
 * key/value pair of a known type. Each method turns its possibly null argument into a concrete
 * value of its own type, using default(T) when it is null. It hands that value, with the same
 * reader, to the typed Read or MergeExisting method of this class and returns that method's result
 * as object. The methods keep no state; the ProtoReader passed in is the only thing they share.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    #region Sub-Serializer methods
    /// <summary>
    /// These methods, one per key from 194 to 251, all follow one pattern. Each takes a boxed
    /// existing value, or null, and the reader. It reads one value of a single enum type from the
    /// stream and returns it boxed as object. Every method here does the same thing for its own
    /// type, so a change to the pattern should be made to all of them.
    /// </summary>
    internal static object ReadBoxedEffectApplicationTime(object a, ProtoReader b)
    {
        // The a == null test has to run before any cast, because unboxing a null reference to an
        // enum type throws NullReferenceException. A non-null a that holds some other kind of
        // object, such as a string, throws InvalidCastException at the inner cast.
        switch(a == null?0:((int)((GameScripts.EffectApplicationTime)a)))
        {
            // Case 0 is reached both for a null a and for a boxed member whose number is 0. The
            // default of an enum is the value 0, so the typed reader gets the same argument either
            // way.
            case 0: return ReadEffectApplicationTime(default(GameScripts.EffectApplicationTime), b);
            // A boxed member numbered 3, for example, gives 3 in the switch and lands here. It is
            // unboxed a second time and passed unchanged as the starting value, so this cast must
            // name the same type as the one in the switch.
            default: return ReadEffectApplicationTime((GameScripts.EffectApplicationTime)a, b);
        }
    }
    /// <summary>
    /// Trace for UnitGenders: a = null gives 0, which takes case 0 and calls
    /// ReadUnitGenders(default(UnitGenders), b). A boxed UnitGenders numbered 2 gives 2, which
    /// takes the default branch and calls ReadUnitGenders with that value.
    /// </summary>
    internal static object ReadBoxedUnitGenders(object a, ProtoReader b)
    {
        // The int made here only picks a branch and is then dropped. ReadUnitGenders never
        // receives it, only the enum value.
        switch(a == null?0:((int)((TheWallData.Data.UnitGenders)a)))
        {
            case 0: return ReadUnitGenders(default(TheWallData.Data.UnitGenders), b);
            default: return ReadUnitGenders((TheWallData.Data.UnitGenders)a, b);
        }
    }
    /// <summary>
    /// Each of these methods names its enum three times: in the switch cast, in default(...) and in
    /// the second cast. A rename or move of AgeGroup has to change all three together with the
    /// typed reader call.
    /// </summary>
    internal static object ReadBoxedAgeGroup(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.AgeGroup)a)))
        {
            case 0: return ReadAgeGroup(default(TheWallData.Data.AgeGroup), b);
            default: return ReadAgeGroup((TheWallData.Data.AgeGroup)a, b);
        }
    }
    /// <summary>
    /// Whatever ReadRaces returns comes back typed as object, so a caller that needs a Races has to
    /// cast the result back.
    /// </summary>
    internal static object ReadBoxedRaces(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.Races)a)))
        {
            case 0: return ReadRaces(default(TheWallData.Data.Races), b);
            default: return ReadRaces((TheWallData.Data.Races)a, b);
        }
    }
    /// <summary>
    /// Both branches pass the number 0 to ReadUnitClasses when a is a boxed zero. In effect the
    /// switch only separates a null a from a non-null one.
    /// </summary>
    internal static object ReadBoxedUnitClasses(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.UnitClasses)a)))
        {
            case 0: return ReadUnitClasses(default(TheWallData.Data.UnitClasses), b);
            default: return ReadUnitClasses((TheWallData.Data.UnitClasses)a, b);
        }
    }
    /// <summary>
    /// The reader b is forwarded untouched, so every read from the stream for this value happens
    /// inside ReadUnitElements.
    /// </summary>
    internal static object ReadBoxedUnitElements(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.UnitElements)a)))
        {
            case 0: return ReadUnitElements(default(TheWallData.Data.UnitElements), b);
            default: return ReadUnitElements((TheWallData.Data.UnitElements)a, b);
        }
    }
    /// <summary>
    /// A null a for LegionFormationType becomes the member numbered 0, so the typed reader starts
    /// from that member rather than from an absent value.
    /// </summary>
    internal static object ReadBoxedLegionFormationType(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.LegionFormationType)a)))
        {
            case 0: return ReadLegionFormationType(default(TheWallData.Data.LegionFormationType), b);
            default: return ReadLegionFormationType((TheWallData.Data.LegionFormationType)a, b);
        }
    }
    /// <summary>
    /// ValueInterpolation follows the same two branches. Only its typed reader decides what is read
    /// from b.
    /// </summary>
    internal static object ReadBoxedValueInterpolation(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.ValueInterpolation)a)))
        {
            case 0: return ReadValueInterpolation(default(TheWallData.Data.ValueInterpolation), b);
            default: return ReadValueInterpolation((TheWallData.Data.ValueInterpolation)a, b);
        }
    }
    /// <summary>
    /// BattleEventBehavior uses the same mapping: null and zero take case 0, and any other number
    /// passes a through.
    /// </summary>
    internal static object ReadBoxedBattleEventBehavior(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.BattleEventBehavior)a)))
        {
            case 0: return ReadBattleEventBehavior(default(TheWallData.Data.BattleEventBehavior), b);
            default: return ReadBattleEventBehavior((TheWallData.Data.BattleEventBehavior)a, b);
        }
    }
    /// <summary>
    /// BattleSide, BattleTarget and BattlePriorityTarget are three separate enums, each with its
    /// own typed reader. The caller has to pick the boxed reader whose type matches the value it
    /// holds.
    /// </summary>
    internal static object ReadBoxedBattleSide(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.BattleSide)a)))
        {
            case 0: return ReadBattleSide(default(TheWallData.Data.BattleSide), b);
            default: return ReadBattleSide((TheWallData.Data.BattleSide)a, b);
        }
    }
    /// <summary>
    /// Same pattern for BattleTarget. The argument has to be a BattleTarget value or null.
    /// </summary>
    internal static object ReadBoxedBattleTarget(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.BattleTarget)a)))
        {
            case 0: return ReadBattleTarget(default(TheWallData.Data.BattleTarget), b);
            default: return ReadBattleTarget((TheWallData.Data.BattleTarget)a, b);
        }
    }
    /// <summary>
    /// Same pattern for BattlePriorityTarget, forwarding to ReadBattlePriorityTarget.
    /// </summary>
    internal static object ReadBoxedBattlePriorityTarget(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.BattlePriorityTarget)a)))
        {
            case 0: return ReadBattlePriorityTarget(default(TheWallData.Data.BattlePriorityTarget), b);
            default: return ReadBattlePriorityTarget((TheWallData.Data.BattlePriorityTarget)a, b);
        }
    }
    /// <summary>
    /// LocationType here and IslandLocationType further down are different enums with different
    /// readers, despite the similar names.
    /// </summary>
    internal static object ReadBoxedLocationType(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.LocationType)a)))
        {
            case 0: return ReadLocationType(default(TheWallData.Data.LocationType), b);
            default: return ReadLocationType((TheWallData.Data.LocationType)a, b);
        }
    }
    /// <summary>
    /// GameAnimationType is not the same type as AnimationType, which is read further down by its
    /// own method.
    /// </summary>
    internal static object ReadBoxedGameAnimationType(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.GameAnimationType)a)))
        {
            case 0: return ReadGameAnimationType(default(TheWallData.Data.GameAnimationType), b);
            default: return ReadGameAnimationType((TheWallData.Data.GameAnimationType)a, b);
        }
    }
    /// <summary>
    /// GenericResourceType: null or zero passes default(GenericResourceType), and anything else
    /// passes the unboxed value.
    /// </summary>
    internal static object ReadBoxedGenericResourceType(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.GenericResourceType)a)))
        {
            case 0: return ReadGenericResourceType(default(TheWallData.Data.GenericResourceType), b);
            default: return ReadGenericResourceType((TheWallData.Data.GenericResourceType)a, b);
        }
    }
    /// <summary>
    /// IslandLocationType is read only through ReadIslandLocationType, with the same
    /// null-to-default mapping.
    /// </summary>
    internal static object ReadBoxedIslandLocationType(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.IslandLocationType)a)))
        {
            case 0: return ReadIslandLocationType(default(TheWallData.Data.IslandLocationType), b);
            default: return ReadIslandLocationType((TheWallData.Data.IslandLocationType)a, b);
        }
    }
    /// <summary>
    /// DisplayActionType is nested inside LocalNotificationData, so the full nested path appears in
    /// all three type references of this method.
    /// </summary>
    internal static object ReadBoxedDisplayActionType(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.LocalNotificationData.DisplayActionType)a)))
        {
            case 0: return ReadDisplayActionType(default(TheWallData.Data.LocalNotificationData.DisplayActionType), b);
            default: return ReadDisplayActionType((TheWallData.Data.LocalNotificationData.DisplayActionType)a, b);
        }
    }
    /// <summary>
    /// QuestType and QuestCategory below are separate enums, and each one keeps its own reader.
    /// </summary>
    internal static object ReadBoxedQuestType(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.QuestType)a)))
        {
            case 0: return ReadQuestType(default(TheWallData.Data.QuestType), b);
            default: return ReadQuestType((TheWallData.Data.QuestType)a, b);
        }
    }
    /// <summary>
    /// Same pattern for QuestCategory.
    /// </summary>
    internal static object ReadBoxedQuestCategory(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.QuestCategory)a)))
        {
            case 0: return ReadQuestCategory(default(TheWallData.Data.QuestCategory), b);
            default: return ReadQuestCategory((TheWallData.Data.QuestCategory)a, b);
        }
    }
    /// <summary>
    /// The three AISkill enums (Goal, Zone, Power) are read by three separate methods that work the
    /// same way.
    /// </summary>
    internal static object ReadBoxedAISkillGoal(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.AISkillGoal)a)))
        {
            case 0: return ReadAISkillGoal(default(TheWallData.Data.AISkillGoal), b);
            default: return ReadAISkillGoal((TheWallData.Data.AISkillGoal)a, b);
        }
    }
    /// <summary>
    /// Same pattern for AISkillZone.
    /// </summary>
    internal static object ReadBoxedAISkillZone(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.AISkillZone)a)))
        {
            case 0: return ReadAISkillZone(default(TheWallData.Data.AISkillZone), b);
            default: return ReadAISkillZone((TheWallData.Data.AISkillZone)a, b);
        }
    }
    /// <summary>
    /// Same pattern for AISkillPower.
    /// </summary>
    internal static object ReadBoxedAISkillPower(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.AISkillPower)a)))
        {
            case 0: return ReadAISkillPower(default(TheWallData.Data.AISkillPower), b);
            default: return ReadAISkillPower((TheWallData.Data.AISkillPower)a, b);
        }
    }
    internal static object ReadBoxedAnimationType(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.AnimationType)a)))
        {
            case 0: return ReadAnimationType(default(TheWallData.Data.AnimationType), b);
            default: return ReadAnimationType((TheWallData.Data.AnimationType)a, b);
        }
    }
    /// <summary>
    /// EaseType comes from the HOTween tweening library's Holoville.HOTween namespace, not from the
    /// game data namespace. It is still boxed and unboxed the same way as the other enums.
    /// </summary>
    internal static object ReadBoxedEaseType(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((Holoville.HOTween.EaseType)a)))
        {
            case 0: return ReadEaseType(default(Holoville.HOTween.EaseType), b);
            default: return ReadEaseType((Holoville.HOTween.EaseType)a, b);
        }
    }
    /// <summary>
    /// SpecialObjectType: a boxed member numbered 0 and a null a both reach ReadSpecialObjectType
    /// as default(SpecialObjectType).
    /// </summary>
    internal static object ReadBoxedSpecialObjectType(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.SpecialObjectType)a)))
        {
            case 0: return ReadSpecialObjectType(default(TheWallData.Data.SpecialObjectType), b);
            default: return ReadSpecialObjectType((TheWallData.Data.SpecialObjectType)a, b);
        }
    }
    /// <summary>
    /// Same pattern for ActionType.
    /// </summary>
    internal static object ReadBoxedActionType(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.ActionType)a)))
        {
            case 0: return ReadActionType(default(TheWallData.Data.ActionType), b);
            default: return ReadActionType((TheWallData.Data.ActionType)a, b);
        }
    }
    /// <summary>
    /// Same pattern for ExplosionTarget.
    /// </summary>
    internal static object ReadBoxedExplosionTarget(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.ExplosionTarget)a)))
        {
            case 0: return ReadExplosionTarget(default(TheWallData.Data.ExplosionTarget), b);
            default: return ReadExplosionTarget((TheWallData.Data.ExplosionTarget)a, b);
        }
    }
    /// <summary>
    /// TimeType is nested inside TimeData, while TimeUnit in the next method sits directly in
    /// TheWallData.Data.
    /// </summary>
    internal static object ReadBoxedTimeType(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.TimeData.TimeType)a)))
        {
            case 0: return ReadTimeType(default(TheWallData.Data.TimeData.TimeType), b);
            default: return ReadTimeType((TheWallData.Data.TimeData.TimeType)a, b);
        }
    }
    /// <summary>
    /// Same pattern for TimeUnit, forwarding to ReadTimeUnit.
    /// </summary>
    internal static object ReadBoxedTimeUnit(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.TimeUnit)a)))
        {
            case 0: return ReadTimeUnit(default(TheWallData.Data.TimeUnit), b);
            default: return ReadTimeUnit((TheWallData.Data.TimeUnit)a, b);
        }
    }
    /// <summary>
    /// TravelEventType and TravelPriorityRoute are separate enums, each with its own typed reader.
    /// </summary>
    internal static object ReadBoxedTravelEventType(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.TravelEventType)a)))
        {
            case 0: return ReadTravelEventType(default(TheWallData.Data.TravelEventType), b);
            default: return ReadTravelEventType((TheWallData.Data.TravelEventType)a, b);
        }
    }
    internal static object ReadBoxedTravelPriorityRoute(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.TravelPriorityRoute)a)))
        {
            case 0: return ReadTravelPriorityRoute(default(TheWallData.Data.TravelPriorityRoute), b);
            default: return ReadTravelPriorityRoute((TheWallData.Data.TravelPriorityRoute)a, b);
        }
    }
    /// <summary>
    /// The two Tutorial enums follow the same mapping. The result comes back typed as object.
    /// </summary>
    internal static object ReadBoxedTutorialOpeningBehavior(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.TutorialOpeningBehavior)a)))
        {
            case 0: return ReadTutorialOpeningBehavior(default(TheWallData.Data.TutorialOpeningBehavior), b);
            default: return ReadTutorialOpeningBehavior((TheWallData.Data.TutorialOpeningBehavior)a, b);
        }
    }
    internal static object ReadBoxedTutorialDisplaySide(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.TutorialDisplaySide)a)))
        {
            case 0: return ReadTutorialDisplaySide(default(TheWallData.Data.TutorialDisplaySide), b);
            default: return ReadTutorialDisplaySide((TheWallData.Data.TutorialDisplaySide)a, b);
        }
    }
    /// <summary>
    /// Same pattern for IslandType.
    /// </summary>
    internal static object ReadBoxedIslandType(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.IslandType)a)))
        {
            case 0: return ReadIslandType(default(TheWallData.Data.IslandType), b);
            default: return ReadIslandType((TheWallData.Data.IslandType)a, b);
        }
    }
    /// <summary>
    /// Same pattern for ShakeBehavior.
    /// </summary>
    internal static object ReadBoxedShakeBehavior(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.ShakeBehavior)a)))
        {
            case 0: return ReadShakeBehavior(default(TheWallData.Data.ShakeBehavior), b);
            default: return ReadShakeBehavior((TheWallData.Data.ShakeBehavior)a, b);
        }
    }
    /// <summary>
    /// Same pattern for TechGroup.
    /// </summary>
    internal static object ReadBoxedTechGroup(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.TechGroup)a)))
        {
            case 0: return ReadTechGroup(default(TheWallData.Data.TechGroup), b);
            default: return ReadTechGroup((TheWallData.Data.TechGroup)a, b);
        }
    }
    /// <summary>
    /// Same pattern for MissionType.
    /// </summary>
    internal static object ReadBoxedMissionType(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.MissionType)a)))
        {
            case 0: return ReadMissionType(default(TheWallData.Data.MissionType), b);
            default: return ReadMissionType((TheWallData.Data.MissionType)a, b);
        }
    }
    /// <summary>
    /// DynamicCharacter is unboxed and cast to int exactly like the enums around it.
    /// </summary>
    internal static object ReadBoxedDynamicCharacter(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.DynamicCharacter)a)))
        {
            case 0: return ReadDynamicCharacter(default(TheWallData.Data.DynamicCharacter), b);
            default: return ReadDynamicCharacter((TheWallData.Data.DynamicCharacter)a, b);
        }
    }
    /// <summary>
    /// SEASON is used with the same three type references as every other method here.
    /// </summary>
    internal static object ReadBoxedSEASON(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.SEASON)a)))
        {
            case 0: return ReadSEASON(default(TheWallData.Data.SEASON), b);
            default: return ReadSEASON((TheWallData.Data.SEASON)a, b);
        }
    }
    internal static object ReadBoxedRestrictionTarget(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.RestrictionTarget)a)))
        {
            case 0: return ReadRestrictionTarget(default(TheWallData.Data.RestrictionTarget), b);
            default: return ReadRestrictionTarget((TheWallData.Data.RestrictionTarget)a, b);
        }
    }
    /// <summary>
    /// The three LeaderBoard types are nested inside LeaderBoardDefinitionData, so each cast spells
    /// out that nesting in full.
    /// </summary>
    internal static object ReadBoxedLeaderBoardOnEndBehaviour(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour)a)))
        {
            case 0: return ReadLeaderBoardOnEndBehaviour(default(TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour), b);
            default: return ReadLeaderBoardOnEndBehaviour((TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour)a, b);
        }
    }
    /// <summary>
    /// Same pattern for LeaderBoardUpdateScoreBehaviour.
    /// </summary>
    internal static object ReadBoxedLeaderBoardUpdateScoreBehaviour(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour)a)))
        {
            case 0: return ReadLeaderBoardUpdateScoreBehaviour(default(TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour), b);
            default: return ReadLeaderBoardUpdateScoreBehaviour((TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour)a, b);
        }
    }
    /// <summary>
    /// Same pattern for LeaderBoardScoreFormat.
    /// </summary>
    internal static object ReadBoxedLeaderBoardScoreFormat(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardScoreFormat)a)))
        {
            case 0: return ReadLeaderBoardScoreFormat(default(TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardScoreFormat), b);
            default: return ReadLeaderBoardScoreFormat((TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardScoreFormat)a, b);
        }
    }
    /// <summary>
    /// Same pattern for ObjectiveType.
    /// </summary>
    internal static object ReadBoxedObjectiveType(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((TheWallData.Data.ObjectiveType)a)))
        {
            case 0: return ReadObjectiveType(default(TheWallData.Data.ObjectiveType), b);
            default: return ReadObjectiveType((TheWallData.Data.ObjectiveType)a, b);
        }
    }
    internal static object ReadBoxedTELVETOTextAlignment(object a, ProtoReader b)
    {
        // The UI enums from this line through _248 live in Framework.ValvaLin. Their casts must
        // use that namespace, because a boxed value of a differently named enum would not unbox
        // here.
        switch(a == null?0:((int)((Framework.ValvaLin.TELVETOTextAlignment)a)))
        {
            // A null TELVETOTextAlignment becomes default(TELVETOTextAlignment), the member
            // numbered 0.
            case 0: return ReadTELVETOTextAlignment(default(Framework.ValvaLin.TELVETOTextAlignment), b);
            default: return ReadTELVETOTextAlignment((Framework.ValvaLin.TELVETOTextAlignment)a, b);
        }
    }
    /// <summary>
    /// Same pattern for TELVETOLabelOverflow.
    /// </summary>
    internal static object ReadBoxedTELVETOLabelOverflow(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((Framework.ValvaLin.TELVETOLabelOverflow)a)))
        {
            case 0: return ReadTELVETOLabelOverflow(default(Framework.ValvaLin.TELVETOLabelOverflow), b);
            default: return ReadTELVETOLabelOverflow((Framework.ValvaLin.TELVETOLabelOverflow)a, b);
        }
    }
    /// <summary>
    /// Same pattern for TELVETOLabelEffect.
    /// </summary>
    internal static object ReadBoxedTELVETOLabelEffect(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((Framework.ValvaLin.TELVETOLabelEffect)a)))
        {
            case 0: return ReadTELVETOLabelEffect(default(Framework.ValvaLin.TELVETOLabelEffect), b);
            default: return ReadTELVETOLabelEffect((Framework.ValvaLin.TELVETOLabelEffect)a, b);
        }
    }
    /// <summary>
    /// Same pattern for TELVETOStretch.
    /// </summary>
    internal static object ReadBoxedTELVETOStretch(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((Framework.ValvaLin.TELVETOStretch)a)))
        {
            case 0: return ReadTELVETOStretch(default(Framework.ValvaLin.TELVETOStretch), b);
            default: return ReadTELVETOStretch((Framework.ValvaLin.TELVETOStretch)a, b);
        }
    }
    /// <summary>
    /// TELVETOInputType, TELVETOKeyboardType and TELVETOValidationType each get their own method,
    /// though all three follow the same mapping.
    /// </summary>
    internal static object ReadBoxedTELVETOInputType(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((Framework.ValvaLin.TELVETOInputType)a)))
        {
            case 0: return ReadTELVETOInputType(default(Framework.ValvaLin.TELVETOInputType), b);
            default: return ReadTELVETOInputType((Framework.ValvaLin.TELVETOInputType)a, b);
        }
    }
    internal static object ReadBoxedTELVETOKeyboardType(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((Framework.ValvaLin.TELVETOKeyboardType)a)))
        {
            case 0: return ReadTELVETOKeyboardType(default(Framework.ValvaLin.TELVETOKeyboardType), b);
            default: return ReadTELVETOKeyboardType((Framework.ValvaLin.TELVETOKeyboardType)a, b);
        }
    }
    internal static object ReadBoxedTELVETOValidationType(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((Framework.ValvaLin.TELVETOValidationType)a)))
        {
            case 0: return ReadTELVETOValidationType(default(Framework.ValvaLin.TELVETOValidationType), b);
            default: return ReadTELVETOValidationType((Framework.ValvaLin.TELVETOValidationType)a, b);
        }
    }
    /// <summary>
    /// Same pattern for TELVETOKeyboardButton.
    /// </summary>
    internal static object ReadBoxedTELVETOKeyboardButton(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((Framework.ValvaLin.TELVETOKeyboardButton)a)))
        {
            case 0: return ReadTELVETOKeyboardButton(default(Framework.ValvaLin.TELVETOKeyboardButton), b);
            default: return ReadTELVETOKeyboardButton((Framework.ValvaLin.TELVETOKeyboardButton)a, b);
        }
    }
    /// <summary>
    /// Same pattern for TELVETOLabelVerticalAlign.
    /// </summary>
    internal static object ReadBoxedTELVETOLabelVerticalAlign(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((Framework.ValvaLin.TELVETOLabelVerticalAlign)a)))
        {
            case 0: return ReadTELVETOLabelVerticalAlign(default(Framework.ValvaLin.TELVETOLabelVerticalAlign), b);
            default: return ReadTELVETOLabelVerticalAlign((Framework.ValvaLin.TELVETOLabelVerticalAlign)a, b);
        }
    }
    /// <summary>
    /// Same pattern for TELVETOScrollMovement.
    /// </summary>
    internal static object ReadBoxedTELVETOScrollMovement(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((Framework.ValvaLin.TELVETOScrollMovement)a)))
        {
            case 0: return ReadTELVETOScrollMovement(default(Framework.ValvaLin.TELVETOScrollMovement), b);
            default: return ReadTELVETOScrollMovement((Framework.ValvaLin.TELVETOScrollMovement)a, b);
        }
    }
    /// <summary>
    /// Same pattern for TELVETOScrollBarDirection, the last of the Framework.ValvaLin UI types.
    /// </summary>
    internal static object ReadBoxedTELVETOScrollBarDirection(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((Framework.ValvaLin.TELVETOScrollBarDirection)a)))
        {
            case 0: return ReadTELVETOScrollBarDirection(default(Framework.ValvaLin.TELVETOScrollBarDirection), b);
            default: return ReadTELVETOScrollBarDirection((Framework.ValvaLin.TELVETOScrollBarDirection)a, b);
        }
    }
    /// <summary>
    /// KeyValuePair is a struct with no number to switch on, so a ternary takes the place of the
    /// switch. It still has to avoid unboxing null, which would throw NullReferenceException. When
    /// a is null, MergeExistingKVPStringString receives a pair whose Key and Value are both null.
    /// </summary>
    internal static object ReadBoxedKVPStringString(object a, ProtoReader b)
    {
        return a != null ? MergeExistingKVPStringString((System.Collections.Generic.KeyValuePair<string, string>)a, b) : MergeExistingKVPStringString(default(System.Collections.Generic.KeyValuePair<string, string>), b);
    }
    /// <summary>
    /// Same guard for a pair whose value type is PackageInfo. When a is null, the merge starts from
    /// a pair with a null Key and a Value of default(PackageInfo). Any other object that is not
    /// this exact pair type throws InvalidCastException.
    /// </summary>
    internal static object ReadBoxedKVPStringPackageInfo(object a, ProtoReader b)
    {
        return a != null ? MergeExistingKVPStringPackageInfo((System.Collections.Generic.KeyValuePair<string, Framework.AssetManagement.Patch.PackageInfo>)a, b) : MergeExistingKVPStringPackageInfo(default(System.Collections.Generic.KeyValuePair<string, Framework.AssetManagement.Patch.PackageInfo>), b);
    }
    /// <summary>
    /// PackageType returns to the enum switch. It shares the Framework.AssetManagement.Patch
    /// namespace with PackageInfo above.
    /// </summary>
    internal static object ReadBoxedPackageType(object a, ProtoReader b)
    {
        switch(a == null?0:((int)((Framework.AssetManagement.Patch.PackageType)a)))
        {
            // A null a or a PackageType numbered 0 both reach ReadPackageType as
            // default(PackageType).
            case 0: return ReadPackageType(default(Framework.AssetManagement.Patch.PackageType), b);
            default: return ReadPackageType((Framework.AssetManagement.Patch.PackageType)a, b);
        }
    }
    #endregion

}
