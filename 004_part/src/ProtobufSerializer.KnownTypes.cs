/*
 * Fills a static map from CLR types to integer keys for this protobuf-net TypeModel, once, in a
 * static constructor that the runtime runs before the class is first used. Every key lies in the
 * contiguous range 114 to 251, and each number in that range is used. Most types get a key of
 * their own, but several groups share one: many game data types share GameData's 114, definition
 * types share BasicDefinitionData's 123, and reference and window element models share 184 and
 * 188. Entries are added in one fixed sequence, and no two calls add the same type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using GameScripts;
using AssemblyCSharp;
using TheWallData;
using TheWallData.Data;
using Framework;
using Framework.SocialManagement;
using ValvaLin = Framework.ValvaLin;
using SolvaRexData;
using Framework.Data;
using Framework.Core;
using Framework.AssetManagement.Patch;
using Holoville.HOTween;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Any exception thrown here surfaces as a TypeInitializationException, and the type stays
	/// unusable for the rest of the process. A duplicate type passed to Add would do that, because
	/// Dictionary.Add throws on an existing key.
	/// </summary>
	static ProtobufSerializer()
	{
		// The 252 capacity equals the number of Add calls below, so the table never resizes while
		// it is filled. Capacity is only a starting size, so more entries still work but trigger a
		// resize.
		knownTypes = new Dictionary<Type, int>(252);
		// The entries from here to ObjectiveData's share 114, the same key that GameData receives
		// further down. A key therefore does not identify one type; it can stand for a whole
		// group.
		knownTypes.Add(typeof(GameNotificationData), 114);
		knownTypes.Add(typeof(CurrencyConversionRate), 114);
		knownTypes.Add(typeof(WheelGiftPoolData), 114);
		knownTypes.Add(typeof(ArenaLeagueData), 114);
		knownTypes.Add(typeof(ArenaData), 114);
		knownTypes.Add(typeof(MailData), 114);
		knownTypes.Add(typeof(ArmorData), 114);
		knownTypes.Add(typeof(ArmyUnitData), 114);
		knownTypes.Add(typeof(BattleArenaData), 114);
		knownTypes.Add(typeof(BattleIAData), 114);
		knownTypes.Add(typeof(BattleItemData), 114);
		knownTypes.Add(typeof(BattleSequenceData), 114);
		knownTypes.Add(typeof(BattleSupportData), 114);
		knownTypes.Add(typeof(BeastData), 114);
		knownTypes.Add(typeof(BuildingData), 114);
		knownTypes.Add(typeof(CitizenData), 114);
		knownTypes.Add(typeof(CityData), 114);
		knownTypes.Add(typeof(ShareStoryData), 114);
		knownTypes.Add(typeof(CollectionGroupData), 114);
		knownTypes.Add(typeof(CollectionItemData), 114);
		knownTypes.Add(typeof(CollectionLineData), 114);
		knownTypes.Add(typeof(CollectionTreeData), 114);
		knownTypes.Add(typeof(DungeonGroup), 114);
		knownTypes.Add(typeof(GachaData), 114);
		knownTypes.Add(typeof(GameValues), 114);
		knownTypes.Add(typeof(GameValuesSet), 114);
		knownTypes.Add(typeof(GenericResource), 114);
		knownTypes.Add(typeof(HeritageData), 114);
		knownTypes.Add(typeof(HeroData), 114);
		knownTypes.Add(typeof(IslandData), 114);
		knownTypes.Add(typeof(LegionData), 114);
		knownTypes.Add(typeof(LocalNotificationData), 114);
		knownTypes.Add(typeof(QuestData), 114);
		knownTypes.Add(typeof(ResourcesPackData), 114);
		knownTypes.Add(typeof(SkillDataReference), 114);
		knownTypes.Add(typeof(SkillData), 114);
		knownTypes.Add(typeof(TownData), 114);
		knownTypes.Add(typeof(TutorialData), 114);
		knownTypes.Add(typeof(XpTableData), 114);
		knownTypes.Add(typeof(CraftingCostData), 114);
		knownTypes.Add(typeof(ResearchGroupData), 114);
		knownTypes.Add(typeof(ResearchItemData), 114);
		knownTypes.Add(typeof(RitualData), 114);
		knownTypes.Add(typeof(SacrificeData), 114);
		knownTypes.Add(typeof(CampaignData), 114);
		knownTypes.Add(typeof(LootPoolData), 114);
		knownTypes.Add(typeof(EventData), 114);
		knownTypes.Add(typeof(TipsCategoryData), 114);
		knownTypes.Add(typeof(QuestRandomPoolData), 114);
		knownTypes.Add(typeof(LeaderBoardDefinitionData), 114);
		knownTypes.Add(typeof(LeaderBoardRewardData), 114);
		knownTypes.Add(typeof(ObjectiveData), 114);
		knownTypes.Add(typeof(PopUpData), 114);
		knownTypes.Add(typeof(LocalMessageData), 114);
		knownTypes.Add(typeof(QuizzPoolData), 114);
		knownTypes.Add(typeof(DailyAdventureData), 114);
		knownTypes.Add(typeof(DailyAdventureCategoryData), 114);
		knownTypes.Add(typeof(BoatMissionPool), 114);
		knownTypes.Add(typeof(AdditionalPackageData), 114);
		knownTypes.Add(typeof(EditableBadgeData), 114);
		knownTypes.Add(typeof(EditableBadgeListData), 114);
		knownTypes.Add(typeof(UnitClassData), 114);
		knownTypes.Add(typeof(SoundData), 114);
		knownTypes.Add(typeof(LocalizedStringData), 114);
		// These four definition types reuse 123, the key that BasicDefinitionData gets later in
		// the sequence.
		knownTypes.Add(typeof(ArmyUnitDefinitionData), 123);
		knownTypes.Add(typeof(HeroDefinitionData), 123);
		knownTypes.Add(typeof(BeastDefinitionData), 123);
		knownTypes.Add(typeof(LegionDefinitionData), 123);
		// CoinPackData takes 135, the key CurrencyPackData owns below. It is the only type that
		// shares that key.
		knownTypes.Add(typeof(CoinPackData), 135);
		// These three model types reuse 168, the key given to BattleUnitModelData.
		knownTypes.Add(typeof(BeastModelData), 168);
		knownTypes.Add(typeof(HeroModelData), 168);
		knownTypes.Add(typeof(LegionModelData), 168);
		// The Type key is the closed generic type, so each GameDataReference<T> needs its own
		// entry. All of them map to 184, the key of the non-generic GameDataReference. For
		// example, GameDataReference<HeroData> gives 184, while GameDataReference<TownData> is not
		// listed and so has no entry at all.
		knownTypes.Add(typeof(GameDataReference<GachaData>), 184);
		knownTypes.Add(typeof(GameDataReference<SkillData>), 184);
		knownTypes.Add(typeof(GameDataReference<BattleArenaData>), 184);
		knownTypes.Add(typeof(GameDataReference<LeaderBoardDefinitionData>), 184);
		knownTypes.Add(typeof(GameDataReference<LootPoolData>), 184);
		knownTypes.Add(typeof(GameDataReference<CraftingCostData>), 184);
		knownTypes.Add(typeof(GameDataReference<ArmorData>), 184);
		knownTypes.Add(typeof(GameDataReference<XpTableData>), 184);
		knownTypes.Add(typeof(GameDataReference<UnitClassData>), 184);
		knownTypes.Add(typeof(GameDataReference<ShareStoryData>), 184);
		knownTypes.Add(typeof(GameDataReference<SoundData>), 184);
		knownTypes.Add(typeof(GameDataReference<AdditionalPackageData>), 184);
		knownTypes.Add(typeof(GameDataReference<BattleSupportData>), 184);
		knownTypes.Add(typeof(GameDataReference<BattleIAData>), 184);
		knownTypes.Add(typeof(GameDataReference<ArmyUnitData>), 184);
		knownTypes.Add(typeof(GameDataReference<CitizenData>), 184);
		knownTypes.Add(typeof(GameDataReference<CampaignData>), 184);
		knownTypes.Add(typeof(GameDataReference<CityData>), 184);
		knownTypes.Add(typeof(GameDataReference<HeroData>), 184);
		knownTypes.Add(typeof(GameDataReference<BeastData>), 184);
		knownTypes.Add(typeof(GameDataReference<LegionData>), 184);
		knownTypes.Add(typeof(GameDataReference<GenericResource>), 184);
		knownTypes.Add(typeof(GameDataReference<BattleItemData>), 184);
		knownTypes.Add(typeof(GameDataReference<HeritageData>), 184);
		knownTypes.Add(typeof(GameDataReference<BuildingData>), 184);
		knownTypes.Add(typeof(GameDataReference<ResearchGroupData>), 184);
		knownTypes.Add(typeof(GameDataReference<BattleSequenceData>), 184);
		knownTypes.Add(typeof(GameDataReference<QuizzPoolData>), 184);
		knownTypes.Add(typeof(GameDataReference<QuestData>), 184);
		knownTypes.Add(typeof(GameDataReference<ObjectiveData>), 184);
		// These window element models share 188, the key given below to TELVETOElementModel.
		knownTypes.Add(typeof(ValvaLin.TELVETOButtonModel), 188);
		knownTypes.Add(typeof(ValvaLin.TELVETOContainerModel), 188);
		knownTypes.Add(typeof(ValvaLin.TELVETOReferenceModel), 188);
		knownTypes.Add(typeof(ValvaLin.TELVETOSkeletonModel), 188);
		knownTypes.Add(typeof(ValvaLin.TELVETOToggleModel), 188);
		knownTypes.Add(typeof(ValvaLin.TELVETOEditTextModel), 188);
		knownTypes.Add(typeof(ValvaLin.TELVETOImageModel), 188);
		knownTypes.Add(typeof(ValvaLin.TELVETOLabelModel), 188);
		knownTypes.Add(typeof(ValvaLin.TELVETOProgressBarModel), 188);
		knownTypes.Add(typeof(ValvaLin.TELVETOScrollAreaModel), 188);
		knownTypes.Add(typeof(ValvaLin.TELVETOScrollBarModel), 188);
		knownTypes.Add(typeof(ValvaLin.TELVETOSpriteModel), 188);
		// From here on, keys mostly rise by one per entry from 114 to 251. The keys that the
		// earlier entries reused are the ones handed out here to their owning types: GameData 114,
		// BasicDefinitionData 123, CurrencyPackData 135, BattleUnitModelData 168 and
		// GameDataReference 184.
		knownTypes.Add(typeof(GameData), 114);
		knownTypes.Add(typeof(RefillCurrencyData), 115);
		knownTypes.Add(typeof(CurrencyRangeData), 116);
		knownTypes.Add(typeof(PassiveSkillData), 117);
		knownTypes.Add(typeof(InAppBundleData), 118);
		knownTypes.Add(typeof(WheelGiftData), 119);
		knownTypes.Add(typeof(DrawFromPoolPonderate), 120);
		knownTypes.Add(typeof(NumberOfCardsData), 121);
		knownTypes.Add(typeof(ConfigData), 122);
		// BasicDefinitionData is the owner of 123, which the four definition types at the top of
		// the map share.
		knownTypes.Add(typeof(BasicDefinitionData), 123);
		knownTypes.Add(typeof(BattleDefinitionData), 124);
		knownTypes.Add(typeof(BattleEventData), 125);
		knownTypes.Add(typeof(BattleModificatorData), 126);
		knownTypes.Add(typeof(BattleTargetDefinition), 127);
		knownTypes.Add(typeof(BattleTeamData), 128);
		knownTypes.Add(typeof(BattleWaveData), 129);
		knownTypes.Add(typeof(BuildingAttribute), 130);
		knownTypes.Add(typeof(ChatData), 131);
		knownTypes.Add(typeof(CinematicActionData), 132);
		knownTypes.Add(typeof(CinematicData), 133);
		knownTypes.Add(typeof(CinematicSequenceData), 134);
		// CurrencyPackData owns 135, which CoinPackData also received above.
		knownTypes.Add(typeof(CurrencyPackData), 135);
		knownTypes.Add(typeof(CostData), 136);
		knownTypes.Add(typeof(CraftingSlotData), 137);
		knownTypes.Add(typeof(GameAnimationData), 138);
		knownTypes.Add(typeof(GemPackData), 139);
		// IntInterval and FloatInterval are separate types with separate keys, 140 and 141. A
		// lookup of one never matches the other.
		knownTypes.Add(typeof(IntInterval), 140);
		knownTypes.Add(typeof(FloatInterval), 141);
		knownTypes.Add(typeof(DecayData), 142);
		// Both vector types keep their names as declared, and each has its own key, 143 and 144.
		knownTypes.Add(typeof(Vector3Data), 143);
		knownTypes.Add(typeof(Vecto2Data), 144);
		knownTypes.Add(typeof(LevelData), 145);
		knownTypes.Add(typeof(Color4BData), 146);
		knownTypes.Add(typeof(IslandLocationData), 147);
		knownTypes.Add(typeof(LootData), 148);
		knownTypes.Add(typeof(ObtainConditionData), 149);
		knownTypes.Add(typeof(PredicateData), 150);
		knownTypes.Add(typeof(ProjectileData), 151);
		knownTypes.Add(typeof(RewardData), 152);
		knownTypes.Add(typeof(SkillEffectAnimationData), 153);
		knownTypes.Add(typeof(SkillEffectAnimationElementData), 154);
		knownTypes.Add(typeof(SkillEffectData), 155);
		knownTypes.Add(typeof(SoundDefinitionData), 156);
		knownTypes.Add(typeof(TimeData), 157);
		knownTypes.Add(typeof(TimeLength), 158);
		knownTypes.Add(typeof(TowerData), 159);
		knownTypes.Add(typeof(TownSlotData), 160);
		knownTypes.Add(typeof(TravelEventData), 161);
		knownTypes.Add(typeof(TutorialDialogData), 162);
		knownTypes.Add(typeof(VisualDefinitionData), 163);
		knownTypes.Add(typeof(WorldMapLocation), 164);
		knownTypes.Add(typeof(WorldObjectData), 165);
		knownTypes.Add(typeof(EvolutionData), 166);
		knownTypes.Add(typeof(GachaPackData), 167);
		// BattleUnitModelData owns 168, the key shared with the beast, hero and legion model
		// types.
		knownTypes.Add(typeof(BattleUnitModelData), 168);
		knownTypes.Add(typeof(MissionData), 169);
		knownTypes.Add(typeof(CinematicInterfaceData), 170);
		knownTypes.Add(typeof(CinematicCharacterData), 171);
		knownTypes.Add(typeof(TeamRestrictionData), 172);
		knownTypes.Add(typeof(ResearchValueData), 173);
		knownTypes.Add(typeof(TipsData), 174);
		knownTypes.Add(typeof(UnlockQuestEventData), 175);
		knownTypes.Add(typeof(OnlineSaveFrequencyData), 176);
		knownTypes.Add(typeof(SpecialOfferData), 177);
		knownTypes.Add(typeof(QuizzData), 178);
		knownTypes.Add(typeof(QuizzAnswerData), 179);
		knownTypes.Add(typeof(EvoVisualData), 180);
		knownTypes.Add(typeof(BoatMissionData), 181);
		knownTypes.Add(typeof(SkillButtonModelData), 182);
		knownTypes.Add(typeof(ImmunityData), 183);
		// Non-generic GameDataReference owns 184. Every GameDataReference<T> listed above maps to
		// this same number.
		knownTypes.Add(typeof(GameDataReference), 184);
		knownTypes.Add(typeof(SpineSwitchableData), 185);
		knownTypes.Add(typeof(Achievement), 186);
		knownTypes.Add(typeof(ValvaLin.TELVETOBehaviorModel), 187);
		// TELVETOElementModel owns 188, the key shared by all TELVETO*Model types above. TELVETOBehaviorModel,
		// just before it, keeps a separate key of its own (187).
		knownTypes.Add(typeof(ValvaLin.TELVETOElementModel), 188);
		knownTypes.Add(typeof(SpineSwitchablePresetData), 189);
		// ByteData, AssetIndex and PackageInfo follow the data types with keys 190 to 192.
		// PackageInfo also appears as the value type of the KeyValuePair entry near the end.
		knownTypes.Add(typeof(ByteData), 190);
		knownTypes.Add(typeof(AssetIndex), 191);
		knownTypes.Add(typeof(PackageInfo), 192);
		// From Currencies at 193 onward, the entries register the enum-like types the data classes
		// use, one unique key each through 251, with no further sharing.
		knownTypes.Add(typeof(Currencies), 193);
		knownTypes.Add(typeof(EffectApplicationTime), 194);
		knownTypes.Add(typeof(UnitGenders), 195);
		knownTypes.Add(typeof(AgeGroup), 196);
		knownTypes.Add(typeof(Races), 197);
		knownTypes.Add(typeof(UnitClasses), 198);
		knownTypes.Add(typeof(UnitElements), 199);
		knownTypes.Add(typeof(LegionFormationType), 200);
		knownTypes.Add(typeof(ValueInterpolation), 201);
		knownTypes.Add(typeof(BattleEventBehavior), 202);
		knownTypes.Add(typeof(BattleSide), 203);
		knownTypes.Add(typeof(BattleTarget), 204);
		knownTypes.Add(typeof(BattlePriorityTarget), 205);
		knownTypes.Add(typeof(LocationType), 206);
		knownTypes.Add(typeof(GameAnimationType), 207);
		knownTypes.Add(typeof(GenericResourceType), 208);
		knownTypes.Add(typeof(IslandLocationType), 209);
		// Nested types are registered by their full nested Type, so
		// LocalNotificationData.DisplayActionType and TimeData.TimeType are distinct from any
		// top-level type with the same short name.
		knownTypes.Add(typeof(LocalNotificationData.DisplayActionType), 210);
		knownTypes.Add(typeof(QuestType), 211);
		knownTypes.Add(typeof(QuestCategory), 212);
		knownTypes.Add(typeof(AISkillGoal), 213);
		knownTypes.Add(typeof(AISkillZone), 214);
		knownTypes.Add(typeof(AISkillPower), 215);
		knownTypes.Add(typeof(AnimationType), 216);
		knownTypes.Add(typeof(EaseType), 217);
		knownTypes.Add(typeof(SpecialObjectType), 218);
		knownTypes.Add(typeof(ActionType), 219);
		knownTypes.Add(typeof(ExplosionTarget), 220);
		knownTypes.Add(typeof(TimeData.TimeType), 221);
		knownTypes.Add(typeof(TimeUnit), 222);
		knownTypes.Add(typeof(TravelEventType), 223);
		knownTypes.Add(typeof(TravelPriorityRoute), 224);
		knownTypes.Add(typeof(TutorialOpeningBehavior), 225);
		knownTypes.Add(typeof(TutorialDisplaySide), 226);
		knownTypes.Add(typeof(IslandType), 227);
		knownTypes.Add(typeof(ShakeBehavior), 228);
		knownTypes.Add(typeof(TechGroup), 229);
		knownTypes.Add(typeof(MissionType), 230);
		knownTypes.Add(typeof(DynamicCharacter), 231);
		knownTypes.Add(typeof(SEASON), 232);
		knownTypes.Add(typeof(RestrictionTarget), 233);
		// The three LeaderBoardDefinitionData nested types take consecutive keys 234 to 236.
		knownTypes.Add(typeof(LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour), 234);
		knownTypes.Add(typeof(LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour), 235);
		knownTypes.Add(typeof(LeaderBoardDefinitionData.LeaderBoardScoreFormat), 236);
		knownTypes.Add(typeof(ObjectiveType), 237);
		// The TELVETO option types from 238 to 248 each get their own key, unlike the TELVETO
		// element models, which share 188.
		knownTypes.Add(typeof(ValvaLin.TELVETOTextAlignment), 238);
		knownTypes.Add(typeof(ValvaLin.TELVETOLabelOverflow), 239);
		knownTypes.Add(typeof(ValvaLin.TELVETOLabelEffect), 240);
		knownTypes.Add(typeof(ValvaLin.TELVETOStretch), 241);
		knownTypes.Add(typeof(ValvaLin.TELVETOInputType), 242);
		knownTypes.Add(typeof(ValvaLin.TELVETOKeyboardType), 243);
		knownTypes.Add(typeof(ValvaLin.TELVETOValidationType), 244);
		knownTypes.Add(typeof(ValvaLin.TELVETOKeyboardButton), 245);
		knownTypes.Add(typeof(ValvaLin.TELVETOLabelVerticalAlign), 246);
		knownTypes.Add(typeof(ValvaLin.TELVETOScrollMovement), 247);
		knownTypes.Add(typeof(ValvaLin.TELVETOScrollBarDirection), 248);
		// Each closed KeyValuePair needs its own entry, just as with the generic references. Only
		// the string-to-string and string-to-PackageInfo pairs are listed, at 249 and 250.
		knownTypes.Add(typeof(KeyValuePair<string, string>), 249);
		knownTypes.Add(typeof(KeyValuePair<string, PackageInfo>), 250);
		// PackageType takes 251, the highest key in the map. A new entry placed after it would
		// continue the sequence at 252.
		knownTypes.Add(typeof(PackageType), 251);
	}
}
