/*
 * Declares data classes for protobuf-net, where each [ProtoMember] number is the field's tag in
 * the serialized message, and the tag, not the property name or declaration order, is what links
 * stored data to a property. Records are connected in two ways: by embedding another object
 * directly, as WheelGiftPoolData does with its gifts and ArenaData does with its leagues, or
 * through SolvaRexData.GameDataReference values, which these classes store but never resolve. Many
 * classes derive from SolvaRexData.GameData, and the unit definitions form a chain from
 * BasicDefinitionData through ArmyUnitDefinitionData to the hero, beast and legion variants. The
 * only logic is the InAppBundleData bundle-id accessor and the BattleDefinitionData methods, which
 * evaluate the hp and action intervals and combine them into a power score.
 */
namespace GameScripts
{
	using ProtoBuf;
	using AssemblyCSharp;
	using TheWallData;
	using TheWallData.Data;

}

namespace GameScripts
{
	using ProtoBuf;
	using AssemblyCSharp;
	using TheWallData;
	using TheWallData.Data;
	[ProtoContract]
	public partial class CurrencyRangeData
	{
		/// <summary>
		/// Only a stored pair: nothing in these classes relates maxValue to gemsConversionRate or
		/// checks that several ranges are sorted or non-overlapping.
		/// </summary>
		[ProtoMember(1)]
		public int maxValue { get; set; }
		[ProtoMember(2)]
		public float gemsConversionRate { get; set; }
	}

}

namespace GameScripts
{
	using ProtoBuf;
	using AssemblyCSharp;
	using TheWallData;
	using TheWallData.Data;
	[ProtoContract]
	public partial class InAppBundleData
	{
		/// <summary>
		/// Tags 1 to 3 tie these properties to existing data, so renaming a property keeps that
		/// data readable, while changing a number does not.
		/// </summary>
		[ProtoMember(1)]
		public string iOSBundleID { get; set; }
		[ProtoMember(2)]
		public string AndroidBundleID { get; set; }
		[ProtoMember(3)]
		public bool isActive { get; set; }

		  /// <summary>
		  /// Has no ProtoMember attribute, so it is never serialized. It returns iOSBundleID on
		  /// every platform and is null whenever that id was never set.
		  /// </summary>
		  public string DefaultBundleID {
			  get { 
			  return iOSBundleID;
			  }
		  }
	}

}

namespace GameScripts
{
	using ProtoBuf;
	using AssemblyCSharp;
	using TheWallData;
	using TheWallData.Data;
	[ProtoContract]
	public partial class WheelGiftData
	{
		[ProtoMember(1)]
		public string interfaceReference { get; set; }
		/// <summary>
		/// Only stores the weight; no code in these classes sums weights or handles zero or
		/// negative values during a draw.
		/// </summary>
		[ProtoMember(2)]
		public int weight { get; set; }
		/// <summary>
		/// The reward is embedded as a whole RewardData object rather than a GameDataReference, so
		/// each gift carries its own reward inside the pool's message.
		/// </summary>
		[ProtoMember(3)]
		public global::TheWallData.Data.RewardData reward { get; set; }
	}

}

namespace GameScripts
{
	using ProtoBuf;
	using AssemblyCSharp;
	using TheWallData;
	using TheWallData.Data;
	[ProtoContract]
	public partial class WheelGiftPoolData : SolvaRexData.GameData
	{
		[ProtoMember(1)]
		public string interfaceReference { get; set; }
		[ProtoMember(2)]
		public string name { get; set; }
		/// <summary>
		/// The gifts are embedded in the pool's own message, unlike the GameDataReference links
		/// elsewhere here, so changing a gift means changing the pool record.
		/// </summary>
		[ProtoMember(3)]
		public global::System.Collections.Generic.List<GameScripts.WheelGiftData> gifts { get; set; }
	}

}

