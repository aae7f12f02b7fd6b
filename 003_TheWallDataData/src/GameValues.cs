/*
 * Holds protobuf-serializable game configuration: one large record of tuning numbers and script
 * strings, a set that groups several such records, and small value types (int and float intervals,
 * a six-step decay table, an XP threshold and a four-byte colour). Each small type converts to and
 * from a semicolon-separated text form through its ToString and Parse pair, so Parse must accept
 * whatever ToString writes. On the wire every serialized member is identified by its ProtoMember
 * number rather than its name or position, so renumbering a member stops older serialized data
 * from loading into it. DecayData builds its lookup list only inside Parse, so GetDecayForDistance
 * rebuilds it from its own text before each lookup.
 */
namespace TheWallData.Data
{
    using System.Collections.Generic;
    using ProtoBuf;
    using System.Globalization;
    using GameScripts;
    using UnityEngine;

    /// <summary>
    /// Tuning record; its ProtoMember tags cover 1 to 82 with each number used once, so a new
    /// member needs 83 or higher to avoid clashing with an existing one.
    /// </summary>
    [ProtoContract]
    public class GameValues : SolvaRexData.GameData
    {
        [ProtoMember(1)]
        public int secondForFreeEnergy { get; set; }

        [ProtoMember(2)]
        public int secondForFreePvPEnergy { get; set; }

        [ProtoMember(3)]
        public int initGems { get; set; }
        
        [ProtoMember(4)]
        public int initCoins { get; set; }

        [ProtoMember(5)]
        public int initMaxCoins { get; set; }

        [ProtoMember(6)]
        public int initMaxEnergy { get; set; }

        [ProtoMember(7)]
        public int initMaxPvPEnergy { get; set; }
        
        [ProtoMember(8)]
        public List<LegionModelData> initLegion { get; set; }

        [ProtoMember(9)]
        public List<BeastModelData> initBeast { get; set; }

        [ProtoMember(10)]
        public List<HeroModelData> initHero { get; set; }

        [ProtoMember(11)]
        public string generateRandomSkillScript { get; set; }

        [ProtoMember(12)]
        public List<OnlineSaveFrequencyData> allOnlineSaveFrequency { get; set; }

        [ProtoMember(13)]
        public string boatLoadingFailSafeScript { get; set; }
        [ProtoMember(14)]
        public string boatLoadingFailSafeEndScript { get; set; }
        [ProtoMember(15)]
        public string factoryLoadFailSafeScript { get; set; }
        [ProtoMember(16)]
        public string factoryLoadFailSafeEndScript { get; set; }
        [ProtoMember(17)]
        public string mapLoadFailSafeScript { get; set; }
        [ProtoMember(18)]
        public string mapLoadFailSafeEndScript { get; set; }
        [ProtoMember(19)]
        public string townLoadFailSafeScript { get; set; }
        [ProtoMember(20)]
        public string townLoadFailSafeEndScript { get; set; }
        [ProtoMember(21)]
        public string playerSaveFailSafeScript { get; set; }
        [ProtoMember(22)]
        public string playerSaveFailSafeEndScript { get; set; }
        [ProtoMember(23)]
        public string startSessionScript { get; set; }
        /// <summary>
        /// Tag 59 sits here beside the other session script even though its number is out of
        /// sequence; only the number matters for serialization.
        /// </summary>
        [ProtoMember(59)]
        public string endSessionScript { get; set; }

        [ProtoMember(24)]
        public List<InAppBundleData> allInAppBundle { get; set; }

        [ProtoMember(25)]
        public bool canUseFacebookInvitableApi { get; set; }

        [ProtoMember(26)]
        public float postScoreTimeBuffer { get; set; }

        [ProtoMember(27)]
        public string costToRetryScript { get; set; }

        [ProtoMember(28)]
        public string explorationCostScript { get; set; }

        [ProtoMember(29)]
        public string instantShipCostScript { get; set; }

        [ProtoMember(30)]
        public int maxEntryToDisplayInChat { get; set; }

        [ProtoMember(31)]
        public int notificationRefreshDelay { get; set; }

        [ProtoMember(32)]
        public float legionDamageDamper { get; set; }

        [ProtoMember(33)]
        public float legionAttackDamper { get; set; }

        [ProtoMember(34)]
        public float ultimateReceiveDamageFactor { get; set; }

        [ProtoMember(35)]
        public float ultimateInflictDamageFactor { get; set; }

