/*
 * Gives each known type an integer key and writes a value by dispatching on that key to a
 * hand-written writer; this part also holds enum writers and readers, sub-message helpers and
 * several record writers and readers. Writers emit a header (field number and wire type) then the
 * value, in field order, and leave null members out. Readers loop until ReadFieldHeader returns 0,
 * create their instance on the first field or at the end of an empty message, register it with
 * NoteObject and skip fields they do not know. A type with subtypes writes its subtype block
 * first, and its reader swaps in the subtype when that tag arrives.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using GameScripts;
using TheWallData.Data;
using ValvaLin = Framework.ValvaLin;
using SolvaRexData;
using Framework.Data;
using Framework.Core;
using Framework.AssetManagement.Patch;
using Holoville.HOTween;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// The key of a type in knownTypes, or -1 for a type this serializer does not know.
    /// </summary>
    protected override int GetKeyImpl(Type key)
    {
        int k;
        // A type absent from knownTypes gets -1 instead of an exception. The lookup is by exact
        // Type, so a subtype gets a key only through its own entry in knownTypes.
        return knownTypes.TryGetValue(key, out k) ? k : -1;
    }

    /// <summary>
    /// Writes a value by the key GetKeyImpl gave its type; the mirror of Deserialize. A subtype
    /// shares its root's key, and the root's writer writes its subtype block.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        // Each case casts value to the type its key stands for, so a value of another type under
        // that key throws InvalidCastException; a key with no case writes nothing. Example: a
        // BeastModelData that reaches case 168 is cast to BattleUnitModelData, and
        // WriteBattleUnitModelData puts its beast block under tag 100 before the shared stats.
        switch(key)
        {
            case 114: WriteGameData((SolvaRexData.GameData)value, dest); return;
            case 115: WriteRefillCurrencyData((global::GameScripts.RefillCurrencyData)value, dest); return;
            case 116: WriteCurrencyRangeData((global::GameScripts.CurrencyRangeData)value, dest); return;
            case 117: WritePassiveSkillData((global::GameScripts.PassiveSkillData)value, dest); return;
            case 118: WriteInAppBundleData((global::GameScripts.InAppBundleData)value, dest); return;
            case 119: WriteWheelGiftData((global::GameScripts.WheelGiftData)value, dest); return;
            case 120: WriteDrawFromPoolPonderate((global::GameScripts.DrawFromPoolPonderate)value, dest); return;
            case 121: WriteNumberOfCardsData((global::GameScripts.NumberOfCardsData)value, dest); return;
            case 122: WriteConfigData((global::AssemblyCSharp.ConfigData)value, dest); return;
            case 123: WriteBasicDefinitionData((global::TheWallData.Data.BasicDefinitionData)value, dest); return;
            case 124: WriteBattleDefinitionData((global::TheWallData.Data.BattleDefinitionData)value, dest); return;
            case 125: WriteBattleEventData((global::TheWallData.Data.BattleEventData)value, dest); return;
            case 126: WriteBattleModificatorData((global::TheWallData.Data.BattleModificatorData)value, dest); return;
            case 127: WriteBattleTargetDefinition((global::TheWallData.Data.BattleTargetDefinition)value, dest); return;
            case 128: WriteBattleTeamData((global::TheWallData.Data.BattleTeamData)value, dest); return;
            case 129: WriteBattleWaveData((global::TheWallData.Data.BattleWaveData)value, dest); return;
            case 130: WriteBuildingAttribute((global::TheWallData.Data.BuildingAttribute)value, dest); return;
            case 131: WriteChatData((global::TheWallData.Data.ChatData)value, dest); return;
            case 132: WriteCinematicActionData((global::TheWallData.Data.CinematicActionData)value, dest); return;
            case 133: WriteCinematicData((global::TheWallData.Data.CinematicData)value, dest); return;
            case 134: WriteCinematicSequenceData((global::TheWallData.Data.CinematicSequenceData)value, dest); return;
            case 135: WriteCurrencyPackData((global::TheWallData.Data.CurrencyPackData)value, dest); return;
            case 136: WriteCostData((global::TheWallData.Data.CostData)value, dest); return;
            case 137: WriteCraftingSlotData((global::TheWallData.Data.CraftingSlotData)value, dest); return;
            case 138: WriteGameAnimationData((global::TheWallData.Data.GameAnimationData)value, dest); return;
            case 139: WriteGemPackData((global::TheWallData.Data.GemPackData)value, dest); return;
            case 140: WriteIntInterval((IntInterval)value, dest); return;
            case 141: WriteFloatInterval((FloatInterval)value, dest); return;
            case 142: WriteDecayData((DecayData)value, dest); return;
            case 143: WriteVector3Data((Vector3Data)value, dest); return;
            case 144: WriteVecto2Data((Vecto2Data)value, dest); return;
            case 145: WriteLevelData((global::TheWallData.Data.LevelData)value, dest); return;
            case 146: WriteColor4BData((Color4BData)value, dest); return;
            case 147: WriteIslandLocationData((global::TheWallData.Data.IslandLocationData)value, dest); return;
            case 148: WriteLootData((global::TheWallData.Data.LootData)value, dest); return;
            case 149: WriteObtainConditionData((global::TheWallData.Data.ObtainConditionData)value, dest); return;
            case 150: WritePredicateData((global::TheWallData.Data.PredicateData)value, dest); return;
            case 151: WriteProjectileData((global::TheWallData.Data.ProjectileData)value, dest); return;
            case 152: WriteRewardData((global::TheWallData.Data.RewardData)value, dest); return;
            case 153: WriteSkillEffectAnimationData((global::TheWallData.Data.SkillEffectAnimationData)value, dest); return;
            case 154: WriteSkillEffectAnimationElementData((global::TheWallData.Data.SkillEffectAnimationElementData)value, dest); return;
            case 155: WriteSkillEffectData((global::TheWallData.Data.SkillEffectData)value, dest); return;
            case 156: WriteSoundDefinitionData((global::TheWallData.Data.SoundDefinitionData)value, dest); return;
            case 157: WriteTimeData((global::TheWallData.Data.TimeData)value, dest); return;
            case 158: WriteTimeLength((global::TheWallData.Data.TimeLength)value, dest); return;
            case 159: WriteTowerData((global::TheWallData.Data.TowerData)value, dest); return;
            case 160: WriteTownSlotData((global::TheWallData.Data.TownSlotData)value, dest); return;
            case 161: WriteTravelEventData((global::TheWallData.Data.TravelEventData)value, dest); return;
            case 162: WriteTutorialDialogData((global::TheWallData.Data.TutorialDialogData)value, dest); return;
            case 163: WriteVisualDefinitionData((global::TheWallData.Data.VisualDefinitionData)value, dest); return;
            case 164: WriteWorldMapLocation((global::TheWallData.Data.WorldMapLocation)value, dest); return;
            case 165: WriteWorldObjectData((global::TheWallData.Data.WorldObjectData)value, dest); return;
            case 166: WriteEvolutionData((global::TheWallData.Data.EvolutionData)value, dest); return;
            case 167: WriteGachaPackData((global::TheWallData.Data.GachaPackData)value, dest); return;
            case 168: WriteBattleUnitModelData((global::TheWallData.Data.BattleUnitModelData)value, dest); return;
            case 169: WriteMissionData((global::TheWallData.Data.MissionData)value, dest); return;
            case 170: WriteCinematicInterfaceData((global::TheWallData.Data.CinematicInterfaceData)value, dest); return;
            case 171: WriteCinematicCharacterData((global::TheWallData.Data.CinematicCharacterData)value, dest); return;
            case 172: WriteTeamRestrictionData((global::TheWallData.Data.TeamRestrictionData)value, dest); return;
            case 173: WriteResearchValueData((global::TheWallData.Data.ResearchValueData)value, dest); return;
            case 174: WriteTipsData((global::TheWallData.Data.TipsData)value, dest); return;
            case 175: WriteUnlockQuestEventData((global::TheWallData.Data.UnlockQuestEventData)value, dest); return;
            case 176: WriteOnlineSaveFrequencyData((global::TheWallData.Data.OnlineSaveFrequencyData)value, dest); return;
            case 177: WriteSpecialOfferData((global::TheWallData.Data.SpecialOfferData)value, dest); return;
            case 178: WriteQuizzData((global::TheWallData.Data.QuizzData)value, dest); return;
            case 179: WriteQuizzAnswerData((global::TheWallData.Data.QuizzAnswerData)value, dest); return;
            case 180: WriteEvoVisualData((global::TheWallData.Data.EvoVisualData)value, dest); return;
            case 181: WriteBoatMissionData((global::TheWallData.Data.BoatMissionData)value, dest); return;
            case 182: WriteSkillButtonModelData((global::TheWallData.Data.SkillButtonModelData)value, dest); return;
            case 183: WriteImmunityData((global::TheWallData.Data.ImmunityData)value, dest); return;
            case 184: WriteGameDataReference((SolvaRexData.GameDataReference)value, dest); return;
            case 185: WriteSpineSwitchableData((Framework.Data.SpineSwitchableData)value, dest); return;
            case 186: WriteAchievement((Framework.SocialManagement.Achievement)value, dest); return;
            case 187: WriteTELVETOBehaviorModel((Framework.ValvaLin.TELVETOBehaviorModel)value, dest); return;
            case 188: WriteTELVETOElementModel((Framework.ValvaLin.TELVETOElementModel)value, dest); return;
            case 189: WriteSpineSwitchablePresetData((Framework.Data.SpineSwitchablePresetData)value, dest); return;
            case 190: WriteByteData((Framework.Core.ByteData)value, dest); return;
            case 191: WriteAssetIndex((Framework.AssetManagement.Patch.AssetIndex)value, dest); return;
            case 192: WritePackageInfo((Framework.AssetManagement.Patch.PackageInfo)value, dest); return;
            // Keys 193 to 248, and 251, are enum types; the enum writers in this part put the
            // value under field 1 as a varint.
            case 193: WriteCurrencies((Currencies)value, dest); return;
            case 194: WriteEffectApplicationTime((EffectApplicationTime)value, dest); return;
            case 195: WriteUnitGenders((UnitGenders)value, dest); return;
            case 196: WriteAgeGroup((AgeGroup)value, dest); return;
            case 197: WriteRaces((Races)value, dest); return;
            case 198: WriteUnitClasses((UnitClasses)value, dest); return;
            case 199: WriteUnitElements((UnitElements)value, dest); return;
            case 200: WriteLegionFormationType((LegionFormationType)value, dest); return;
            case 201: WriteValueInterpolation((ValueInterpolation)value, dest); return;
            case 202: WriteBattleEventBehavior((BattleEventBehavior)value, dest); return;
            case 203: WriteBattleSide((BattleSide)value, dest); return;
            case 204: WriteBattleTarget((BattleTarget)value, dest); return;
            case 205: WriteBattlePriorityTarget((BattlePriorityTarget)value, dest); return;
            case 206: WriteLocationType((LocationType)value, dest); return;
            case 207: WriteGameAnimationType((GameAnimationType)value, dest); return;
            case 208: WriteGenericResourceType((GenericResourceType)value, dest); return;
            case 209: WriteIslandLocationType((IslandLocationType)value, dest); return;
            case 210: WriteDisplayActionType((LocalNotificationData.DisplayActionType)value, dest); return;
            case 211: WriteQuestType((QuestType)value, dest); return;
            case 212: WriteQuestCategory((QuestCategory)value, dest); return;
            case 213: WriteAISkillGoal((AISkillGoal)value, dest); return;
            case 214: WriteAISkillZone((AISkillZone)value, dest); return;
            case 215: WriteAISkillPower((AISkillPower)value, dest); return;
            case 216: WriteAnimationType((AnimationType)value, dest); return;
            case 217: WriteEaseType((EaseType)value, dest); return;
            case 218: WriteSpecialObjectType((SpecialObjectType)value, dest); return;
            case 219: WriteActionType((ActionType)value, dest); return;
            case 220: WriteExplosionTarget((ExplosionTarget)value, dest); return;
            case 221: WriteTimeType((TimeData.TimeType)value, dest); return;
            case 222: WriteTimeUnit((TimeUnit)value, dest); return;
            case 223: WriteTravelEventType((TravelEventType)value, dest); return;
            case 224: WriteTravelPriorityRoute((TravelPriorityRoute)value, dest); return;
            case 225: WriteTutorialOpeningBehavior((TutorialOpeningBehavior)value, dest); return;
            case 226: WriteTutorialDisplaySide((TutorialDisplaySide)value, dest); return;
            case 227: WriteIslandType((IslandType)value, dest); return;
            case 228: WriteShakeBehavior((ShakeBehavior)value, dest); return;
            case 229: WriteTechGroup((TechGroup)value, dest); return;
            case 230: WriteMissionType((MissionType)value, dest); return;
            case 231: WriteDynamicCharacter((DynamicCharacter)value, dest); return;
            case 232: WriteSEASON((SEASON)value, dest); return;
            case 233: WriteRestrictionTarget((RestrictionTarget)value, dest); return;
            case 234: WriteLeaderBoardOnEndBehaviour((LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour)value, dest); return;
            case 235: WriteLeaderBoardUpdateScoreBehaviour((LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour)value, dest); return;
            case 236: WriteLeaderBoardScoreFormat((LeaderBoardDefinitionData.LeaderBoardScoreFormat)value, dest); return;
            case 237: WriteObjectiveType((ObjectiveType)value, dest); return;
            case 238: WriteTELVETOTextAlignment((ValvaLin.TELVETOTextAlignment)value, dest); return;
            case 239: WriteTELVETOLabelOverflow((ValvaLin.TELVETOLabelOverflow)value, dest); return;
            case 240: WriteTELVETOLabelEffect((ValvaLin.TELVETOLabelEffect)value, dest); return;
            case 241: WriteTELVETOStretch((ValvaLin.TELVETOStretch)value, dest); return;
            case 242: WriteTELVETOInputType((ValvaLin.TELVETOInputType)value, dest); return;
            case 243: WriteTELVETOKeyboardType((ValvaLin.TELVETOKeyboardType)value, dest); return;
            case 244: WriteTELVETOValidationType((ValvaLin.TELVETOValidationType)value, dest); return;
            case 245: WriteTELVETOKeyboardButton((ValvaLin.TELVETOKeyboardButton)value, dest); return;
            case 246: WriteTELVETOLabelVerticalAlign((ValvaLin.TELVETOLabelVerticalAlign)value, dest); return;
            case 247: WriteTELVETOScrollMovement((ValvaLin.TELVETOScrollMovement)value, dest); return;
            case 248: WriteTELVETOScrollBarDirection((ValvaLin.TELVETOScrollBarDirection)value, dest); return;
            // A KeyValuePair arrives boxed and the cast unboxes it, which needs the exact type
            // arguments: a KeyValuePair<string, object> throws here.
            case 249: WriteKVPStringString((KeyValuePair<string, string>)value, dest); return;
            case 250: WriteKVPStringPackageInfo((KeyValuePair<string, PackageInfo>)value, dest); return;
            case 251: WritePackageType((PackageType)value, dest); return;
        }
    }

    #region Enums
    /// <summary>
    /// Writes an enum as a varint under field, by its declared number. A number the enum does not
    /// declare throws, as in the named switches of the other enum writers.
    /// </summary>
    private static void WriteEnum(int field, Enum value, ProtoWriter writer)
    {
        // The header is field plus Variant, then the number. Example: a value declared as 3 under
        // field 1 writes header 1/Variant and then the varint 3. Enum.IsDefined accepts only
        // declared values, so a flags combination that is not itself declared also throws.
        ProtoWriter.WriteFieldHeader(field, WireType.Variant, writer);
        if (!Enum.IsDefined(value.GetType(), value)) ProtoWriter.ThrowEnumException(writer, value);
        ProtoWriter.WriteInt32(Convert.ToInt32(value), writer);
    }

    /// <summary>
    /// Reads an enum's number; a number the enum does not declare throws.
    /// </summary>
    private static int ReadEnum(Type type, ProtoReader reader)
    {
        // ReadInt32 takes the varint WriteEnum wrote. Enum.IsDefined gets an int here, which it
        // accepts only when the enum's underlying type is int; for an enum on another underlying
        // type it throws ArgumentException rather than checking.
        int value = reader.ReadInt32();
        if (!Enum.IsDefined(type, value)) reader.ThrowEnumException(type, value);
        return value;
    }

    /// <summary>
    /// Every enum writer in this part passes field 1, so an enum serialized on its own is a message
    /// holding one varint field.
    /// </summary>
    private static void WriteBattleSide(BattleSide value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static void WriteCurrencies(Currencies value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    /// <summary>
    /// Every enum reader ignores its value argument: the result comes from the stream alone and
    /// replaces any earlier value.
    /// </summary>
    private static Currencies ReadCurrencies(Currencies value, ProtoReader reader) { return (Currencies)ReadEnum(typeof(Currencies), reader); }
    private static void WriteEffectApplicationTime(EffectApplicationTime value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static EffectApplicationTime ReadEffectApplicationTime(EffectApplicationTime value, ProtoReader reader) { return (EffectApplicationTime)ReadEnum(typeof(EffectApplicationTime), reader); }
    private static void WriteUnitGenders(UnitGenders value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static UnitGenders ReadUnitGenders(UnitGenders value, ProtoReader reader) { return (UnitGenders)ReadEnum(typeof(UnitGenders), reader); }
    private static void WriteAgeGroup(AgeGroup value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static AgeGroup ReadAgeGroup(AgeGroup value, ProtoReader reader) { return (AgeGroup)ReadEnum(typeof(AgeGroup), reader); }
    private static void WriteRaces(Races value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static Races ReadRaces(Races value, ProtoReader reader) { return (Races)ReadEnum(typeof(Races), reader); }
    private static void WriteUnitClasses(UnitClasses value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static UnitClasses ReadUnitClasses(UnitClasses value, ProtoReader reader) { return (UnitClasses)ReadEnum(typeof(UnitClasses), reader); }
    private static void WriteUnitElements(UnitElements value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static UnitElements ReadUnitElements(UnitElements value, ProtoReader reader) { return (UnitElements)ReadEnum(typeof(UnitElements), reader); }
    private static void WriteLegionFormationType(LegionFormationType value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static LegionFormationType ReadLegionFormationType(LegionFormationType value, ProtoReader reader) { return (LegionFormationType)ReadEnum(typeof(LegionFormationType), reader); }
    private static void WriteValueInterpolation(ValueInterpolation value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static ValueInterpolation ReadValueInterpolation(ValueInterpolation value, ProtoReader reader) { return (ValueInterpolation)ReadEnum(typeof(ValueInterpolation), reader); }
    private static void WriteBattleEventBehavior(BattleEventBehavior value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static BattleEventBehavior ReadBattleEventBehavior(BattleEventBehavior value, ProtoReader reader) { return (BattleEventBehavior)ReadEnum(typeof(BattleEventBehavior), reader); }
    private static void WriteLeaderBoardUpdateScoreBehaviour(LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour ReadLeaderBoardUpdateScoreBehaviour(LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour value, ProtoReader reader) { return (LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour)ReadEnum(typeof(LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour), reader); }
    private static void WriteLeaderBoardScoreFormat(LeaderBoardDefinitionData.LeaderBoardScoreFormat value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static LeaderBoardDefinitionData.LeaderBoardScoreFormat ReadLeaderBoardScoreFormat(LeaderBoardDefinitionData.LeaderBoardScoreFormat value, ProtoReader reader) { return (LeaderBoardDefinitionData.LeaderBoardScoreFormat)ReadEnum(typeof(LeaderBoardDefinitionData.LeaderBoardScoreFormat), reader); }
    private static void WriteObjectiveType(ObjectiveType value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static ObjectiveType ReadObjectiveType(ObjectiveType value, ProtoReader reader) { return (ObjectiveType)ReadEnum(typeof(ObjectiveType), reader); }
    /// <summary>
    /// ValvaLin is the using alias for Framework.ValvaLin, so these are the same enum types that
    /// Serialize handles under keys 238 to 248.
    /// </summary>
    private static void WriteTELVETOTextAlignment(ValvaLin.TELVETOTextAlignment value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static ValvaLin.TELVETOTextAlignment ReadTELVETOTextAlignment(ValvaLin.TELVETOTextAlignment value, ProtoReader reader) { return (ValvaLin.TELVETOTextAlignment)ReadEnum(typeof(ValvaLin.TELVETOTextAlignment), reader); }
    private static void WriteTELVETOLabelOverflow(ValvaLin.TELVETOLabelOverflow value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static ValvaLin.TELVETOLabelOverflow ReadTELVETOLabelOverflow(ValvaLin.TELVETOLabelOverflow value, ProtoReader reader) { return (ValvaLin.TELVETOLabelOverflow)ReadEnum(typeof(ValvaLin.TELVETOLabelOverflow), reader); }
    private static void WriteTELVETOLabelEffect(ValvaLin.TELVETOLabelEffect value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static ValvaLin.TELVETOLabelEffect ReadTELVETOLabelEffect(ValvaLin.TELVETOLabelEffect value, ProtoReader reader) { return (ValvaLin.TELVETOLabelEffect)ReadEnum(typeof(ValvaLin.TELVETOLabelEffect), reader); }
    private static void WriteTELVETOStretch(ValvaLin.TELVETOStretch value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static ValvaLin.TELVETOStretch ReadTELVETOStretch(ValvaLin.TELVETOStretch value, ProtoReader reader) { return (ValvaLin.TELVETOStretch)ReadEnum(typeof(ValvaLin.TELVETOStretch), reader); }
    private static void WriteTELVETOInputType(ValvaLin.TELVETOInputType value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static ValvaLin.TELVETOInputType ReadTELVETOInputType(ValvaLin.TELVETOInputType value, ProtoReader reader) { return (ValvaLin.TELVETOInputType)ReadEnum(typeof(ValvaLin.TELVETOInputType), reader); }
    private static void WriteTELVETOKeyboardType(ValvaLin.TELVETOKeyboardType value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static ValvaLin.TELVETOKeyboardType ReadTELVETOKeyboardType(ValvaLin.TELVETOKeyboardType value, ProtoReader reader) { return (ValvaLin.TELVETOKeyboardType)ReadEnum(typeof(ValvaLin.TELVETOKeyboardType), reader); }
    private static void WriteTELVETOValidationType(ValvaLin.TELVETOValidationType value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static ValvaLin.TELVETOValidationType ReadTELVETOValidationType(ValvaLin.TELVETOValidationType value, ProtoReader reader) { return (ValvaLin.TELVETOValidationType)ReadEnum(typeof(ValvaLin.TELVETOValidationType), reader); }
    private static void WriteTELVETOKeyboardButton(ValvaLin.TELVETOKeyboardButton value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static ValvaLin.TELVETOKeyboardButton ReadTELVETOKeyboardButton(ValvaLin.TELVETOKeyboardButton value, ProtoReader reader) { return (ValvaLin.TELVETOKeyboardButton)ReadEnum(typeof(ValvaLin.TELVETOKeyboardButton), reader); }
    private static void WriteTELVETOLabelVerticalAlign(ValvaLin.TELVETOLabelVerticalAlign value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static ValvaLin.TELVETOLabelVerticalAlign ReadTELVETOLabelVerticalAlign(ValvaLin.TELVETOLabelVerticalAlign value, ProtoReader reader) { return (ValvaLin.TELVETOLabelVerticalAlign)ReadEnum(typeof(ValvaLin.TELVETOLabelVerticalAlign), reader); }
    private static void WriteTELVETOScrollMovement(ValvaLin.TELVETOScrollMovement value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static ValvaLin.TELVETOScrollMovement ReadTELVETOScrollMovement(ValvaLin.TELVETOScrollMovement value, ProtoReader reader) { return (ValvaLin.TELVETOScrollMovement)ReadEnum(typeof(ValvaLin.TELVETOScrollMovement), reader); }
    private static void WriteTELVETOScrollBarDirection(ValvaLin.TELVETOScrollBarDirection value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static ValvaLin.TELVETOScrollBarDirection ReadTELVETOScrollBarDirection(ValvaLin.TELVETOScrollBarDirection value, ProtoReader reader) { return (ValvaLin.TELVETOScrollBarDirection)ReadEnum(typeof(ValvaLin.TELVETOScrollBarDirection), reader); }
    private static void WritePackageType(PackageType value, ProtoWriter writer) { WriteEnum(1, value, writer); }
    private static PackageType ReadPackageType(PackageType value, ProtoReader reader) { return (PackageType)ReadEnum(typeof(PackageType), reader); }
    #endregion

    #region Helpers
    /// <summary>
    /// Writes value as a sub-message under field; null writes nothing. A subtype block is the same
    /// object as the message around it, so it is not tracked (StartSubItem(null), as in
    /// WriteGameData).
    /// </summary>
    private static void WriteSubItem<T>(int field, T value, Action<T, ProtoWriter> write, ProtoWriter writer, bool subtypeBlock = false) where T : class
    {
        // A null value leaves no header at all, so on reading the field keeps whatever the
        // instance being filled already holds.
        if (value == null) return;
        // WireType.String is protobuf's length-delimited type, the one sub-messages use.
        ProtoWriter.WriteFieldHeader(field, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(subtypeBlock ? null : value, writer);
        write(value, writer);
        // EndSubItem closes the block opened with the same token; a writer that emits no fields
        // still leaves an empty sub-message, not a missing field.
        ProtoWriter.EndSubItem(token, writer);
    }

    /// <summary>
    /// Reads a sub-message into current; a null result keeps current.
    /// </summary>
    private static T ReadSubItem<T>(T current, Func<T, ProtoReader, T> read, ProtoReader reader) where T : class
    {
        // StartSubItem bounds reading to this block's length, so the inner reader's loop sees 0 at
        // the block's end and not at the end of the outer message.
        SubItemToken token = ProtoReader.StartSubItem(reader);
        T value = read(current, reader);
        ProtoReader.EndSubItem(token, reader);
        // Readers built on ReadFields never return null, so current is kept only when read itself
        // returns null.
        return value ?? current;
    }

    private static GameDataReference<T> ReadReferenceField<T>(GameDataReference<T> current, ProtoReader reader) where T : GameData
    {
        // Typed reference fields share the single non-generic ReadGameDataReference; the result is
        // cast back to GameDataReference<T>, and that cast throws InvalidCastException if the
        // object read is a reference of another type.
        return (GameDataReference<T>)ReadSubItem<GameDataReference>(current, ReadGameDataReference, reader);
    }

    /// <summary>
    /// Reads a subtype block: when the instance so far is of another type, a TSub takes its place
    /// with the values read so far, as the subtype cases of ReadGameData do.
    /// </summary>
    private static TBase ReadSubtypeBlock<TBase, TSub>(TBase instance, Func<TSub, ProtoReader, TSub> read, ProtoReader source) where TBase : class where TSub : class, TBase, new()
    {
        // No swap when the instance is null, since read can create a TSub directly, or when it
        // already is a TSub.
        if (instance != null && !(instance is TSub))
        {
            TSub created = new TSub();
            ProtoReader.NoteObject(created, source);
            // Merge copies the values already read into the new subtype, and the result replaces
            // the old instance. Example: field 1 (level 5) before tag 100 first builds a plain
            // BattleUnitModelData with level 5; tag 100 then makes a BeastModelData, Merge gives
            // it level 5, and the beast block is read into it.
            instance = (TBase)ProtoReader.Merge(source, instance, created);
        }
        SubItemToken token = ProtoReader.StartSubItem(source);
        // instance is null or a TSub at this point, so the cast cannot fail; a returned value is
        // the object the caller keeps.
        TBase value = read((TSub)instance, source);
        ProtoReader.EndSubItem(token, source);
        return value;
    }

    /// <summary>
    /// The loop of a reader without subtypes: the instance is made on the first field (or at the
    /// end of an empty message), readField reads the fields it knows, the others are skipped.
    /// </summary>
    private static T ReadFields<T>(T instance, ProtoReader source, Func<T, int, bool> readField) where T : class, new()
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // Creating the object only when a field arrives keeps an instance handed in for
            // merging; NoteObject registers a new one with the reader before any of its fields are
            // read.
            if (instance == null) ProtoReader.NoteObject(instance = new T(), source);
            // readField returns false for a number it does not know, and SkipField then consumes
            // that field's value so the next header is read in step.
            if (!readField(instance, field)) source.SkipField();
        }
        // An empty message still yields an instance: with nothing read, the result is the instance
        // passed in or a new empty T, never null.
        if (instance == null) ProtoReader.NoteObject(instance = new T(), source);
        return instance;
    }

    private static T ReadNoFields<T>(T instance, ProtoReader source) where T : class, new()
    {
        // Every field is skipped, so the result is the current instance or a new empty T; this
        // serves the records below that carry no fields.
        return ReadFields(instance, source, (obj, field) => false);
    }

    /// <summary>
    /// The exact-type check of the writers: a subtype they do not know is refused.
    /// </summary>
    private static void CheckExactType(object instance, Type type)
    {
        // The comparison is of exact types, so a class derived from the expected one is refused.
        // instance must not be null; writers reached through WriteSubItem never see null, since it
        // returns first.
        if (instance.GetType() != type) ThrowUnexpectedSubtype(type, instance.GetType());
    }

    private static void WriteStringField(int field, string value, ProtoWriter writer)
    {
        // A null string leaves the field out, so the reader keeps its current value.
        if (value == null) return;
        ProtoWriter.WriteFieldHeader(field, WireType.String, writer);
        ProtoWriter.WriteString(value, writer);
    }

    private static void WriteSingleField(int field, float value, ProtoWriter writer)
    {
        // Fixed32 stores the float as four raw bytes, whatever its value.
        ProtoWriter.WriteFieldHeader(field, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value, writer);
    }

    private static void WriteInt32Field(int field, int value, ProtoWriter writer)
    {
        // A varint: small non-negative ints take one or two bytes, while a negative int32 is
        // sign-extended and takes ten.
        ProtoWriter.WriteFieldHeader(field, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
    }

    private static void WriteBooleanField(int field, bool value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(field, WireType.Variant, writer);
        // A bool is a varint 0 or 1.
        ProtoWriter.WriteBoolean(value, writer);
    }
    #endregion

    #region Records
    /// <summary>
    /// These five writers check the exact type and write no fields, and their readers skip every
    /// field, so each of these records round-trips only as an empty message that yields a new empty
    /// instance.
    /// </summary>
    private static void WriteLocalizedStringData(LocalizedStringData value, ProtoWriter writer) { CheckExactType(value, typeof(LocalizedStringData)); }
    private static LocalizedStringData ReadLocalizedStringData(LocalizedStringData value, ProtoReader reader) { return ReadNoFields(value, reader); }
    private static void WriteSpineSwitchablePresetData(SpineSwitchablePresetData value, ProtoWriter writer) { CheckExactType(value, typeof(SpineSwitchablePresetData)); }
    private static SpineSwitchablePresetData ReadSpineSwitchablePresetData(SpineSwitchablePresetData value, ProtoReader reader) { return ReadNoFields(value, reader); }
    private static void WriteByteData(ByteData value, ProtoWriter writer) { CheckExactType(value, typeof(ByteData)); }
    private static ByteData ReadByteData(ByteData value, ProtoReader reader) { return ReadNoFields(value, reader); }
    private static void WriteAssetIndex(AssetIndex value, ProtoWriter writer) { CheckExactType(value, typeof(AssetIndex)); }
    private static AssetIndex ReadAssetIndex(AssetIndex value, ProtoReader reader) { return ReadNoFields(value, reader); }
    private static void WritePackageInfo(PackageInfo value, ProtoWriter writer) { CheckExactType(value, typeof(PackageInfo)); }
    private static PackageInfo ReadPackageInfo(PackageInfo value, ProtoReader reader) { return ReadNoFields(value, reader); }

    /// <summary>
    /// A pair is written as its key (field 1) and value (field 2); a null one is left out.
    /// </summary>
    private static void WriteKVPStringString(KeyValuePair<string, string> pair, ProtoWriter writer)
    {
        // Key and value are always fields 1 and 2, matching the merge reader below.
        WriteStringField(1, pair.Key, writer);
        WriteStringField(2, pair.Value, writer);
    }

    private static KeyValuePair<string, string> MergeExistingKVPStringString(KeyValuePair<string, string> pair, ProtoReader reader)
    {
        // Starting from the existing pair means an absent field keeps its old part. Example: the
        // pair ("a", "b") read from a stream with only field 2 set to "c" gives ("a", "c").
        string key = pair.Key, value = pair.Value;
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Both fields are read as strings; any other field number is skipped.
            if (field == 1) key = reader.ReadString();
            else if (field == 2) value = reader.ReadString();
            else reader.SkipField();
        }
        // KeyValuePair is immutable, so the result is a new pair built from the parts read.
        return new KeyValuePair<string, string>(key, value);
    }

    private static void WriteKVPStringPackageInfo(KeyValuePair<string, PackageInfo> pair, ProtoWriter writer)
    {
        // The PackageInfo is a sub-message; since WritePackageInfo writes no fields, a non-null
        // value becomes an empty block and a null value leaves field 2 out.
        WriteStringField(1, pair.Key, writer);
        WriteSubItem(2, pair.Value, WritePackageInfo, writer);
    }

    private static KeyValuePair<string, PackageInfo> MergeExistingKVPStringPackageInfo(KeyValuePair<string, PackageInfo> pair, ProtoReader reader)
    {
        string key = pair.Key;
        PackageInfo value = pair.Value;
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1) key = reader.ReadString();
            else if (field == 2) value = ReadSubItem(value, ReadPackageInfo, reader);
            else reader.SkipField();
        }
        return new KeyValuePair<string, PackageInfo>(key, value);
    }

    /// <summary>
    /// Writes the three references of a sacrifice as fields 1 (legion), 2 (beast) and 3 (hero).
    /// </summary>
    private static void WriteSacrificeData(SacrificeData obj, ProtoWriter writer)
    {
        CheckExactType(obj, typeof(SacrificeData));
        // Each reference goes through WriteSubItem, so a null one leaves its field out.
        WriteSubItem(1, obj.legion, WriteGameDataReference, writer);
        WriteSubItem(2, obj.beast, WriteGameDataReference, writer);
        WriteSubItem(3, obj.hero, WriteGameDataReference, writer);
    }

    private static SacrificeData ReadSacrificeData(SacrificeData obj, ProtoReader reader)
    {
        // Fields 1 to 3 match the writer; each reference is read into the existing one through
        // ReadReferenceField, and any other field is skipped.
        return ReadFields(obj, reader, (sacrifice, field) =>
        {
            switch (field)
            {
                case 1: sacrifice.legion = ReadReferenceField(sacrifice.legion, reader); return true;
                case 2: sacrifice.beast = ReadReferenceField(sacrifice.beast, reader); return true;
                case 3: sacrifice.hero = ReadReferenceField(sacrifice.hero, reader); return true;
            }
            return false;
        });
    }

    /// <summary>
    /// Writes a mission in field-number order, the fields ReadMissionData reads; null members are
    /// left out, the type, flag and retry count always written.
    /// </summary>
    private static void WriteMissionData(MissionData instance, ProtoWriter dest)
    {
        CheckExactType(instance, typeof(MissionData));
        // missionType goes through WriteEnum, so an undeclared value throws before any other
        // mission field is written.
        WriteEnum(1, instance.missionType, dest);
        WriteStringField(2, instance.name, dest);
        WriteStringField(3, instance.iconPreviewName, dest);
        WriteStringField(4, instance.missionIconInterface, dest);
        WriteStringField(5, instance.missionObjectiveInterface, dest);
        // battleSequence, craftingCost and story go through WriteGameData, the root GameData
        // writer, which writes a derived value's subtype block.
        WriteSubItem(6, instance.battleSequence, WriteGameData, dest);
        WriteSubItem(7, instance.battleSequenceRef, WriteGameDataReference, dest);
        WriteBooleanField(8, instance.isReplayable, dest);
        // Each restriction is its own field 9 entry, a repeated, unpacked field. A null list and
        // an empty list both write nothing, so a reader cannot tell them apart, and a null element
        // inside the list is left out.
        if (instance.restrictionList != null)
        {
            foreach (TeamRestrictionData restriction in instance.restrictionList)
                WriteSubItem(9, restriction, WriteTeamRestrictionData, dest);
        }
        WriteStringField(10, instance.missionSpecialInterface, dest);
        WriteSubItem(11, instance.finalLoot, WriteLootData, dest);
        WriteSubItem(12, instance.quizzPoolRef, WriteGameDataReference, dest);
        // nbBattleRetry is written even at 0, as is isReplayable when false.
        WriteInt32Field(13, instance.nbBattleRetry, dest);
        WriteSubItem(14, instance.craftingCost, WriteGameData, dest);
        WriteSubItem(15, instance.story, WriteGameData, dest);
        WriteSubItem(16, instance.unlockLength, WriteTimeLength, dest);
    }

    /// <summary>
    /// Writes a unit model: first its subtype block (100 beast, 200 hero, 300 legion), then the
    /// shared stats as fields 1 to 8; the ints are always written, a float at 0 is left out.
    /// </summary>
    private static void WriteBattleUnitModelData(BattleUnitModelData instance, ProtoWriter dest)
    {
        // The subtype block goes first so the reader meets its tag while its instance is still
        // null and creates the subtype directly, without a Merge. The block uses subtypeBlock true
        // because it is the same object as the message being written; any other derived type fails
        // CheckExactType.
        if (instance is BeastModelData) WriteSubItem(100, (BeastModelData)instance, WriteBeastModelData, dest, true);
        else if (instance is HeroModelData) WriteSubItem(200, (HeroModelData)instance, WriteHeroModelData, dest, true);
        else if (instance is LegionModelData) WriteSubItem(300, (LegionModelData)instance, WriteLegionModelData, dest, true);
        else CheckExactType(instance, typeof(BattleUnitModelData));
        // level, evoLevel and armorLevel are always written, 0 included.
        WriteInt32Field(1, instance.level, dest);
        WriteInt32Field(2, instance.evoLevel, dest);
        // A float equal to 0 is left out; -0f compares equal to 0 and is left out too, while NaN
        // is not equal to 0 and is written. On reading, a left-out float keeps whatever the
        // instance being filled already holds.
        if (instance.hpIv != 0) WriteSingleField(3, instance.hpIv, dest);
        if (instance.actionIv != 0) WriteSingleField(4, instance.actionIv, dest);
        WriteInt32Field(5, instance.armorLevel, dest);
        if (instance.dropRate != 0) WriteSingleField(6, instance.dropRate, dest);
        if (instance.specialScale != 0) WriteSingleField(7, instance.specialScale, dest);
        if (instance.xpBooster != 0) WriteSingleField(8, instance.xpBooster, dest);
    }

    /// <summary>
    /// Reads a unit model; a subtype tag turns the instance into that subtype. An empty message
    /// gives a plain BattleUnitModelData.
    /// </summary>
    private static BattleUnitModelData ReadBattleUnitModelData(BattleUnitModelData instance, ProtoReader source)
    {
        int field;
        // Unlike ReadFields, this loop must check subtype tags before it creates a base instance.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                // A subtype tag replaces instance with the subtype object, and continue skips the
                // base switch for it. Example: a written HeroModelData with level 3 arrives as tag
                // 200 then field 1; tag 200 creates the HeroModelData and reads its hero
                // reference, then field 1 sets level 3 on that same object.
                case 100: instance = ReadSubtypeBlock<BattleUnitModelData, BeastModelData>(instance, ReadBeastModelData, source); continue;
                case 200: instance = ReadSubtypeBlock<BattleUnitModelData, HeroModelData>(instance, ReadHeroModelData, source); continue;
                case 300: instance = ReadSubtypeBlock<BattleUnitModelData, LegionModelData>(instance, ReadLegionModelData, source); continue;
            }
            // A base field that comes before any subtype tag creates a plain BattleUnitModelData;
            // a later subtype tag then swaps it through Merge in ReadSubtypeBlock.
            if (instance == null) ProtoReader.NoteObject(instance = new BattleUnitModelData(), source);
            switch (field)
            {
                // Fields 1 to 8 match the writer's numbers and wire types: ints as varints, floats
                // as fixed 32-bit.
                case 1: instance.level = source.ReadInt32(); break;
                case 2: instance.evoLevel = source.ReadInt32(); break;
                case 3: instance.hpIv = source.ReadSingle(); break;
                case 4: instance.actionIv = source.ReadSingle(); break;
                case 5: instance.armorLevel = source.ReadInt32(); break;
                case 6: instance.dropRate = source.ReadSingle(); break;
                case 7: instance.specialScale = source.ReadSingle(); break;
                case 8: instance.xpBooster = source.ReadSingle(); break;
                // An unknown field is skipped so the following headers are read in step.
                default: source.SkipField(); break;
            }
        }
        // An empty message gives a new plain BattleUnitModelData; a passed-in instance is returned
        // as it was.
        if (instance == null) ProtoReader.NoteObject(instance = new BattleUnitModelData(), source);
        return instance;
    }

    private static void WriteBeastModelData(BeastModelData instance, ProtoWriter dest)
    {
        // Reached through WriteSubItem with subtypeBlock true, so CheckExactType refuses anything
        // derived from BeastModelData; a null beast leaves field 1 out and the block stays empty.
        CheckExactType(instance, typeof(BeastModelData));
        WriteSubItem(1, instance.beast, WriteGameDataReference, dest);
    }

    private static BeastModelData ReadBeastModelData(BeastModelData instance, ProtoReader source)
    {
        // Only field 1 is known; the instance is null or a BeastModelData from ReadSubtypeBlock,
        // and an empty block still yields a BeastModelData, so the subtype survives even without a
        // beast reference.
        return ReadFields(instance, source, (model, field) =>
        {
            if (field != 1) return false;
            model.beast = ReadReferenceField(model.beast, source);
            return true;
        });
    }

    private static void WriteHeroModelData(HeroModelData instance, ProtoWriter dest)
    {
        // Same form as the beast writer: an exact-type check, then the hero reference under field
        // 1, left out when null.
        CheckExactType(instance, typeof(HeroModelData));
        WriteSubItem(1, instance.hero, WriteGameDataReference, dest);
    }

    private static HeroModelData ReadHeroModelData(HeroModelData instance, ProtoReader source)
    {
        // Only field 1 is known; an empty block still creates a HeroModelData, so the subtype
        // survives without a hero reference.
        return ReadFields(instance, source, (model, field) =>
        {
            if (field != 1) return false;
            model.hero = ReadReferenceField(model.hero, source);
            return true;
        });
    }

    private static void WriteLegionModelData(LegionModelData instance, ProtoWriter dest)
    {
        // Same form as the beast writer: an exact-type check, then the legion reference under
        // field 1, left out when null.
        CheckExactType(instance, typeof(LegionModelData));
        WriteSubItem(1, instance.legion, WriteGameDataReference, dest);
    }

    private static LegionModelData ReadLegionModelData(LegionModelData instance, ProtoReader source)
    {
        // Only field 1 is known; an empty block still creates a LegionModelData, so the subtype
        // survives without a legion reference.
        return ReadFields(instance, source, (model, field) =>
        {
            if (field != 1) return false;
            model.legion = ReadReferenceField(model.legion, source);
            return true;
        });
    }
    #endregion
}