namespace GameScripts
{
	using ProtoBuf;
	using AssemblyCSharp;
	using TheWallData;
	using TheWallData.Data;
	[ProtoContract]
	public partial class ArenaLeagueData : SolvaRexData.GameData
	{
		[ProtoMember(1)]
		public global::TheWallData.Data.CostData costToFight { get; set; }
		[ProtoMember(2)]
		public global::TheWallData.Data.TimeLength refreshDuration { get; set; }
		[ProtoMember(3)]
		public global::System.Collections.Generic.List<global::TheWallData.Data.TeamRestrictionData> restrictionLists { get; set; }
		[ProtoMember(4)]
		public global::TheWallData.Data.RewardData winningReward { get; set; }
		[ProtoMember(5)]
		public global::TheWallData.Data.RewardData losingReward { get; set; }
		[ProtoMember(6)]
		public global::TheWallData.Data.CostData costToRefresh { get; set; }
		/// <summary>
		/// Numbering jumps from costToRefresh (6) to this list (8), so no property reads tag 7.
		/// </summary>
		[ProtoMember(8)]
		public global::System.Collections.Generic.List<SolvaRexData.GameDataReference<global::TheWallData.Data.BattleArenaData>> possibleBattleArenaBackground { get; set; }
		[ProtoMember(9)]
		public string leagueIconReference { get; set; }
		[ProtoMember(10)]
		public string extraCardReference { get; set; }
		[ProtoMember(11)]
		public global::TheWallData.Data.IntInterval scoreInterval { get; set; }
		[ProtoMember(12)]
		public string iamgeURL { get; set; }
		/// <summary>
		/// Uses the non-generic GameDataReference, so unlike the typed references above, the
		/// declaration does not fix what kind of record it points to.
		/// </summary>
		[ProtoMember(13)]
		public global::System.Collections.Generic.List<SolvaRexData.GameDataReference> linkedGacha { get; set; }
	}

}

namespace GameScripts
{
	using ProtoBuf;
	using AssemblyCSharp;
	using TheWallData;
	using TheWallData.Data;
	[ProtoContract]
	public partial class ArenaData : SolvaRexData.GameData
	{
		[ProtoMember(1)]
		public string name { get; set; }
		/// <summary>
		/// Leagues are embedded as full ArenaLeagueData objects, while the leaderboard is held only
		/// by reference.
		/// </summary>
		[ProtoMember(2)]
		public global::System.Collections.Generic.List<GameScripts.ArenaLeagueData> leagues { get; set; }
		[ProtoMember(3)]
		public SolvaRexData.GameDataReference<global::TheWallData.Data.LeaderBoardDefinitionData> leaderboard { get; set; }
		/// <summary>
		/// Despite its name, this is a serialized string property and not a method; nothing in
		/// these classes runs or parses it.
		/// </summary>
		[ProtoMember(4)]
		public string GetStartDateScript { get; set; }
		[ProtoMember(5)]
		public global::TheWallData.Data.TimeLength duration { get; set; }
		[ProtoMember(6)]
		public string referenceInterface { get; set; }
	}

}

namespace AssemblyCSharp
{
	using ProtoBuf;
	[ProtoContract]
	public partial class ConfigData
	{
	}

}

namespace GameScripts
{
	using ProtoBuf;
	using AssemblyCSharp;
	using TheWallData;
	using TheWallData.Data;
	[ProtoContract]
	public partial class DrawFromPoolPonderate
	{
		/// <summary>
		/// Each entry links a loot pool by reference and attaches a float weight range and an int
		/// level range; this class only stores them.
		/// </summary>
		[ProtoMember(1)]
		public SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData> lootRef { get; set; }
		[ProtoMember(2)]
		public global::TheWallData.Data.FloatInterval weightInterval { get; set; }
		[ProtoMember(3)]
		public global::TheWallData.Data.IntInterval levelInterval { get; set; }
	}

}

namespace GameScripts
{
	using ProtoBuf;
	using AssemblyCSharp;
	using TheWallData;
	using TheWallData.Data;
	[ProtoContract]
	public partial class NumberOfCardsData
	{
		/// <summary>
		/// Pairs a level range with a card count; nothing here checks that ranges from several
		/// entries avoid overlapping.
		/// </summary>
		[ProtoMember(1)]
		public global::TheWallData.Data.IntInterval levelInterval { get; set; }
		[ProtoMember(2)]
		public int numberOfCards { get; set; }
	}

}