        [ProtoMember(36)]
        public float ultimateLegionDampFactor { get; set; }

        [ProtoMember(37)]
        public float ultimatePvPFactor { get; set; }

        [ProtoMember(38)]
        public float ultimateAutoRefillFactor { get; set; }

        [ProtoMember(39)]
        public float battleGoldRatio { get; set; }

        /// <summary>
        /// Tag 66 is placed next to battleGoldRatio for reading order; like tag 59, its position in
        /// the class has no effect on serialization.
        /// </summary>
        [ProtoMember(66)]
        public float arenaBattleGoldRatio { get; set; }

        [ProtoMember(40)]
        public float battleXpRatio { get; set; }

        [ProtoMember(41)]
        public float fuseXpRatio { get; set; }

        [ProtoMember(42)]
        public float timeBetweenPatchCheck { get; set; }

        /// <summary>
        /// Stored as a nested FloatInterval message with its own min and max members.
        /// </summary>
        [ProtoMember(43)]
        public FloatInterval ultimateRandomFactor { get; set; }

        [ProtoMember(44)]
        public float fuseGoldCostRatio { get; set; }

        [ProtoMember(45)]
        public float identityRetrieverUpdateDelay { get; set; }

        [ProtoMember(46)]
        public float identityRetrieverDeleteDelay { get; set; }

        [ProtoMember(47)]
        public int identityRetrieverMaxEntry { get; set; }

        [ProtoMember(48)]
        public string computeFuseGainScript { get; set; }

        [ProtoMember(49)]
        public float confirmationTimeForGems { get; set; }

        [ProtoMember(50)]
        public int maxInterstitialByDay { get; set; }

        [ProtoMember(51)]
        public float minDelayBetweenInterstitial { get; set; }

        [ProtoMember(52)]
        public int playTimeBeforeFirstInterstitial { get; set; }

        [ProtoMember(53)]
        public string isAdvertisingForUserScript { get; set; }

        [ProtoMember(54)]
        public bool isAdvertisingEnable { get; set; }

        [ProtoMember(55)]
        public int maxRewardedVideoByDay { get; set; }

        [ProtoMember(56)]
        public float minDelayBetweenRewardedVideo { get; set; }

        [ProtoMember(57)]
        public int playTimeBeforeFirstRewardedVideo { get; set; }

        [ProtoMember(58)]
        public bool isRewardedVideoEnable { get; set; }

        [ProtoMember(60)]
        public int quickBuildUnlockLevel { get; set; }

        [ProtoMember(61)]
        public bool fixTimeSwitch { get; set; }

        [ProtoMember(62)]
        public bool resetOnlySensitiveTimerIfClockChanged { get; set; }

        [ProtoMember(63)]
        public bool resetNoneSensitiveTimerIfClockChanged { get; set; }

        [ProtoMember(64)]
        public string unbiasedNowScript { get; set; }

		[ProtoMember(65)]
		public string costToSpeedUpScript { get; set; }

        [ProtoMember(67)]
        public string getCostToFeedScript { get; set; }

        [ProtoMember(68)]
        public string getXpGainToFeedScript { get; set; }

		[ProtoMember(69)]
		public string initListOfMercenariesScript { get; set; }

		[ProtoMember(70)]
		public string getCostOfMercenaryScript { get; set; }

		[ProtoMember(71)]
		public TimeLength boatToCollectTime { get; set; }

		[ProtoMember(72)]
		public float boatToCollectRatio { get; set; }

        [ProtoMember(73)]
        public int energyPerFBRequest { get; set; }

        [ProtoMember(74)]
        public RewardData citizenArrestReward { get; set; }

        [ProtoMember(75)]
        public float globalBattleDammageDamper { get; set; }

        [ProtoMember(76)]
        public string teamRecoveryScript { get; set; }

        [ProtoMember(77)]
        public string goldToCollectPerUnitScript { get; set; }

        [ProtoMember(78)]
        public string xpGainPerUnitEvolutionWindowScript { get; set; }

        [ProtoMember(79)]
        public float cooldDownSpeedRate { get; set; }

        [ProtoMember(80)]
        public string autoAdjustDifficultyScript { get; set; }

        [ProtoMember(81)]
        public float RewardedVideosTimeInterval { get; set; }

        [ProtoMember(82)]
        public int RewardedVideosPerInterval { get; set; }

    }

    /// <summary>
    /// Uses a public field rather than a property; it is still serialized through its ProtoMember
    /// tag.
    /// </summary>
    [ProtoContract]
    public class GameValuesSet : SolvaRexData.GameData
    {
        [ProtoMember(1)]
        public List<GameValues> groupValue;
    }

