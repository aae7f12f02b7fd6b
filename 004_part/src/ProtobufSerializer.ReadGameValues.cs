/*
 * Builds a TheWallData.Data.GameValues from a protobuf-net reader by looping over field headers
 * and dispatching on each field number to fill the matching member. Scalar fields are read
 * directly, and string fields only overwrite the member when a value is returned. Repeated message
 * fields (8, 9, 10, 12, 24) are collected into lists through the per-type readers, with each item
 * wrapped in a StartSubItem/EndSubItem pair. Single nested messages (43, 71, 74) are merged into
 * the current value through ReadFloatInterval, ReadTimeLength and ReadRewardData. A
 * caller-supplied instance is merged into, while null makes the method create one on demand.
 */
using System.Collections.Generic;
using TheWallData.Data;
using ProtoBuf;
using ProtoBuf.Meta;
using GameScripts;


public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Merges the message at the reader's current position into x and returns it, or returns a new
	/// instance when x is null; the result is never null.
	/// </summary>
	private static TheWallData.Data.GameValues ReadGameValues(TheWallData.Data.GameValues x, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which ends
		// the loop; each pass handles exactly one field.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// The instance is created lazily inside the loop so it exists before any field is
			// assigned, and NoteObject registers it with the reader before nested items are read.
			if (x == null)
			{
				TheWallData.Data.GameValues gameValues = new TheWallData.Data.GameValues();
				ProtoReader.NoteObject(gameValues, source);
				x = gameValues;
			}
			// One local is shared by every string case, so each case must read into it before
			// testing it.
			string text;
			switch (num)
			{
			case 1:
				x.secondForFreeEnergy = source.ReadInt32();
				break;
			case 2:
				x.secondForFreePvPEnergy = source.ReadInt32();
				break;
			case 3:
				x.initGems = source.ReadInt32();
				break;
			case 4:
				x.initCoins = source.ReadInt32();
				break;
			case 5:
				x.initMaxCoins = source.ReadInt32();
				break;
			case 6:
				x.initMaxEnergy = source.ReadInt32();
				break;
			case 7:
				x.initMaxPvPEnergy = source.ReadInt32();
				break;
			case 8:
			{
				// The existing list is reused, so repeated items are appended rather than
				// replacing earlier ones: if initLegion already holds 2 entries and the stream
				// carries 3 field-8 items, the list ends with 5.
				List<LegionModelData> legions = x.initLegion;
				bool created = legions == null;
				if (created)
				{
					legions = new List<LegionModelData>();
				}
				// The field number is kept because repeated messages arrive as consecutive headers
				// with the same number. TryReadFieldHeader consumes the next header only when it
				// matches. Otherwise it leaves the header for the outer ReadFieldHeader.
				int fieldNumber = source.FieldNumber;
				do
				{
					// Each list element is a length-delimited sub-message, so the reader is
					// bounded to it before the element reader runs.
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing null makes the shared battle-unit reader create a fresh object for
					// every element. The cast throws InvalidCastException if the returned object
					// is not a LegionModelData.
					LegionModelData legion = (LegionModelData)ReadBattleUnitModelData(null, source);
					// EndSubItem must receive the token from the matching StartSubItem; this
					// closes the bounded region so the next header is read from the parent
					// message.
					ProtoReader.EndSubItem(token, source);
					legions.Add(legion);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				// The field is assigned only for a newly created list; an existing list was
				// already filled in place.
				if (created)
				{
					x.initLegion = legions;
				}
				break;
			}
			case 9:
			{
				// Same append-and-assign pattern as field 8, with each element cast to
				// BeastModelData.
				List<BeastModelData> beasts = x.initBeast;
				bool created = beasts == null;
				if (created)
				{
					beasts = new List<BeastModelData>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					BeastModelData beast = (BeastModelData)ReadBattleUnitModelData(null, source);
					ProtoReader.EndSubItem(token, source);
					beasts.Add(beast);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				if (created)
				{
					x.initBeast = beasts;
				}
				break;
			}
			case 10:
			{
				// Same pattern as field 8, with each element cast to HeroModelData.
				List<HeroModelData> heroes = x.initHero;
				bool created = heroes == null;
				if (created)
				{
					heroes = new List<HeroModelData>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					HeroModelData hero = (HeroModelData)ReadBattleUnitModelData(null, source);
					ProtoReader.EndSubItem(token, source);
					heroes.Add(hero);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				if (created)
				{
					x.initHero = heroes;
				}
				break;
			}
			case 11:
				// A null result leaves any earlier value of generateRandomSkillScript untouched;
				// the same guard is used for every string field below.
				text = source.ReadString();
				if (text != null)
				{
					x.generateRandomSkillScript = text;
				}
				break;
			case 12:
			{
				// Save-frequency items come from ReadOnlineSaveFrequencyData, so no cast is
				// needed, unlike the battle-unit lists.
				List<OnlineSaveFrequencyData> frequencies = x.allOnlineSaveFrequency;
				bool created = frequencies == null;
				if (created)
				{
					frequencies = new List<OnlineSaveFrequencyData>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					OnlineSaveFrequencyData frequency = ReadOnlineSaveFrequencyData(null, source);
					ProtoReader.EndSubItem(token, source);
					frequencies.Add(frequency);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				if (created)
				{
					x.allOnlineSaveFrequency = frequencies;
				}
				break;
			}
			case 13:
				text = source.ReadString();
				if (text != null)
				{
					x.boatLoadingFailSafeScript = text;
				}
				break;
			case 14:
				text = source.ReadString();
				if (text != null)
				{
					x.boatLoadingFailSafeEndScript = text;
				}
				break;
			case 15:
				text = source.ReadString();
				if (text != null)
				{
					x.factoryLoadFailSafeScript = text;
				}
				break;
			case 16:
				text = source.ReadString();
				if (text != null)
				{
					x.factoryLoadFailSafeEndScript = text;
				}
				break;
			case 17:
				text = source.ReadString();
				if (text != null)
				{
					x.mapLoadFailSafeScript = text;
				}
				break;
			case 18:
				text = source.ReadString();
				if (text != null)
				{
					x.mapLoadFailSafeEndScript = text;
				}
				break;
			case 19:
				text = source.ReadString();
				if (text != null)
				{
					x.townLoadFailSafeScript = text;
				}
				break;
			case 20:
				text = source.ReadString();
				if (text != null)
				{
					x.townLoadFailSafeEndScript = text;
				}
				break;
			case 21:
				text = source.ReadString();
				if (text != null)
				{
					x.playerSaveFailSafeScript = text;
				}
				break;
			case 22:
				text = source.ReadString();
				if (text != null)
				{
					x.playerSaveFailSafeEndScript = text;
				}
				break;
			case 23:
				text = source.ReadString();
				if (text != null)
				{
					x.startSessionScript = text;
				}
				break;
			case 24:
			{
				// Bundles are appended to any existing allInAppBundle list in the same way as the
				// other repeated fields.
				List<InAppBundleData> bundles = x.allInAppBundle;
				bool created = bundles == null;
				if (created)
				{
					bundles = new List<InAppBundleData>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					InAppBundleData bundle = ReadInAppBundleData(null, source);
					ProtoReader.EndSubItem(token, source);
					bundles.Add(bundle);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				if (created)
				{
					x.allInAppBundle = bundles;
				}
				break;
			}
			case 25:
				// Booleans are read with ReadBoolean and floats with ReadSingle, so each case's
				// reader must match the wire type the writer used for that field number.
				x.canUseFacebookInvitableApi = source.ReadBoolean();
				break;
			case 26:
				x.postScoreTimeBuffer = source.ReadSingle();
				break;
			case 27:
				text = source.ReadString();
				if (text != null)
				{
					x.costToRetryScript = text;
				}
				break;
			case 28:
				text = source.ReadString();
				if (text != null)
				{
					x.explorationCostScript = text;
				}
				break;
			case 29:
				text = source.ReadString();
				if (text != null)
				{
					x.instantShipCostScript = text;
				}
				break;
			case 30:
				x.maxEntryToDisplayInChat = source.ReadInt32();
				break;
			case 31:
				x.notificationRefreshDelay = source.ReadInt32();
				break;
			case 32:
				x.legionDamageDamper = source.ReadSingle();
				break;
			case 33:
				x.legionAttackDamper = source.ReadSingle();
				break;
			case 34:
				x.ultimateReceiveDamageFactor = source.ReadSingle();
				break;
			case 35:
				x.ultimateInflictDamageFactor = source.ReadSingle();
				break;
			case 36:
				x.ultimateLegionDampFactor = source.ReadSingle();
				break;
			case 37:
				x.ultimatePvPFactor = source.ReadSingle();
				break;
			case 38:
				x.ultimateAutoRefillFactor = source.ReadSingle();
				break;
			case 39:
				x.battleGoldRatio = source.ReadSingle();
				break;
			case 40:
				x.battleXpRatio = source.ReadSingle();
				break;
			case 41:
				x.fuseXpRatio = source.ReadSingle();
				break;
			case 42:
				x.timeBetweenPatchCheck = source.ReadSingle();
				break;
			case 43:
			{
				// The current interval is handed to ReadFloatInterval so its data can be merged
				// with the incoming sub-message. The result is assigned unconditionally, unlike
				// fields 71 and 74, which keep the old value when their reader returns null.
				TheWallData.Data.FloatInterval ultimateRandomFactor = x.ultimateRandomFactor;
				SubItemToken token = ProtoReader.StartSubItem(source);
				TheWallData.Data.FloatInterval floatInterval = ProtobufSerializer.ReadFloatInterval(ultimateRandomFactor, source);
				ProtoReader.EndSubItem(token, source);
				x.ultimateRandomFactor = floatInterval;
				break;
			}
			case 44:
				x.fuseGoldCostRatio = source.ReadSingle();
				break;
			case 45:
				x.identityRetrieverUpdateDelay = source.ReadSingle();
				break;
			case 46:
				x.identityRetrieverDeleteDelay = source.ReadSingle();
				break;
			case 47:
				x.identityRetrieverMaxEntry = source.ReadInt32();
				break;
			case 48:
				text = source.ReadString();
				if (text != null)
				{
					x.computeFuseGainScript = text;
				}
				break;
			case 49:
				x.confirmationTimeForGems = source.ReadSingle();
				break;
			case 50:
				x.maxInterstitialByDay = source.ReadInt32();
				break;
			case 51:
				x.minDelayBetweenInterstitial = source.ReadSingle();
				break;
			case 52:
				x.playTimeBeforeFirstInterstitial = source.ReadInt32();
				break;
			case 53:
				text = source.ReadString();
				if (text != null)
				{
					x.isAdvertisingForUserScript = text;
				}
				break;
			case 54:
				x.isAdvertisingEnable = source.ReadBoolean();
				break;
			case 55:
				x.maxRewardedVideoByDay = source.ReadInt32();
				break;
			case 56:
				x.minDelayBetweenRewardedVideo = source.ReadSingle();
				break;
			case 57:
				x.playTimeBeforeFirstRewardedVideo = source.ReadInt32();
				break;
			case 58:
				x.isRewardedVideoEnable = source.ReadBoolean();
				break;
			case 59:
				text = source.ReadString();
				if (text != null)
				{
					x.endSessionScript = text;
				}
				break;
			case 60:
				x.quickBuildUnlockLevel = source.ReadInt32();
				break;
			case 61:
				x.fixTimeSwitch = source.ReadBoolean();
				break;
			case 62:
				x.resetOnlySensitiveTimerIfClockChanged = source.ReadBoolean();
				break;
			case 63:
				x.resetNoneSensitiveTimerIfClockChanged = source.ReadBoolean();
				break;
			case 64:
				text = source.ReadString();
				if (text != null)
				{
					x.unbiasedNowScript = text;
				}
				break;
			case 65:
				text = source.ReadString();
				if (text != null)
				{
					x.costToSpeedUpScript = text;
				}
				break;
			case 66:
				x.arenaBattleGoldRatio = source.ReadSingle();
				break;
			case 67:
				text = source.ReadString();
				if (text != null)
				{
					x.getCostToFeedScript = text;
				}
				break;
			case 68:
				text = source.ReadString();
				if (text != null)
				{
					x.getXpGainToFeedScript = text;
				}
				break;
			case 69:
				text = source.ReadString();
				if (text != null)
				{
					x.initListOfMercenariesScript = text;
				}
				break;
			case 70:
				text = source.ReadString();
				if (text != null)
				{
					x.getCostOfMercenaryScript = text;
				}
				break;
			case 71:
			{
				// Passing the existing TimeLength lets the nested reader merge into it instead of
				// discarding it.
				TheWallData.Data.TimeLength boatToCollectTime = x.boatToCollectTime;
				SubItemToken token = ProtoReader.StartSubItem(source);
				TheWallData.Data.TimeLength timeLength = ProtobufSerializer.ReadTimeLength(boatToCollectTime, source);
				ProtoReader.EndSubItem(token, source);
				// A null TimeLength from the nested reader does not clear boatToCollectTime.
				if (timeLength != null)
				{
					x.boatToCollectTime = timeLength;
				}
				break;
			}
			case 72:
				x.boatToCollectRatio = source.ReadSingle();
				break;
			case 73:
				x.energyPerFBRequest = source.ReadInt32();
				break;
			case 74:
			{
				// RewardData follows the same merge-then-assign-if-non-null rule as field 71.
				TheWallData.Data.RewardData citizenArrestReward = x.citizenArrestReward;
				SubItemToken token = ProtoReader.StartSubItem(source);
				TheWallData.Data.RewardData rewardData = ProtobufSerializer.ReadRewardData(citizenArrestReward, source);
				ProtoReader.EndSubItem(token, source);
				if (rewardData != null)
				{
					x.citizenArrestReward = rewardData;
				}
				break;
			}
			case 75:
				x.globalBattleDammageDamper = source.ReadSingle();
				break;
			case 76:
				text = source.ReadString();
				if (text != null)
				{
					x.teamRecoveryScript = text;
				}
				break;
			case 77:
				text = source.ReadString();
				if (text != null)
				{
					x.goldToCollectPerUnitScript = text;
				}
				break;
			case 78:
				text = source.ReadString();
				if (text != null)
				{
					x.xpGainPerUnitEvolutionWindowScript = text;
				}
				break;
			case 79:
				x.cooldDownSpeedRate = source.ReadSingle();
				break;
			case 80:
				text = source.ReadString();
				if (text != null)
				{
					x.autoAdjustDifficultyScript = text;
				}
				break;
			case 81:
				// Fields 81 and 82 are the highest numbers handled; any larger number falls
				// through to the default case.
				x.RewardedVideosTimeInterval = source.ReadSingle();
				break;
			case 82:
				x.RewardedVideosPerInterval = source.ReadInt32();
				break;
			// Unrecognised field numbers are skipped by wire type, so data carrying extra fields
			// still loads and only the known members are set.
			default:
				source.SkipField();
				break;
			}
		}
		// An empty message, or a stream holding only unknown fields, never enters the creation
		// branch inside the loop. This makes sure a default-constructed GameValues is still
		// returned and registered.
		if (x == null)
		{
			TheWallData.Data.GameValues gameValues = new TheWallData.Data.GameValues();
			ProtoReader.NoteObject(gameValues, source);
			x = gameValues;
		}
		// The returned reference is the caller's own instance when one was passed in, so callers
		// can ignore the return value only in that case.
		return x;
	}
}