namespace TheWallData
{
	using ProtoBuf;
	using AssemblyCSharp;
	using TheWallData;
	using TheWallData.Data;
	[ProtoContract]
	public partial class MailData : SolvaRexData.GameData
	{
		[ProtoMember(1)]
		public string from { get; set; }
		[ProtoMember(2)]
		public string body { get; set; }
		[ProtoMember(3)]
		public string shortName { get; set; }
		[ProtoMember(4)]
		public string interfaceReference { get; set; }
		[ProtoMember(5)]
		public string customButton1String { get; set; }
		/// <summary>
		/// The click behaviour is stored as a string script paired with customButton1String; no
		/// code in these classes runs it.
		/// </summary>
		[ProtoMember(6)]
		public string onButton1ClickScript { get; set; }
		[ProtoMember(7)]
		public global::TheWallData.Data.TimeLength duration { get; set; }
		[ProtoMember(8)]
		public string mailIconReference { get; set; }
		[ProtoMember(9)]
		public int prio { get; set; }
		[ProtoMember(10)]
		public bool forceOpen { get; set; }
	}

}

namespace TheWallData.Data
{
	using ProtoBuf;
	using AssemblyCSharp;
	using TheWallData;
	using TheWallData.Data;
	[ProtoContract]
	public partial class ArmorData : SolvaRexData.GameData
	{
		/// <summary>
		/// The battle stats are embedded directly, while the crafting cost is held only by
		/// reference.
		/// </summary>
		[ProtoMember(1)]
		public string spineTextureName { get; set; }
		[ProtoMember(2)]
		public global::System.Collections.Generic.List<Framework.Data.SpineSwitchableData> switchables { get; set; }
		[ProtoMember(3)]
		public global::TheWallData.Data.BattleDefinitionData BattleDefinition { get; set; }
		[ProtoMember(4)]
		public SolvaRexData.GameDataReference<global::TheWallData.Data.CraftingCostData> craftingCost { get; set; }
		[ProtoMember(5)]
		public string name { get; set; }
		/// <summary>
		/// These modifiers are stored only; GetPowForLevel in BattleDefinitionData does not read
		/// them.
		/// </summary>
		[ProtoMember(6)]
		public float actionModifier { get; set; }
		[ProtoMember(7)]
		public float hpModifier { get; set; }
	}

}

namespace TheWallData.Data
{
	using ProtoBuf;
	using AssemblyCSharp;
	using TheWallData;
	using TheWallData.Data;
	[ProtoContract]
	public partial class ArmyUnitData : SolvaRexData.GameData
	{
		[ProtoMember(1)]
		public global::TheWallData.Data.ArmyUnitDefinitionData definition { get; set; }
		[ProtoMember(2)]
		public global::TheWallData.Data.BattleDefinitionData battleDefinition { get; set; }
		[ProtoMember(3)]
		public global::TheWallData.Data.SoundDefinitionData soundDefinition { get; set; }
		/// <summary>
		/// Normal skills and deathSkills are separate reference lists under their own tags, so
		/// moving an entry between them changes which tag stores it.
		/// </summary>
		[ProtoMember(4)]
		public global::System.Collections.Generic.List<SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>> skills { get; set; }
		[ProtoMember(5)]
		public global::System.Collections.Generic.List<SolvaRexData.GameDataReference<global::TheWallData.Data.SkillData>> deathSkills { get; set; }
		[ProtoMember(6)]
		public global::System.Collections.Generic.List<SolvaRexData.GameDataReference<global::TheWallData.Data.ArmorData>> compatibleArmor { get; set; }
	}

}

namespace TheWallData.Data
{
	using ProtoBuf;
	using AssemblyCSharp;
	using TheWallData;
	using TheWallData.Data;
	[ProtoContract]
	public partial class BasicDefinitionData
	{
		[ProtoMember(1)]
		public string name { get; set; }
		[ProtoMember(2)]
		public string surName { get; set; }
		[ProtoMember(3)]
		public global::TheWallData.Data.VisualDefinitionData visualData { get; set; }
		/// <summary>
		/// Declared third but tagged 8. protobuf-net matches members by tag, so moving this
		/// declaration does not change how existing data is read.
		/// </summary>
		[ProtoMember(8)]
		public global::System.Collections.Generic.List<global::TheWallData.Data.EvoVisualData> evoVisualData { get; set; }
		[ProtoMember(4)]
		public string description { get; set; }
		[ProtoMember(5)]
		public global::System.Collections.Generic.List<PredicateData> restrictions { get; set; }
		[ProtoMember(6)]
		public UnitGenders gender { get; set; }
		[ProtoMember(7)]
		public AgeGroup ageGroup { get; set; }
	}

}

