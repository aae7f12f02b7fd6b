/*
 * Serializes a GameValues object into a protobuf stream by hand, writing fields 1 through 82 in
 * ascending order, one header and one value per field. Scalar ints, bools and floats are written
 * on every call, defaults included, while strings, nested objects and lists are skipped when null.
 * Each list element and each nested object is framed as a length-prefixed sub-message:
 * StartSubItem opens the frame, a companion Write method (WriteBattleUnitModelData,
 * WriteOnlineSaveFrequencyData, WriteInAppBundleData, WriteFloatInterval, WriteTimeLength,
 * WriteRewardData) fills it, and EndSubItem closes it. A reader must map each field number and
 * wire type to the same member for the data to round-trip.
 */
using System;
using System.Collections.Generic;

using GameScripts;
using TheWallData.Data;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes the fields of the GameValues argument to the writer in one pass, with no buffering or
	/// reordering. The field numbers used here form the wire contract, so renumbering, reordering a
	/// wire type or reusing a number breaks data that has already been stored.
	/// </summary>
	private static void WriteGameValues(GameValues a, global::ProtoBuf.ProtoWriter b)
	{
		// Only an exact GameValues is accepted. A subclass instance is rejected rather than
		// written with its extra members silently dropped. A null argument fails here as well,
		// because GetType is called on it.
		bool flag = a.GetType() != typeof(GameValues);
		if (flag)
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameValues), a.GetType());
		}
		// Plain ints are written with no default check, so a zero still costs a header and a
		// value. Field 1 with Variant gives the tag (1<<3)|0 = 8, one byte; a value of 300 follows
		// as the two varint bytes AC 02.
		int secondForFreeEnergy = a.secondForFreeEnergy;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		// Under the protobuf varint encoding, a negative int32 is sign-extended and takes ten
		// bytes, so negative settings are much larger on the wire than small positive ones.
		global::ProtoBuf.ProtoWriter.WriteInt32(secondForFreeEnergy, b);
		int secondForFreePvPEnergy = a.secondForFreePvPEnergy;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(secondForFreePvPEnergy, b);
		int initGems = a.initGems;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(initGems, b);
		int initCoins = a.initCoins;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(initCoins, b);
		int initMaxCoins = a.initMaxCoins;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(initMaxCoins, b);
		int initMaxEnergy = a.initMaxEnergy;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(initMaxEnergy, b);
		int initMaxPvPEnergy = a.initMaxPvPEnergy;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(initMaxPvPEnergy, b);
		// Lists are written as repeated fields, not packed. Each element gets its own header, and
		// element order is kept. A null list and an empty list both write nothing, so a reader
		// cannot tell them apart.
		List<LegionModelData> initLegion = a.initLegion;
		bool flag2 = initLegion != null;
		if (flag2)
		{
			List<LegionModelData> list = initLegion;
			using (List<LegionModelData>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					LegionModelData legionModelData = enumerator.Current;
					// The String wire type marks a length-delimited payload. Here the tag is
					// (8<<3)|2 = 66, which still fits in a single byte.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
					// The element is passed to StartSubItem so the writer can track it while
					// nesting. The returned token must be handed back to EndSubItem, in
					// last-opened-first-closed order.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(legionModelData, b);
					ProtobufSerializer.WriteBattleUnitModelData(legionModelData, b);
					// EndSubItem completes the length prefix for the bytes written since
					// StartSubItem. Skipping it would leave the frame unclosed and corrupt every
					// field that follows.
					global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}
		}
		// Beasts use the same element writer as legions but go under field 9. The field number
		// alone tells the reader which list an element belongs to.
		List<BeastModelData> initBeast = a.initBeast;
		bool flag3 = initBeast != null;
		if (flag3)
		{
			List<BeastModelData> list2 = initBeast;
			using (List<BeastModelData>.Enumerator enumerator2 = list2.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					BeastModelData beastModelData = enumerator2.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, b);
					global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(beastModelData, b);
					ProtobufSerializer.WriteBattleUnitModelData(beastModelData, b);
					global::ProtoBuf.ProtoWriter.EndSubItem(token2, b);
				}
			}
		}
		// Heroes are written the same way under field 10, again through WriteBattleUnitModelData.
		List<HeroModelData> initHero = a.initHero;
		bool flag4 = initHero != null;
		if (flag4)
		{
			List<HeroModelData> list3 = initHero;
			using (List<HeroModelData>.Enumerator enumerator3 = list3.GetEnumerator())
			{
				while (enumerator3.MoveNext())
				{
					HeroModelData heroModelData = enumerator3.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, b);
					global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(heroModelData, b);
					ProtobufSerializer.WriteBattleUnitModelData(heroModelData, b);
					global::ProtoBuf.ProtoWriter.EndSubItem(token3, b);
				}
			}
		}
		// Script strings are written only when non-null. An empty string is still written, as a
		// header followed by a zero length, so it reads back differently from null.
		string generateRandomSkillScript = a.generateRandomSkillScript;
		bool flag5 = generateRandomSkillScript != null;
		if (flag5)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(generateRandomSkillScript, b);
		}
		// Each save-frequency entry becomes its own length-delimited field 12, with the tag
		// (12<<3)|2 = 98.
		List<OnlineSaveFrequencyData> allOnlineSaveFrequency = a.allOnlineSaveFrequency;
		bool flag6 = allOnlineSaveFrequency != null;
		if (flag6)
		{
			List<OnlineSaveFrequencyData> list4 = allOnlineSaveFrequency;
			using (List<OnlineSaveFrequencyData>.Enumerator enumerator4 = list4.GetEnumerator())
			{
				while (enumerator4.MoveNext())
				{
					OnlineSaveFrequencyData current = enumerator4.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, b);
					global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(current, b);
					ProtobufSerializer.WriteOnlineSaveFrequencyData(current, b);
					global::ProtoBuf.ProtoWriter.EndSubItem(token4, b);
				}
			}
		}
		string boatLoadingFailSafeScript = a.boatLoadingFailSafeScript;
		bool flag7 = boatLoadingFailSafeScript != null;
		if (flag7)
		{
			// From field 16 on, the tag needs two varint bytes: (16<<3)|2 = 130 is above 127.
			// Every field after this point therefore costs one extra header byte.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(boatLoadingFailSafeScript, b);
		}
		string boatLoadingFailSafeEndScript = a.boatLoadingFailSafeEndScript;
		bool flag8 = boatLoadingFailSafeEndScript != null;
		if (flag8)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(boatLoadingFailSafeEndScript, b);
		}
		string factoryLoadFailSafeScript = a.factoryLoadFailSafeScript;
		bool flag9 = factoryLoadFailSafeScript != null;
		if (flag9)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(factoryLoadFailSafeScript, b);
		}
		string factoryLoadFailSafeEndScript = a.factoryLoadFailSafeEndScript;
		bool flag10 = factoryLoadFailSafeEndScript != null;
		if (flag10)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(factoryLoadFailSafeEndScript, b);
		}
		string mapLoadFailSafeScript = a.mapLoadFailSafeScript;
		bool flag11 = mapLoadFailSafeScript != null;
		if (flag11)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(mapLoadFailSafeScript, b);
		}
		string mapLoadFailSafeEndScript = a.mapLoadFailSafeEndScript;
		bool flag12 = mapLoadFailSafeEndScript != null;
		if (flag12)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(mapLoadFailSafeEndScript, b);
		}
		string townLoadFailSafeScript = a.townLoadFailSafeScript;
		bool flag13 = townLoadFailSafeScript != null;
		if (flag13)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(townLoadFailSafeScript, b);
		}
		string townLoadFailSafeEndScript = a.townLoadFailSafeEndScript;
		bool flag14 = townLoadFailSafeEndScript != null;
		if (flag14)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(townLoadFailSafeEndScript, b);
		}
		string playerSaveFailSafeScript = a.playerSaveFailSafeScript;
		bool flag15 = playerSaveFailSafeScript != null;
		if (flag15)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(playerSaveFailSafeScript, b);
		}
		string playerSaveFailSafeEndScript = a.playerSaveFailSafeEndScript;
		bool flag16 = playerSaveFailSafeEndScript != null;
		if (flag16)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(playerSaveFailSafeEndScript, b);
		}
		string startSessionScript = a.startSessionScript;
		bool flag17 = startSessionScript != null;
		if (flag17)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(startSessionScript, b);
		}
		// In-app bundle entries follow the same repeated sub-message pattern under field 24. A
		// null list writes no field 24 entries.
		List<InAppBundleData> allInAppBundle = a.allInAppBundle;
		bool flag18 = allInAppBundle != null;
		if (flag18)
		{
			List<InAppBundleData> list5 = allInAppBundle;
			using (List<InAppBundleData>.Enumerator enumerator5 = list5.GetEnumerator())
			{
				while (enumerator5.MoveNext())
				{
					InAppBundleData inAppBundleData = enumerator5.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, b);
					global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoWriter.StartSubItem(inAppBundleData, b);
					ProtobufSerializer.WriteInAppBundleData(inAppBundleData, b);
					global::ProtoBuf.ProtoWriter.EndSubItem(token5, b);
				}
			}
		}
		bool canUseFacebookInvitableApi = a.canUseFacebookInvitableApi;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, b);
		// WriteBoolean emits 0 or 1 as a one-byte varint after the Variant header, whether the
		// value is true or false.
		global::ProtoBuf.ProtoWriter.WriteBoolean(canUseFacebookInvitableApi, b);
		float postScoreTimeBuffer = a.postScoreTimeBuffer;
		// Floats use the Fixed32 wire type: four bytes for the value after the header. For field
		// 26 the tag is (26<<3)|5 = 213, written as the two bytes D5 01.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(postScoreTimeBuffer, b);
		string costToRetryScript = a.costToRetryScript;
		bool flag19 = costToRetryScript != null;
		if (flag19)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(costToRetryScript, b);
		}
		string explorationCostScript = a.explorationCostScript;
		bool flag20 = explorationCostScript != null;
		if (flag20)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(explorationCostScript, b);
		}
		string instantShipCostScript = a.instantShipCostScript;
		bool flag21 = instantShipCostScript != null;
		if (flag21)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(instantShipCostScript, b);
		}
		// Field numbers continue without gaps, so a new member would normally take field 83 and
		// come after the last write, keeping the ascending order.
		int maxEntryToDisplayInChat = a.maxEntryToDisplayInChat;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(maxEntryToDisplayInChat, b);
		int notificationRefreshDelay = a.notificationRefreshDelay;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(notificationRefreshDelay, b);
		float legionDamageDamper = a.legionDamageDamper;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(legionDamageDamper, b);
		float legionAttackDamper = a.legionAttackDamper;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(legionAttackDamper, b);
		float ultimateReceiveDamageFactor = a.ultimateReceiveDamageFactor;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(ultimateReceiveDamageFactor, b);
		float ultimateInflictDamageFactor = a.ultimateInflictDamageFactor;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(ultimateInflictDamageFactor, b);
		float ultimateLegionDampFactor = a.ultimateLegionDampFactor;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(ultimateLegionDampFactor, b);
		float ultimatePvPFactor = a.ultimatePvPFactor;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(ultimatePvPFactor, b);
		float ultimateAutoRefillFactor = a.ultimateAutoRefillFactor;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(ultimateAutoRefillFactor, b);
		float battleGoldRatio = a.battleGoldRatio;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(battleGoldRatio, b);
		float battleXpRatio = a.battleXpRatio;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(battleXpRatio, b);
		float fuseXpRatio = a.fuseXpRatio;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(fuseXpRatio, b);
		float timeBetweenPatchCheck = a.timeBetweenPatchCheck;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(timeBetweenPatchCheck, b);
		// No null check comes before this nested value, unlike fields 71 and 74, so field 43 is
		// written on every call.
		FloatInterval ultimateRandomFactor = a.ultimateRandomFactor;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.String, b);
		// StartSubItem receives null instead of the value, so no instance is handed to the writer
		// for nesting tracking. The frame is still opened and closed the same way as for the other
		// nested objects.
		global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
		ProtobufSerializer.WriteFloatInterval(ultimateRandomFactor, b);
		global::ProtoBuf.ProtoWriter.EndSubItem(token6, b);
		float fuseGoldCostRatio = a.fuseGoldCostRatio;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(fuseGoldCostRatio, b);
		float identityRetrieverUpdateDelay = a.identityRetrieverUpdateDelay;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(45, global::ProtoBuf.WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(identityRetrieverUpdateDelay, b);
		float identityRetrieverDeleteDelay = a.identityRetrieverDeleteDelay;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(46, global::ProtoBuf.WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(identityRetrieverDeleteDelay, b);
		// This value is written as a Variant int between two Fixed32 floats. Each member's wire
		// type follows its C# type, not its position in the list.
		int identityRetrieverMaxEntry = a.identityRetrieverMaxEntry;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(47, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(identityRetrieverMaxEntry, b);
		string computeFuseGainScript = a.computeFuseGainScript;
		bool flag22 = computeFuseGainScript != null;
		if (flag22)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(48, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(computeFuseGainScript, b);
		}
		// This float and the ad-related settings up to field 58 are written unconditionally, so
		// their defaults (0 and false) are still present on the wire.
		float confirmationTimeForGems = a.confirmationTimeForGems;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(49, global::ProtoBuf.WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(confirmationTimeForGems, b);
		int maxInterstitialByDay = a.maxInterstitialByDay;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(50, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(maxInterstitialByDay, b);
		float minDelayBetweenInterstitial = a.minDelayBetweenInterstitial;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(51, global::ProtoBuf.WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(minDelayBetweenInterstitial, b);
		int playTimeBeforeFirstInterstitial = a.playTimeBeforeFirstInterstitial;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(52, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(playTimeBeforeFirstInterstitial, b);
		string isAdvertisingForUserScript = a.isAdvertisingForUserScript;
		bool flag23 = isAdvertisingForUserScript != null;
		if (flag23)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(53, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(isAdvertisingForUserScript, b);
		}
		bool isAdvertisingEnable = a.isAdvertisingEnable;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(54, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteBoolean(isAdvertisingEnable, b);
		int maxRewardedVideoByDay = a.maxRewardedVideoByDay;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(55, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(maxRewardedVideoByDay, b);
		float minDelayBetweenRewardedVideo = a.minDelayBetweenRewardedVideo;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(56, global::ProtoBuf.WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(minDelayBetweenRewardedVideo, b);
		int playTimeBeforeFirstRewardedVideo = a.playTimeBeforeFirstRewardedVideo;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(57, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(playTimeBeforeFirstRewardedVideo, b);
		bool isRewardedVideoEnable = a.isRewardedVideoEnable;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(58, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteBoolean(isRewardedVideoEnable, b);
		string endSessionScript = a.endSessionScript;
		bool flag24 = endSessionScript != null;
		if (flag24)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(59, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(endSessionScript, b);
		}
		// Both int and bool fields share the Variant wire type. The reader tells them apart only
		// by field number, here 60 for the int and 61 to 63 for the bools.
		int quickBuildUnlockLevel = a.quickBuildUnlockLevel;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(60, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(quickBuildUnlockLevel, b);
		bool fixTimeSwitch = a.fixTimeSwitch;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(61, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteBoolean(fixTimeSwitch, b);
		bool resetOnlySensitiveTimerIfClockChanged = a.resetOnlySensitiveTimerIfClockChanged;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(62, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteBoolean(resetOnlySensitiveTimerIfClockChanged, b);
		bool resetNoneSensitiveTimerIfClockChanged = a.resetNoneSensitiveTimerIfClockChanged;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(63, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteBoolean(resetNoneSensitiveTimerIfClockChanged, b);
		// The two script strings in fields 64 and 65 follow the same null-skip rule as the earlier
		// scripts.
		string unbiasedNowScript = a.unbiasedNowScript;
		bool flag25 = unbiasedNowScript != null;
		if (flag25)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(64, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(unbiasedNowScript, b);
		}
		string costToSpeedUpScript = a.costToSpeedUpScript;
		bool flag26 = costToSpeedUpScript != null;
		if (flag26)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(65, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(costToSpeedUpScript, b);
		}
		// Field 66 is a separate Fixed32 float from field 39, so each of the two ratios
		// round-trips independently.
		float arenaBattleGoldRatio = a.arenaBattleGoldRatio;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(66, global::ProtoBuf.WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(arenaBattleGoldRatio, b);
		string getCostToFeedScript = a.getCostToFeedScript;
		bool flag27 = getCostToFeedScript != null;
		if (flag27)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(67, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(getCostToFeedScript, b);
		}
		string getXpGainToFeedScript = a.getXpGainToFeedScript;
		bool flag28 = getXpGainToFeedScript != null;
		if (flag28)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(68, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(getXpGainToFeedScript, b);
		}
		string initListOfMercenariesScript = a.initListOfMercenariesScript;
		bool flag29 = initListOfMercenariesScript != null;
		if (flag29)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(69, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(initListOfMercenariesScript, b);
		}
		string getCostOfMercenaryScript = a.getCostOfMercenaryScript;
		bool flag30 = getCostOfMercenaryScript != null;
		if (flag30)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(70, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(getCostOfMercenaryScript, b);
		}
		// This nested object is written only when non-null. When it is null, field 71 is absent
		// and the reader keeps whatever value it starts with.
		TimeLength boatToCollectTime = a.boatToCollectTime;
		bool flag31 = boatToCollectTime != null;
		if (flag31)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(71, global::ProtoBuf.WireType.String, b);
			// Unlike field 43, the instance itself is passed to StartSubItem. The frame is then
			// filled by WriteTimeLength and closed with token7.
			global::ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoWriter.StartSubItem(boatToCollectTime, b);
			ProtobufSerializer.WriteTimeLength(boatToCollectTime, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token7, b);
		}
		// This ratio is written even when field 71 was skipped, so fields 71 and 72 do not depend
		// on each other on the wire.
		float boatToCollectRatio = a.boatToCollectRatio;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(72, global::ProtoBuf.WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(boatToCollectRatio, b);
		int energyPerFBRequest = a.energyPerFBRequest;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(73, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(energyPerFBRequest, b);
		// Field 74 is framed like the other nested objects, but its contents come from
		// WriteRewardData.
		RewardData citizenArrestReward = a.citizenArrestReward;
		bool flag32 = citizenArrestReward != null;
		if (flag32)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(74, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token8 = global::ProtoBuf.ProtoWriter.StartSubItem(citizenArrestReward, b);
			ProtobufSerializer.WriteRewardData(citizenArrestReward, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token8, b);
		}
		// This float takes Fixed32 field 75. Its two-byte tag is (75<<3)|5 = 605, written as DD
		// 04.
		float globalBattleDammageDamper = a.globalBattleDammageDamper;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(75, global::ProtoBuf.WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(globalBattleDammageDamper, b);
		string teamRecoveryScript = a.teamRecoveryScript;
		bool flag33 = teamRecoveryScript != null;
		if (flag33)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(76, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(teamRecoveryScript, b);
		}
		string goldToCollectPerUnitScript = a.goldToCollectPerUnitScript;
		bool flag34 = goldToCollectPerUnitScript != null;
		if (flag34)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(77, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(goldToCollectPerUnitScript, b);
		}
		string xpGainPerUnitEvolutionWindowScript = a.xpGainPerUnitEvolutionWindowScript;
		bool flag35 = xpGainPerUnitEvolutionWindowScript != null;
		if (flag35)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(78, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(xpGainPerUnitEvolutionWindowScript, b);
		}
		// Field 79 keeps its own number between the script fields 78 and 80. Moving it would
		// change the tag a reader expects.
		float cooldDownSpeedRate = a.cooldDownSpeedRate;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(79, global::ProtoBuf.WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(cooldDownSpeedRate, b);
		string autoAdjustDifficultyScript = a.autoAdjustDifficultyScript;
		bool flag36 = autoAdjustDifficultyScript != null;
		if (flag36)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(80, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(autoAdjustDifficultyScript, b);
		}
		// The local copies the member as is, then writes it as Fixed32 field 81.
		float RewardedVideosTimeInterval = a.RewardedVideosTimeInterval;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(81, global::ProtoBuf.WireType.Fixed32, b);
		global::ProtoBuf.ProtoWriter.WriteSingle(RewardedVideosTimeInterval, b);
		// This value is read from the member named RewardedVideosPerInterval and written last, as
		// Variant field 82. The tag is (82<<3)|0 = 656, two bytes, and the method returns right
		// after without writing any end marker for the message.
		int rewardedVideosPerInterval = a.RewardedVideosPerInterval;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(82, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(rewardedVideosPerInterval, b);
	}
}
