/*
 * Turns a numeric type key plus an optional existing instance into a deserialized object, by
 * picking one type-specific reader and returning its result as object. Deserialize overrides the
 * protobuf-net TypeModel hook that receives a key, a value and a ProtoReader. For most keys it
 * casts the value to that key's type and passes both value and reader to the matching Read method.
 * Some keys skip the cast and go to static OrDefault helpers, which replace a null value with
 * default(T). Others go to ReadBoxed readers that receive the value as an uncast object. A key
 * with no case returns null and reads nothing.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Overrides the TypeModel hook that protobuf-net calls with a type key, the existing instance
    /// (possibly null) and the reader. This method reads nothing itself. It only chooses a reader
    /// and converts the value, and every case returns directly, so at most one reader runs per
    /// call. The table from key to type must match wherever these keys are issued for writing.
    /// Renumbering a case or swapping two cases would make data written as one type be read as
    /// another.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        // Case labels run without gaps from 0 to 251, and C# rejects duplicate labels, so each key
        // maps to exactly one reader. Example: key 5 with a MailData instance casts it and calls
        // ReadMailData. Key 5 with an ArmorData instance throws InvalidCastException while the
        // argument list is evaluated, so ReadMailData is never entered and nothing is taken from
        // source.
        switch(key)
        {
            // If a target type is a reference type, a null value passes the cast unchanged and the
            // reader receives null. If the target were a value type, unboxing null would throw
            // NullReferenceException here. The keys that go through the OrDefault helpers below
            // avoid that cast.
            case 0: return ReadGameNotificationData((global::GameScripts.GameNotificationData)value, source);
            case 1: return ReadCurrencyConversionRate((global::GameScripts.CurrencyConversionRate)value, source);
            case 2: return ReadWheelGiftPoolData((global::GameScripts.WheelGiftPoolData)value, source);
            case 3: return ReadArenaLeagueData((global::GameScripts.ArenaLeagueData)value, source);
            case 4: return ReadArenaData((global::GameScripts.ArenaData)value, source);
            // MailData sits directly in TheWallData, not in TheWallData.Data. The global-rooted,
            // fully qualified names keep each cast bound to the intended type even if another
            // namespace in scope has a type with the same simple name.
            case 5: return ReadMailData((global::TheWallData.MailData)value, source);
            case 6: return ReadArmorData((global::TheWallData.Data.ArmorData)value, source);
            case 7: return ReadArmyUnitData((global::TheWallData.Data.ArmyUnitData)value, source);
            case 8: return ReadBattleArenaData((global::TheWallData.Data.BattleArenaData)value, source);
            case 9: return ReadBattleIAData((global::TheWallData.Data.BattleIAData)value, source);
            case 10: return ReadBattleItemData((global::TheWallData.Data.BattleItemData)value, source);
            case 11: return ReadBattleSequenceData((global::TheWallData.Data.BattleSequenceData)value, source);
            case 12: return ReadBattleSupportData((global::TheWallData.Data.BattleSupportData)value, source);
            case 13: return ReadBeastData((global::TheWallData.Data.BeastData)value, source);
            case 14: return ReadBuildingData((global::TheWallData.Data.BuildingData)value, source);
            case 15: return ReadCitizenData((global::TheWallData.Data.CitizenData)value, source);
            case 16: return ReadCityData((global::TheWallData.Data.CityData)value, source);
            case 17: return ReadShareStoryData((global::TheWallData.Data.ShareStoryData)value, source);
            case 18: return ReadCollectionGroupData((global::TheWallData.Data.CollectionGroupData)value, source);
            case 19: return ReadCollectionItemData((global::TheWallData.Data.CollectionItemData)value, source);
            case 20: return ReadCollectionLineData((global::TheWallData.Data.CollectionLineData)value, source);
            case 21: return ReadCollectionTreeData((global::TheWallData.Data.CollectionTreeData)value, source);
            case 22: return ReadDungeonGroup((global::TheWallData.Data.DungeonGroup)value, source);
            case 23: return ReadGachaData((global::TheWallData.Data.GachaData)value, source);
            case 24: return ReadGameValues((global::TheWallData.Data.GameValues)value, source);
            case 25: return ReadGameValuesSet((global::TheWallData.Data.GameValuesSet)value, source);
            case 26: return ReadGenericResource((global::TheWallData.Data.GenericResource)value, source);
            case 27: return ReadHeritageData((global::TheWallData.Data.HeritageData)value, source);
            case 28: return ReadHeroData((global::TheWallData.Data.HeroData)value, source);
            case 29: return ReadIslandData((global::TheWallData.Data.IslandData)value, source);
            case 30: return ReadLegionData((global::TheWallData.Data.LegionData)value, source);
            case 31: return ReadLocalNotificationData((global::TheWallData.Data.LocalNotificationData)value, source);
            case 32: return ReadQuestData((global::TheWallData.Data.QuestData)value, source);
            case 33: return ReadResourcesPackData((global::TheWallData.Data.ResourcesPackData)value, source);
            // SkillDataReference at key 34 is its own type with its own reader. It is not the
            // generic GameDataReference over SkillData at key 73, and a value of one will not pass
            // the other's cast unless the types are related by inheritance.
            case 34: return ReadSkillDataReference((global::TheWallData.Data.SkillDataReference)value, source);
            case 35: return ReadSkillData((global::TheWallData.Data.SkillData)value, source);
            case 36: return ReadTownData((global::TheWallData.Data.TownData)value, source);
            case 37: return ReadTutorialData((global::TheWallData.Data.TutorialData)value, source);
            case 38: return ReadXpTableData((global::TheWallData.Data.XpTableData)value, source);
            case 39: return ReadCraftingCostData((global::TheWallData.Data.CraftingCostData)value, source);
            case 40: return ReadResearchGroupData((global::TheWallData.Data.ResearchGroupData)value, source);
            case 41: return ReadResearchItemData((global::TheWallData.Data.ResearchItemData)value, source);
            case 42: return ReadRitualData((global::TheWallData.Data.RitualData)value, source);
            case 43: return ReadSacrificeData((global::TheWallData.Data.SacrificeData)value, source);
            case 44: return ReadCampaignData((global::TheWallData.Data.CampaignData)value, source);
            case 45: return ReadLootPoolData((global::TheWallData.Data.LootPoolData)value, source);
            case 46: return ReadEventData((global::TheWallData.Data.EventData)value, source);
            case 47: return ReadTipsCategoryData((global::TheWallData.Data.TipsCategoryData)value, source);
            case 48: return ReadQuestRandomPoolData((global::TheWallData.Data.QuestRandomPoolData)value, source);
            case 49: return ReadLeaderBoardDefinitionData((global::TheWallData.Data.LeaderBoardDefinitionData)value, source);
            case 50: return ReadLeaderBoardRewardData((global::TheWallData.Data.LeaderBoardRewardData)value, source);
            case 51: return ReadObjectiveData((global::TheWallData.Data.ObjectiveData)value, source);
            case 52: return ReadPopUpData((global::TheWallData.Data.PopUpData)value, source);
            case 53: return ReadLocalMessageData((global::TheWallData.Data.LocalMessageData)value, source);
            case 54: return ReadQuizzPoolData((global::TheWallData.Data.QuizzPoolData)value, source);
            case 55: return ReadDailyAdventureData((global::TheWallData.Data.DailyAdventureData)value, source);
            case 56: return ReadDailyAdventureCategoryData((global::TheWallData.Data.DailyAdventureCategoryData)value, source);
            case 57: return ReadBoatMissionPool((global::TheWallData.Data.BoatMissionPool)value, source);
            case 58: return ReadAdditionalPackageData((global::TheWallData.Data.AdditionalPackageData)value, source);
            case 59: return ReadEditableBadgeData((global::TheWallData.Data.EditableBadgeData)value, source);
            case 60: return ReadEditableBadgeListData((global::TheWallData.Data.EditableBadgeListData)value, source);
            case 61: return ReadUnitClassData((global::TheWallData.Data.UnitClassData)value, source);
            // Keys 62 and 63 take their types from Framework.Data rather than TheWallData.Data.
            // Key 82 further down reads a GameDataReference over SoundData from that same
            // namespace.
            case 62: return ReadSoundData((Framework.Data.SoundData)value, source);
            case 63: return ReadLocalizedStringData((Framework.Data.LocalizedStringData)value, source);
            // The definition and model types at keys 64 to 71 are dispatched by the same
            // cast-then-read pattern. Only the number on each label decides dispatch, not the
            // order in which the labels appear.
            case 64: return ReadArmyUnitDefinitionData((global::TheWallData.Data.ArmyUnitDefinitionData)value, source);
            case 65: return ReadHeroDefinitionData((global::TheWallData.Data.HeroDefinitionData)value, source);
            case 66: return ReadBeastDefinitionData((global::TheWallData.Data.BeastDefinitionData)value, source);
            case 67: return ReadLegionDefinitionData((global::TheWallData.Data.LegionDefinitionData)value, source);
            case 68: return ReadCoinPackData((global::TheWallData.Data.CoinPackData)value, source);
            case 69: return ReadBeastModelData((global::TheWallData.Data.BeastModelData)value, source);
            case 70: return ReadHeroModelData((global::TheWallData.Data.HeroModelData)value, source);
            case 71: return ReadLegionModelData((global::TheWallData.Data.LegionModelData)value, source);
            // Keys 72 to 101 each call the reader of one GameDataReference type argument, so each
            // key must keep the exact generic argument shown. Changing the argument makes the key
            // read a different reference type.
            case 72: return ReadGameDataReferenceOfGachaData((SolvaRexData.GameDataReference<global::TheWallData.Data.GachaData>)value, source);
            case 73: return ReadGameDataReferenceOfSkillData((SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>)value, source);
            case 74: return ReadGameDataReferenceOfBattleArenaData((SolvaRexData.GameDataReference<global::TheWallData.Data.BattleArenaData>)value, source);
            case 75: return ReadGameDataReferenceOfLeaderBoardDefinitionData((SolvaRexData.GameDataReference<global::TheWallData.Data.LeaderBoardDefinitionData>)value, source);
            case 76: return ReadGameDataReferenceOfLootPoolData((SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData>)value, source);
            case 77: return ReadGameDataReferenceOfCraftingCostData((SolvaRexData.GameDataReference<global::TheWallData.Data.CraftingCostData>)value, source);
            case 78: return ReadGameDataReferenceOfArmorData((SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData>)value, source);
            case 79: return ReadGameDataReferenceOfXpTableData((SolvaRexData.GameDataReference<global::TheWallData.Data.XpTableData>)value, source);
            case 80: return ReadGameDataReferenceOfUnitClassData((SolvaRexData.GameDataReference<global::TheWallData.Data.UnitClassData>)value, source);
            case 81: return ReadGameDataReferenceOfShareStoryData((SolvaRexData.GameDataReference<global::TheWallData.Data.ShareStoryData>)value, source);
            // This is the only generic reference key whose type argument comes from
            // Framework.Data. Its reader still follows the ReadGameDataReferenceOf naming used by
            // the other twenty-nine.
            case 82: return ReadGameDataReferenceOfSoundData((SolvaRexData.GameDataReference<Framework.Data.SoundData>)value, source);
            case 83: return ReadGameDataReferenceOfAdditionalPackageData((SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>)value, source);
            case 84: return ReadGameDataReferenceOfBattleSupportData((SolvaRexData.GameDataReference<global::TheWallData.Data.BattleSupportData>)value, source);
            case 85: return ReadGameDataReferenceOfBattleIAData((SolvaRexData.GameDataReference<global::TheWallData.Data.BattleIAData>)value, source);
            case 86: return ReadGameDataReferenceOfArmyUnitData((SolvaRexData.GameDataReference<global::TheWallData.Data.ArmyUnitData>)value, source);
            case 87: return ReadGameDataReferenceOfCitizenData((SolvaRexData.GameDataReference<global::TheWallData.Data.CitizenData>)value, source);
            case 88: return ReadGameDataReferenceOfCampaignData((SolvaRexData.GameDataReference<global::TheWallData.Data.CampaignData>)value, source);
            case 89: return ReadGameDataReferenceOfCityData((SolvaRexData.GameDataReference<global::TheWallData.Data.CityData>)value, source);
            case 90: return ReadGameDataReferenceOfHeroData((SolvaRexData.GameDataReference<global::TheWallData.Data.HeroData>)value, source);
            case 91: return ReadGameDataReferenceOfBeastData((SolvaRexData.GameDataReference<global::TheWallData.Data.BeastData>)value, source);
            case 92: return ReadGameDataReferenceOfLegionData((SolvaRexData.GameDataReference<global::TheWallData.Data.LegionData>)value, source);
            case 93: return ReadGameDataReferenceOfGenericResource((SolvaRexData.GameDataReference<global::TheWallData.Data.GenericResource>)value, source);
            case 94: return ReadGameDataReferenceOfBattleItemData((SolvaRexData.GameDataReference<global::TheWallData.Data.BattleItemData>)value, source);
            case 95: return ReadGameDataReferenceOfHeritageData((SolvaRexData.GameDataReference<global::TheWallData.Data.HeritageData>)value, source);
            case 96: return ReadGameDataReferenceOfBuildingData((SolvaRexData.GameDataReference<global::TheWallData.Data.BuildingData>)value, source);
            case 97: return ReadGameDataReferenceOfResearchGroupData((SolvaRexData.GameDataReference<global::TheWallData.Data.ResearchGroupData>)value, source);
            case 98: return ReadGameDataReferenceOfBattleSequenceData((SolvaRexData.GameDataReference<global::TheWallData.Data.BattleSequenceData>)value, source);
            case 99: return ReadGameDataReferenceOfQuizzPoolData((SolvaRexData.GameDataReference<global::TheWallData.Data.QuizzPoolData>)value, source);
            case 100: return ReadGameDataReferenceOfQuestData((SolvaRexData.GameDataReference<global::TheWallData.Data.QuestData>)value, source);
            case 101: return ReadGameDataReferenceOfObjectiveData((SolvaRexData.GameDataReference<global::TheWallData.Data.ObjectiveData>)value, source);
            // Keys 102 to 113 and 187 to 188 cast to types in Framework.ValvaLin. The
            // TELVETO-named readers at keys 238 to 248 differ: they receive the value without any
            // cast.
            case 102: return ReadTELVETOButtonModel((Framework.ValvaLin.TELVETOButtonModel)value, source);
            case 103: return ReadTELVETOContainerModel((Framework.ValvaLin.TELVETOContainerModel)value, source);
            case 104: return ReadTELVETOReferenceModel((Framework.ValvaLin.TELVETOReferenceModel)value, source);
            case 105: return ReadTELVETOSkeletonModel((Framework.ValvaLin.TELVETOSkeletonModel)value, source);
            case 106: return ReadTELVETOToggleModel((Framework.ValvaLin.TELVETOToggleModel)value, source);
            case 107: return ReadTELVETOEditTextModel((Framework.ValvaLin.TELVETOEditTextModel)value, source);
            case 108: return ReadTELVETOImageModel((Framework.ValvaLin.TELVETOImageModel)value, source);
            case 109: return ReadTELVETOLabelModel((Framework.ValvaLin.TELVETOLabelModel)value, source);
            case 110: return ReadTELVETOProgressBarModel((Framework.ValvaLin.TELVETOProgressBarModel)value, source);
            case 111: return ReadTELVETOScrollAreaModel((Framework.ValvaLin.TELVETOScrollAreaModel)value, source);
            case 112: return ReadTELVETOScrollBarModel((Framework.ValvaLin.TELVETOScrollBarModel)value, source);
            case 113: return ReadTELVETOSpriteModel((Framework.ValvaLin.TELVETOSpriteModel)value, source);
            // Key 114 reads the SolvaRexData.GameData type itself, which is distinct from the
            // GameDataReference keys. A non-null value here must be convertible by this cast, or
            // the call fails before reading.
            case 114: return ReadGameData((SolvaRexData.GameData)value, source);
            case 115: return ReadRefillCurrencyData((global::GameScripts.RefillCurrencyData)value, source);
            case 116: return ReadCurrencyRangeData((global::GameScripts.CurrencyRangeData)value, source);
            case 117: return ReadPassiveSkillData((global::GameScripts.PassiveSkillData)value, source);
            case 118: return ReadInAppBundleData((global::GameScripts.InAppBundleData)value, source);
            case 119: return ReadWheelGiftData((global::GameScripts.WheelGiftData)value, source);
            case 120: return ReadDrawFromPoolPonderate((global::GameScripts.DrawFromPoolPonderate)value, source);
            case 121: return ReadNumberOfCardsData((global::GameScripts.NumberOfCardsData)value, source);
            // Key 122 is the only key whose type comes from the AssemblyCSharp namespace.
            case 122: return ReadConfigData((global::AssemblyCSharp.ConfigData)value, source);
            case 123: return ReadBasicDefinitionData((global::TheWallData.Data.BasicDefinitionData)value, source);
            case 124: return ReadBattleDefinitionData((global::TheWallData.Data.BattleDefinitionData)value, source);
            case 125: return ReadBattleEventData((global::TheWallData.Data.BattleEventData)value, source);
            // Keys 140 to 144, 146 and 193 hand the uncast value to an OrDefault helper, which
            // chooses between the supplied instance and default(T). Example: key 140 with value
            // null calls ReadIntInterval with default(IntInterval). Key 140 with an IntInterval
            // instance casts it and passes it on.
            case 126: return ReadBattleModificatorData((global::TheWallData.Data.BattleModificatorData)value, source);
            case 127: return ReadBattleTargetDefinition((global::TheWallData.Data.BattleTargetDefinition)value, source);
            case 128: return ReadBattleTeamData((global::TheWallData.Data.BattleTeamData)value, source);
            case 129: return ReadBattleWaveData((global::TheWallData.Data.BattleWaveData)value, source);
            case 130: return ReadBuildingAttribute((global::TheWallData.Data.BuildingAttribute)value, source);
            case 131: return ReadChatData((global::TheWallData.Data.ChatData)value, source);
            case 132: return ReadCinematicActionData((global::TheWallData.Data.CinematicActionData)value, source);
            case 133: return ReadCinematicData((global::TheWallData.Data.CinematicData)value, source);
            case 134: return ReadCinematicSequenceData((global::TheWallData.Data.CinematicSequenceData)value, source);
            case 135: return ReadCurrencyPackData((global::TheWallData.Data.CurrencyPackData)value, source);
            case 136: return ReadCostData((global::TheWallData.Data.CostData)value, source);
            case 137: return ReadCraftingSlotData((global::TheWallData.Data.CraftingSlotData)value, source);
            case 138: return ReadGameAnimationData((global::TheWallData.Data.GameAnimationData)value, source);
            case 139: return ReadGemPackData((global::TheWallData.Data.GemPackData)value, source);
            case 140: return ReadIntIntervalOrDefault(value, source);
            case 141: return ReadFloatIntervalOrDefault(value, source);
            case 142: return ReadDecayDataOrDefault(value, source);
            case 143: return ReadVector3DataOrDefault(value, source);
            case 144: return ReadVecto2DataOrDefault(value, source);
            // Key 145 falls inside the run of OrDefault keys but uses a direct cast like the plain
            // data keys. A null value for LevelData therefore reaches the cast itself rather than
            // a helper.
            case 145: return ReadLevelData((global::TheWallData.Data.LevelData)value, source);
            case 146: return ReadColor4BDataOrDefault(value, source);
            case 147: return ReadIslandLocationData((global::TheWallData.Data.IslandLocationData)value, source);
            case 148: return ReadLootData((global::TheWallData.Data.LootData)value, source);
            case 149: return ReadObtainConditionData((global::TheWallData.Data.ObtainConditionData)value, source);
            case 150: return ReadPredicateData((global::TheWallData.Data.PredicateData)value, source);
            case 151: return ReadProjectileData((global::TheWallData.Data.ProjectileData)value, source);
            case 152: return ReadRewardData((global::TheWallData.Data.RewardData)value, source);
            case 153: return ReadSkillEffectAnimationData((global::TheWallData.Data.SkillEffectAnimationData)value, source);
            case 154: return ReadSkillEffectAnimationElementData((global::TheWallData.Data.SkillEffectAnimationElementData)value, source);
            case 155: return ReadSkillEffectData((global::TheWallData.Data.SkillEffectData)value, source);
            case 156: return ReadSoundDefinitionData((global::TheWallData.Data.SoundDefinitionData)value, source);
            case 157: return ReadTimeData((global::TheWallData.Data.TimeData)value, source);
            case 158: return ReadTimeLength((global::TheWallData.Data.TimeLength)value, source);
            case 159: return ReadTowerData((global::TheWallData.Data.TowerData)value, source);
            case 160: return ReadTownSlotData((global::TheWallData.Data.TownSlotData)value, source);
            case 161: return ReadTravelEventData((global::TheWallData.Data.TravelEventData)value, source);
            case 162: return ReadTutorialDialogData((global::TheWallData.Data.TutorialDialogData)value, source);
            case 163: return ReadVisualDefinitionData((global::TheWallData.Data.VisualDefinitionData)value, source);
            case 164: return ReadWorldMapLocation((global::TheWallData.Data.WorldMapLocation)value, source);
            case 165: return ReadWorldObjectData((global::TheWallData.Data.WorldObjectData)value, source);
            case 166: return ReadEvolutionData((global::TheWallData.Data.EvolutionData)value, source);
            case 167: return ReadGachaPackData((global::TheWallData.Data.GachaPackData)value, source);
            case 168: return ReadBattleUnitModelData((global::TheWallData.Data.BattleUnitModelData)value, source);
            case 169: return ReadMissionData((global::TheWallData.Data.MissionData)value, source);
            // The non-generic SolvaRexData.GameDataReference has its own key and reader, separate
            // from the generic GameDataReference types at 72 to 101. A value sent with this key is
            // cast to the non-generic type only.
            case 170: return ReadCinematicInterfaceData((global::TheWallData.Data.CinematicInterfaceData)value, source);
            case 171: return ReadCinematicCharacterData((global::TheWallData.Data.CinematicCharacterData)value, source);
            case 172: return ReadTeamRestrictionData((global::TheWallData.Data.TeamRestrictionData)value, source);
            case 173: return ReadResearchValueData((global::TheWallData.Data.ResearchValueData)value, source);
            case 174: return ReadTipsData((global::TheWallData.Data.TipsData)value, source);
            case 175: return ReadUnlockQuestEventData((global::TheWallData.Data.UnlockQuestEventData)value, source);
            // Keys 190 to 192 cast to types from Framework.Core and
            // Framework.AssetManagement.Patch. They follow the same pattern as the game data keys,
            // so a null value passes the cast only if the target is a reference type.
            case 176: return ReadOnlineSaveFrequencyData((global::TheWallData.Data.OnlineSaveFrequencyData)value, source);
            case 177: return ReadSpecialOfferData((global::TheWallData.Data.SpecialOfferData)value, source);
            case 178: return ReadQuizzData((global::TheWallData.Data.QuizzData)value, source);
            case 179: return ReadQuizzAnswerData((global::TheWallData.Data.QuizzAnswerData)value, source);
            // From key 194 to 251 the value is passed without a cast to readers named ReadBoxed.
            // No conversion happens in this method, so a null or mismatched value reaches those
            // readers unchanged, and no OrDefault wrapper is applied.
            case 180: return ReadEvoVisualData((global::TheWallData.Data.EvoVisualData)value, source);
            case 181: return ReadBoatMissionData((global::TheWallData.Data.BoatMissionData)value, source);
            case 182: return ReadSkillButtonModelData((global::TheWallData.Data.SkillButtonModelData)value, source);
            case 183: return ReadImmunityData((global::TheWallData.Data.ImmunityData)value, source);
            case 184: return ReadGameDataReference((SolvaRexData.GameDataReference)value, source);
            case 185: return ReadSpineSwitchableData((Framework.Data.SpineSwitchableData)value, source);
            case 186: return ReadAchievement((Framework.SocialManagement.Achievement)value, source);
            case 187: return ReadTELVETOBehaviorModel((Framework.ValvaLin.TELVETOBehaviorModel)value, source);
            case 188: return ReadTELVETOElementModel((Framework.ValvaLin.TELVETOElementModel)value, source);
            case 189: return ReadSpineSwitchablePresetData((Framework.Data.SpineSwitchablePresetData)value, source);
            case 190: return ReadByteData((Framework.Core.ByteData)value, source);
            case 191: return ReadAssetIndex((Framework.AssetManagement.Patch.AssetIndex)value, source);
            case 192: return ReadPackageInfo((Framework.AssetManagement.Patch.PackageInfo)value, source);
            case 193: return ReadCurrenciesOrDefault(value, source);
            case 194: return ReadBoxedEffectApplicationTime(value, source);
            case 195: return ReadBoxedUnitGenders(value, source);
            case 196: return ReadBoxedAgeGroup(value, source);
            case 197: return ReadBoxedRaces(value, source);
            case 198: return ReadBoxedUnitClasses(value, source);
            case 199: return ReadBoxedUnitElements(value, source);
            case 200: return ReadBoxedLegionFormationType(value, source);
            case 201: return ReadBoxedValueInterpolation(value, source);
            case 202: return ReadBoxedBattleEventBehavior(value, source);
            case 203: return ReadBoxedBattleSide(value, source);
            case 204: return ReadBoxedBattleTarget(value, source);
            case 205: return ReadBoxedBattlePriorityTarget(value, source);
            case 206: return ReadBoxedLocationType(value, source);
            case 207: return ReadBoxedGameAnimationType(value, source);
            case 208: return ReadBoxedGenericResourceType(value, source);
            case 209: return ReadBoxedIslandLocationType(value, source);
            case 210: return ReadBoxedDisplayActionType(value, source);
            case 211: return ReadBoxedQuestType(value, source);
            case 212: return ReadBoxedQuestCategory(value, source);
            case 213: return ReadBoxedAISkillGoal(value, source);
            case 214: return ReadBoxedAISkillZone(value, source);
            case 215: return ReadBoxedAISkillPower(value, source);
            case 216: return ReadBoxedAnimationType(value, source);
            case 217: return ReadBoxedEaseType(value, source);
            case 218: return ReadBoxedSpecialObjectType(value, source);
            case 219: return ReadBoxedActionType(value, source);
            case 220: return ReadBoxedExplosionTarget(value, source);
            case 221: return ReadBoxedTimeType(value, source);
            case 222: return ReadBoxedTimeUnit(value, source);
            case 223: return ReadBoxedTravelEventType(value, source);
            case 224: return ReadBoxedTravelPriorityRoute(value, source);
            case 225: return ReadBoxedTutorialOpeningBehavior(value, source);
            case 226: return ReadBoxedTutorialDisplaySide(value, source);
            case 227: return ReadBoxedIslandType(value, source);
            case 228: return ReadBoxedShakeBehavior(value, source);
            case 229: return ReadBoxedTechGroup(value, source);
            case 230: return ReadBoxedMissionType(value, source);
            case 231: return ReadBoxedDynamicCharacter(value, source);
            case 232: return ReadBoxedSEASON(value, source);
            case 233: return ReadBoxedRestrictionTarget(value, source);
            case 234: return ReadBoxedLeaderBoardOnEndBehaviour(value, source);
            case 235: return ReadBoxedLeaderBoardUpdateScoreBehaviour(value, source);
            case 236: return ReadBoxedLeaderBoardScoreFormat(value, source);
            case 237: return ReadBoxedObjectiveType(value, source);
            case 238: return ReadBoxedTELVETOTextAlignment(value, source);
            case 239: return ReadBoxedTELVETOLabelOverflow(value, source);
            case 240: return ReadBoxedTELVETOLabelEffect(value, source);
            case 241: return ReadBoxedTELVETOStretch(value, source);
            case 242: return ReadBoxedTELVETOInputType(value, source);
            case 243: return ReadBoxedTELVETOKeyboardType(value, source);
            case 244: return ReadBoxedTELVETOValidationType(value, source);
            case 245: return ReadBoxedTELVETOKeyboardButton(value, source);
            case 246: return ReadBoxedTELVETOLabelVerticalAlign(value, source);
            case 247: return ReadBoxedTELVETOScrollMovement(value, source);
            case 248: return ReadBoxedTELVETOScrollBarDirection(value, source);
            // Keys 249 and 250 use the same uncast ReadBoxed pattern. Key 251 is the highest key
            // handled, so 252 and above, as well as any negative key, fall out of the switch.
            case 249: return ReadBoxedKVPStringString(value, source);
            case 250: return ReadBoxedKVPStringPackageInfo(value, source);
            case 251: return ReadBoxedPackageType(value, source);
        }
        // This line is reached only for keys outside 0 to 251, because every case returns. The
        // caller gets null with no exception, and source is left untouched. A caller cannot tell
        // an unknown key from a reader's own null result by this return value alone.
        return null;
    }

    /// <summary>
    /// Static, so the ReadIntInterval it calls must also be static. The null test comes before any
    /// cast because unboxing null to a value type throws NullReferenceException.
    /// default(IntInterval) is passed instead, which for a struct has every field at its zero
    /// value.
    /// </summary>
    internal static object ReadIntIntervalOrDefault(object value, ProtoReader source)
    {
        // Both branches call the same reader and return its result as object; only the argument
        // differs. If IntInterval were a reference type, default would be null and the two
        // branches would behave identically. A non-null value of any other type throws
        // InvalidCastException before ReadIntInterval runs.
        return value == null ? ReadIntInterval(default(global::TheWallData.Data.IntInterval), source) : ReadIntInterval((global::TheWallData.Data.IntInterval)value, source);
    }

    /// <summary>
    /// Same shape as the IntInterval helper, for FloatInterval at key 140's neighbour, key 141.
    /// </summary>
    internal static object ReadFloatIntervalOrDefault(object value, ProtoReader source)
    {
        // A null value yields ReadFloatInterval(default(FloatInterval), source). Any non-null
        // value must convert to FloatInterval or the cast throws before any reading.
        return value == null ? ReadFloatInterval(default(global::TheWallData.Data.FloatInterval), source) : ReadFloatInterval((global::TheWallData.Data.FloatInterval)value, source);
    }

    /// <summary>
    /// Serves key 142. Its result flows straight back out of Deserialize with no further handling.
    /// </summary>
    internal static object ReadDecayDataOrDefault(object value, ProtoReader source)
    {
        // When the caller supplies no DecayData, the reader still gets a usable argument: the
        // type's default value rather than null cast to the parameter type.
        return value == null ? ReadDecayData(default(global::TheWallData.Data.DecayData), source) : ReadDecayData((global::TheWallData.Data.DecayData)value, source);
    }

    /// <summary>
    /// Serves key 143, following the same null-to-default rule as the other OrDefault helpers.
    /// </summary>
    internal static object ReadVector3DataOrDefault(object value, ProtoReader source)
    {
        // ReadVector3Data is called exactly once on either branch, so source is consumed the same
        // way whether or not an instance was supplied.
        return value == null ? ReadVector3Data(default(global::TheWallData.Data.Vector3Data), source) : ReadVector3Data((global::TheWallData.Data.Vector3Data)value, source);
    }

    /// <summary>
    /// Serves key 144. The Vecto2Data and ReadVecto2Data names are used as they stand, and this
    /// helper and the called reader must keep matching spellings.
    /// </summary>
    internal static object ReadVecto2DataOrDefault(object value, ProtoReader source)
    {
        // A null value yields ReadVecto2Data(default(Vecto2Data), source). Otherwise the value is
        // cast and passed on, and a mismatched type throws InvalidCastException first.
        return value == null ? ReadVecto2Data(default(global::TheWallData.Data.Vecto2Data), source) : ReadVecto2Data((global::TheWallData.Data.Vecto2Data)value, source);
    }

    /// <summary>
    /// Serves key 146. It sits apart from the 140 to 144 helpers only because key 145 is LevelData,
    /// which is cast directly.
    /// </summary>
    internal static object ReadColor4BDataOrDefault(object value, ProtoReader source)
    {
        // The conditional picks the argument, not the reader, so ReadColor4BData sees either the
        // supplied instance or the default one.
        return value == null ? ReadColor4BData(default(global::TheWallData.Data.Color4BData), source) : ReadColor4BData((global::TheWallData.Data.Color4BData)value, source);
    }

    /// <summary>
    /// Serves key 193, the only OrDefault helper used outside the 140 to 146 range.
    /// </summary>
    internal static object ReadCurrenciesOrDefault(object value, ProtoReader source)
    {
        // A null value makes ReadCurrencies receive default(Currencies). Otherwise the value is
        // cast and passed on, and the reader's result is returned as object to Deserialize, which
        // returns it unchanged.
        return value == null ? ReadCurrencies(default(global::TheWallData.Data.Currencies), source) : ReadCurrencies((global::TheWallData.Data.Currencies)value, source);
    }
}