namespace TheWallData.Data
{
	using ProtoBuf;
	using AssemblyCSharp;
	using TheWallData;
	using TheWallData.Data;
	[ProtoContract]
	public partial class ArmyUnitDefinitionData : global::TheWallData.Data.BasicDefinitionData
	{
		[ProtoMember(1)]
		public global::TheWallData.Data.Races race { get; set; }
		[ProtoMember(2)]
		public global::TheWallData.Data.UnitClasses unitClass { get; set; }
		[ProtoMember(3)]
		public global::TheWallData.Data.UnitElements element { get; set; }
		/// <summary>
		/// A second UnitElements value under its own tag, set independently of element.
		/// </summary>
		[ProtoMember(4)]
		public global::TheWallData.Data.UnitElements element2 { get; set; }
		[ProtoMember(5)]
		public SolvaRexData.GameDataReference<global::TheWallData.Data.XpTableData> xpData { get; set; }
		[ProtoMember(6)]
		public int rarity { get; set; }
		[ProtoMember(7)]
		public global::TheWallData.Data.TimeLength buildTime { get; set; }
		[ProtoMember(8)]
		public string customClassName { get; set; }
		/// <summary>
		/// Tagged 10 although declared before storyData (9); as with evoVisualData, the tag decides
		/// the mapping.
		/// </summary>
		[ProtoMember(10)]
		public SolvaRexData.GameDataReference<global::TheWallData.Data.UnitClassData> classReference { get; set; }
		[ProtoMember(9)]
		public SolvaRexData.GameDataReference<global::TheWallData.Data.ShareStoryData> storyData { get; set; }
		[ProtoMember(11)]
		public int minLevel { get; set; }
	}

}

namespace TheWallData.Data
{
	using ProtoBuf;
	using AssemblyCSharp;
	using TheWallData;
	using TheWallData.Data;
	[ProtoContract]
	public partial class HeroDefinitionData : global::TheWallData.Data.ArmyUnitDefinitionData
	{
	}

}

namespace TheWallData.Data
{
	using ProtoBuf;
	using AssemblyCSharp;
	using TheWallData;
	using TheWallData.Data;
	[ProtoContract]
	public partial class BeastDefinitionData : global::TheWallData.Data.ArmyUnitDefinitionData
	{
		/// <summary>
		/// The only member beast definitions add to ArmyUnitDefinitionData.
		/// </summary>
		[ProtoMember(1)]
		public float flyingHeight { get; set; }
	}

}

namespace TheWallData.Data
{
	using ProtoBuf;
	using AssemblyCSharp;
	using TheWallData;
	using TheWallData.Data;
	[ProtoContract]
	public partial class LegionDefinitionData : global::TheWallData.Data.ArmyUnitDefinitionData
	{
		/// <summary>
		/// The only member legion definitions add to ArmyUnitDefinitionData.
		/// </summary>
		[ProtoMember(1)]
		public global::TheWallData.Data.LegionFormationType formationType { get; set; }
	}

}

namespace TheWallData.Data
{
	using ProtoBuf;
	using AssemblyCSharp;
	using TheWallData;
	using TheWallData.Data;
	[ProtoContract]
	public partial class BattleArenaData : SolvaRexData.GameData
	{
		[ProtoMember(1)]
		public global::System.Collections.Generic.List<global::TheWallData.Data.WorldObjectData> firstGroundObjects { get; set; }
		[ProtoMember(2)]
		public global::System.Collections.Generic.List<global::TheWallData.Data.WorldObjectData> backgroundObjects { get; set; }
		/// <summary>
		/// The offset and the camera intro position and angle are stored as Vector3Data, and the
		/// field of view as a plain float.
		/// </summary>
		[ProtoMember(3)]
		public global::TheWallData.Data.Vector3Data offSet { get; set; }
		[ProtoMember(4)]
		public string arenaTitle { get; set; }
		[ProtoMember(5)]
		public string arenaSubTitle { get; set; }
		[ProtoMember(6)]
		public SolvaRexData.GameDataReference<global::Framework.Data.SoundData> stageMusic { get; set; }
		[ProtoMember(7)]
		public global::TheWallData.Data.Vector3Data cameraIntroPosition { get; set; }
		[ProtoMember(8)]
		public global::TheWallData.Data.Vector3Data cameraIntroAngle { get; set; }
		[ProtoMember(9)]
		public float cameraIntroFOV { get; set; }
		/// <summary>
		/// A list of references to extra packages, stored alongside the arena's own object lists.
		/// </summary>
		[ProtoMember(10)]
		public global::System.Collections.Generic.List<SolvaRexData.GameDataReference<global::TheWallData.Data.AdditionalPackageData>> requiredAdditionnalData { get; set; }
	}

}