    [ProtoContract]
    public class GemPackData
    {
    }

    /// <summary>
    /// Integer range whose min and max serialize as tags 1 and 2 and whose text form is "min;max".
    /// </summary>
    [ProtoContract]
    public struct IntInterval
    {
        [ProtoMember(1)]
        public int min;

        [ProtoMember(2)]
        public int max;

        public override string ToString()
        {
            // Example: min 3 and max 7 give "3;7", which Parse reads back unchanged.
            return min + ";" + max;
        }

        public void Parse(string str)
        {
            // Only the first two segments are read, so "3;7;9" ignores the 9; a string without ';'
            // throws IndexOutOfRangeException on a[1], and a non-numeric segment makes int.Parse
            // throw FormatException.
            string[] a = str.Split(";".ToCharArray());
            min = int.Parse(a[0]);
            max = int.Parse(a[1]);
        }

        public int GetInterpolatedValue(float percentage, ValueInterpolation interpolation)
        {
            // Same as the three-argument overload with a multiplier of 1.
            return GetInterpolatedValue(percentage,interpolation,1);
        }
        public int GetInterpolatedValue(float percentage, ValueInterpolation interpolation, float iv)
        {
            // The interpolation argument is not used here; the result is a linear blend scaled by
            // iv and then truncated toward zero. Example: min 10, max 20, percentage 0.33, iv 1
            // gives 13.3, returned as 13. A percentage outside 0..1 extrapolates past the range.
            return (int)(((max - min) * percentage + min) * iv);
        }

        public int GetRandomValueInsideInterval()
        {
            // Unity's integer Random.Range excludes its upper bound, so results run from min to
            // max - 1; when min equals max it returns min.
            return UnityEngine.Random.Range(min,max);
        }
    }

    /// <summary>
    /// Float range serialized like IntInterval, with text that always uses invariant-culture
    /// numbers.
    /// </summary>
    [ProtoContract]
    public struct FloatInterval
    {
        [ProtoMember(1)]
        public float min;

        [ProtoMember(2)]
        public float max;

        public override string ToString()
        {
            // Invariant culture keeps '.' as the decimal point on every device locale, so the text
            // parses the same everywhere.
            return min.ToString(CultureInfo.InvariantCulture) + ";" + max.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Needs at least two ';'-separated parts and must match the invariant format ToString
        /// writes.
        /// </summary>
        public void Parse(string str)
        {
            string[] a = str.Split(";".ToCharArray());
            min = float.Parse(a[0],CultureInfo.InvariantCulture);
            max = float.Parse(a[1],CultureInfo.InvariantCulture);
        }

        public float GetInterpolatedValue(float percentage, ValueInterpolation interpolation)
        {
            return GetInterpolatedValue(percentage, interpolation, 1);
        }

        /// <summary>
        /// Only LINEAR, EARLY and LATE set a value, and each uses the same linear blend scaled by
        /// iv; any other ValueInterpolation value returns 0. Example: min 1, max 3, percentage 0.5,
        /// iv 2 gives 4.
        /// </summary>
        public float GetInterpolatedValue(float percentage, ValueInterpolation interpolation, float iv)
        {
         
            float value = 0;
            
            if (interpolation == ValueInterpolation.LINEAR)
            {
                
                value = ((max - min) * percentage + min) * iv;
            }
            if (interpolation == ValueInterpolation.EARLY)
            {
                value = ((max - min) * percentage + min) * iv;
            }
            if (interpolation == ValueInterpolation.LATE)
            {
                value = ((max - min) * percentage + min) * iv;
            }
            return value;
        }

    }

    /// <summary>
    /// Six decay factors indexed by distance; d0 applies at distance 0 and d5 at distance 5 or
    /// more.
    /// </summary>
    [ProtoContract]
    public struct DecayData
    {
        [ProtoMember(1)]
        public float d0;

        [ProtoMember(2)]
        public float d1;

        [ProtoMember(3)]
        public float d2;

        [ProtoMember(4)]
        public float d3;

        [ProtoMember(5)]
        public float d4;

        [ProtoMember(6)]
        public float d5;

        /// <summary>
        /// Not a ProtoMember, so deserialization leaves it unset; only Parse fills it.
        /// </summary>
        List<float> allDecay;