namespace TheWallData.Data
{
	using ProtoBuf;
	using AssemblyCSharp;
	using TheWallData;
	using TheWallData.Data;
	[ProtoContract]
	public partial class BattleDefinitionData
	{
		[ProtoMember(1)]
		public global::TheWallData.Data.IntInterval hpInterval { get; set; }
		[ProtoMember(2)]
		public global::TheWallData.Data.FloatInterval actionInterval { get; set; }
		[ProtoMember(3)]
		public global::TheWallData.Data.ValueInterpolation hpInterpolation { get; set; }
		[ProtoMember(4)]
		public global::TheWallData.Data.ValueInterpolation actionInterpolation { get; set; }
		[ProtoMember(5)]
		public global::TheWallData.Data.IntInterval shieldDefense { get; set; }
		/// <summary>
		/// The field starts at 1, so an object built in code, or read from a message that carries
		/// no value for tag 6, has speed 1 rather than 0.
		/// </summary>
		private float _speed = 1;
		[ProtoMember(6)]
		public float speed { get { return _speed; } set { _speed = value; } }
		[ProtoMember(7)]
		public float powFactor { get; set; }

		  /// <summary>
		  /// Evaluates hpInterval at the halfway point (0.5) with a LINEAR curve, ignoring the
		  /// configured hpInterpolation. Throws NullReferenceException if hpInterval is null.
		  /// </summary>
		  public  int GetInterpolatedHp() {
			  return hpInterval.GetInterpolatedValue(0.5f, ValueInterpolation.LINEAR);
		  }

		  /// <summary>
		  /// Also evaluates at 0.5 with LINEAR, but passes actionIV as an extra argument, and the
		  /// cast drops the fraction of the result, so 12.9 becomes 12.
		  /// </summary>
		  public  int GetInterpolatedActionValue(float actionIV) {
			  return (int)actionInterval.GetInterpolatedValue(0.5f, ValueInterpolation.LINEAR, actionIV);
		  }

		  /// <summary>
		  /// Combines the hp value with five times the truncated action value, both read from the
		  /// intervals at percentage with their configured curves and iv arguments. The result is
		  /// optionally scaled and then divided by 20. Example: hp 300 and action 40 give 300 + 200
		  /// = 500; with powFactor 0 this returns 25, and with powFactor 1.5 it rounds to 750 and
		  /// returns 37. Both intervals must be non-null.
		  /// </summary>
		  public int GetPowForLevel(float percentage, float hpIv, float actionIv) {
			  int score = 0;
			  score += hpInterval.GetInterpolatedValue(percentage, hpInterpolation, hpIv);
			  // The cast binds before the multiplication, so the action value loses its fraction
			  // before being weighted by 5. For example, 40.7 contributes 200, not 203. This line
			  // passes actionInterpolation as the curve, the one configured for action.
			  score += (int)actionInterval.GetInterpolatedValue(percentage, actionInterpolation, actionIv) * 5;
			  // A zero or negative powFactor, including the unset default of 0, leaves the score
			  // unscaled; only a positive factor multiplies it, rounded to the nearest int by
			  // Mathf.RoundToInt.
			  if (powFactor > 0f) {
				  score = UnityEngine.Mathf.RoundToInt(score * powFactor);
			  }
			  // Integer division discards the remainder, so 750 becomes 37, not 37.5, and any
			  // score from 0 to 19 returns 0.
			  return score / 20;
		  }
	}

}

namespace TheWallData.Data
{
	using ProtoBuf;
	using AssemblyCSharp;
	using TheWallData;
	using TheWallData.Data;
	[ProtoContract]
	public partial class BattleEventData
	{
		/// <summary>
		/// Holds one behaviour value plus optional settings. Each property is a separate tagged
		/// field, so an event can fill any mix of animation, sound, effect, cinematic and
		/// projectile data.
		/// </summary>
		[ProtoMember(1)]
		public global::TheWallData.Data.BattleEventBehavior behaviour { get; set; }
		[ProtoMember(2)]
		public global::TheWallData.Data.Vector3Data customVector { get; set; }
		[ProtoMember(3)]
		public float customValue { get; set; }
		[ProtoMember(4)]
		public string spineAnimation { get; set; }
		[ProtoMember(5)]
		public bool spineAnimationIsLooping { get; set; }
		[ProtoMember(6)]
		public float timeScale { get; set; }
		[ProtoMember(7)]
		public float animationDuration { get; set; }
		[ProtoMember(8)]
		public float duration { get; set; }
		[ProtoMember(9)]
		public string customString { get; set; }
		[ProtoMember(10)]
		public SolvaRexData.GameDataReference<global::Framework.Data.SoundData> playSound { get; set; }
		[ProtoMember(11)]
		public float soundVolume { get; set; }
		[ProtoMember(12)]
		public global::TheWallData.Data.SkillEffectData effectData { get; set; }
		/// <summary>
		/// Cinematic actions and projectiles are embedded lists, so each event carries its own
		/// entries rather than references.
		/// </summary>
		[ProtoMember(13)]
		public global::System.Collections.Generic.List<global::TheWallData.Data.CinematicActionData> cinematicData { get; set; }
		[ProtoMember(14)]
		public global::System.Collections.Generic.List<global::TheWallData.Data.ProjectileData> projectiles { get; set; }
	}

}

namespace TheWallData.Data
{
	using ProtoBuf;
	using AssemblyCSharp;
	using TheWallData;
	using TheWallData.Data;
	[ProtoContract]
	public partial class BattleIAData : SolvaRexData.GameData
	{
		/// <summary>
		/// These five floats and the rates below are stored independently; nothing in this class
		/// normalizes them or keeps them within a range.
		/// </summary>
		[ProtoMember(1)]
		public float offensive { get; set; }
		[ProtoMember(2)]
		public float defensive { get; set; }
		[ProtoMember(3)]
		public float buff { get; set; }
		[ProtoMember(4)]
		public float debuff { get; set; }
		[ProtoMember(5)]
		public float recovery { get; set; }
		[ProtoMember(6)]
		public global::TheWallData.Data.FloatInterval skillInterval { get; set; }
		[ProtoMember(7)]
		public float accurracy { get; set; }
		[ProtoMember(8)]
		public float slowProjectileRate { get; set; }
		[ProtoMember(9)]
		public float interceptionRate { get; set; }
		[ProtoMember(10)]
		public float smashBackRate { get; set; }
		[ProtoMember(11)]
		public global::System.Collections.Generic.List<global::TheWallData.Data.SkillButtonModelData> skillSequence { get; set; }
		/// <summary>
		/// A second float interval kept separate from skillInterval under tag 12.
		/// </summary>
		[ProtoMember(12)]
		public global::TheWallData.Data.FloatInterval defensiveSkillInterval { get; set; }
	}

}

namespace TheWallData.Data
{
	using ProtoBuf;
	using AssemblyCSharp;
	using TheWallData;
	using TheWallData.Data;
	[ProtoContract]
	public partial class BattleItemData : SolvaRexData.GameData
	{
		[ProtoMember(1)]
		public string name { get; set; }
		[ProtoMember(2)]
		public string iconTextureName { get; set; }
		/// <summary>
		/// Unlike ArmorData, which holds its CraftingCostData by reference, the item embeds its
		/// cost directly.
		/// </summary>
		[ProtoMember(3)]
		public global::TheWallData.Data.CraftingCostData cost { get; set; }
		[ProtoMember(4)]
		public string actionScript { get; set; }
		[ProtoMember(5)]
		public string prefabName { get; set; }
		[ProtoMember(6)]
		public int maxQuantity { get; set; }
		[ProtoMember(7)]
		public string description { get; set; }
		/// <summary>
		/// A bool left unset reads as false, so items that never set this flag are marked not
		/// visible.
		/// </summary>
		[ProtoMember(8)]
		public bool visibleToPlayer { get; set; }
	}

}