        public override string ToString()
        {
            // Separators are "; " with a space; float.Parse accepts the leading space, so Parse
            // still reads this output.
            return d0.ToString(CultureInfo.InvariantCulture) + "; " + d1.ToString(CultureInfo.InvariantCulture) + "; " + d2.ToString(CultureInfo.InvariantCulture) + "; " + d3.ToString(CultureInfo.InvariantCulture) + "; " + d4.ToString(CultureInfo.InvariantCulture) + "; " + d5.ToString(CultureInfo.InvariantCulture);
        }

        public void Parse(string str)
        {
            // Requires at least six parts, or a[5] throws IndexOutOfRangeException.
            string[] a = str.Split(";".ToCharArray());
            d0 = float.Parse(a[0],CultureInfo.InvariantCulture);
            d1 = float.Parse(a[1], CultureInfo.InvariantCulture);
            d2 = float.Parse(a[2], CultureInfo.InvariantCulture);
            d3 = float.Parse(a[3], CultureInfo.InvariantCulture);
            d4 = float.Parse(a[4], CultureInfo.InvariantCulture);
            d5 = float.Parse(a[5], CultureInfo.InvariantCulture);
            
            // Rebuilt in order d0 to d5 so that a list index equals a distance.
            allDecay = new List<float>();
            allDecay.Add(d0);
            allDecay.Add(d1);
            allDecay.Add(d2);
            allDecay.Add(d3);
            allDecay.Add(d4);
            allDecay.Add(d5);
            
        }

        public bool DecayTableIsNull()
        {
            // An all-zero table counts as not configured.
            if (d0 == 0 && d1 == 0 && d2 == 0&&d3 == 0&&d4 == 0&&d5 == 0)
            {
                return true;
            }
            return false;
        }

        public float GetDecayForDistance(float distance)
        {
            // Round-trips the fields through text to rebuild allDecay, which is unset after
            // deserialization. Because this is a struct, the rebuilt list stays on the copy this
            // method runs on.
            Parse(this.ToString());
            if (DecayTableIsNull())
            {
                // An unconfigured table means no decay, so the factor is 1.
                return 1;
            }
            // The cast truncates the distance: 2.7 reads d2, and any distance of 6 or more falls
            // through to d5.
            if (distance < allDecay.Count) 
            {
                return allDecay[(int)distance];
            }
            else
            {
                return allDecay[allDecay.Count - 1];
            }

        }
    }

    /// <summary>
    /// XP threshold that converts implicitly to and from int, so callers can treat a level entry as
    /// a plain number.
    /// </summary>
    [ProtoContract]
    public class LevelData
    {
        [ProtoMember(1)]
        public int xpRequired
        {
            get;
            set;
        }

        public override string ToString()
        {
            return xpRequired.ToString(CultureInfo.InvariantCulture);
        }

        public void Parse(string str)
        {
            // Reads only the first segment, so both "120" and "120;5" set xpRequired to 120.
            string[] a = str.Split(";".ToCharArray());
            xpRequired = int.Parse(a[0], CultureInfo.InvariantCulture);
        }

        public static implicit operator int(LevelData data)
        {
            // A null LevelData makes this conversion throw NullReferenceException.
            return data.xpRequired;
        }

        public static implicit operator LevelData(int level)
        {
            // Each int-to-LevelData conversion creates a new object.
            LevelData d = new LevelData();
            d.xpRequired = level;
            return d;
        }
    }

    [ProtoContract]
    public struct Color4BData//Poorly named in order not to reinforce unity color4
    {
        [ProtoMember(1)]
        public byte r;
        [ProtoMember(2)]
        public byte g;
        [ProtoMember(3)]
        public byte b;
        [ProtoMember(4)]
        public byte a;

        /// <summary>
        /// Text form is "r; g; b; a", with each channel written as 0 to 255.
        /// </summary>
        public override string ToString()
        {
            return r.ToString(CultureInfo.InvariantCulture) + "; " + g.ToString(CultureInfo.InvariantCulture) + "; " + b.ToString(CultureInfo.InvariantCulture) + "; " + a.ToString(CultureInfo.InvariantCulture);
        }

        public void Parse(string str)
        {
            // Needs four parts; a value outside 0 to 255 makes byte.Parse throw OverflowException,
            // and the space after each ';' is accepted.
            string[] c = str.Split(";".ToCharArray());
            r = byte.Parse(c[0]);
            g = byte.Parse(c[1]);
            b = byte.Parse(c[2]);
            a = byte.Parse(c[3]);
        }
    }
}
