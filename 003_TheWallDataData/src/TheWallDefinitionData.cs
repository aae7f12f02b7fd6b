/*
 * Plain enumerations that give the game's data a shared vocabulary: currencies, races, elements,
 * unit classes, battle targeting, actions, animations, tutorial display and cinematic steps. None
 * of the types holds state or behavior. No member is given an explicit value, so each member's
 * integer is its position, starting at 0. The first member of each enum is what a newly declared
 * field or default(T) holds, so where that member is NONE or UNKNOWN it also serves as the unset
 * value. Inserting or reordering members changes the integers of every later member, so any stored
 * or compared numeric value would then map to a different member.
 */
namespace TheWallData.Data
{		
	public enum TimeUnit
	{
		SECONDS,
		MINUTES,
		HOURS,
		DAYS,
		WEEKS,
		MONTH
	}

	public enum TutorialOpeningBehavior
	{
		SWITCH,
		OPEN,
		OPENSUB
	}

	public enum TutorialDisplaySide
	{
		LEFT,
		RIGHT
	}

		
	/// <summary>
	/// NONE is 0 and so is the default value; COINS is 1 and REAL_MONEY is 10.
	/// </summary>
	public enum Currencies
	{		
		NONE,
		
		COINS,		
		MANA,		
		GEMS,		
		ENERGY,		
		PVP_ENERGY,		
		XP,	
		PvP_POINTS,	
		BATTLE_COINS,	
		BATTLE_MYSTERY_CUBE,	
		REAL_MONEY,
	}
		
	public enum DynamicCharacter
	{
		NONE,
		TEAM_A_MAIN_CHARACTER,
		TEAM_B_FINAL_MAIN_CHARACTER,
		TEAM_B_CURRENT_MAIN_CHARACTER
	}

	public enum LocationType
	{
		CASTLE,
		BOSS,		
		PORT,
		TOWER,
		DUNGEON,
		STRONGHOLD,
		TOWN,
		CAMP,
		BRIDGE,
	
	}
	
	public enum QuestType
	{
		LINEAR_STORY,	
		RANDOM_QUEST,
		PVP,
		FRIEND
	}
	
	public enum AgeGroup
	{
		YOUNG,
		MIDDLE,
		OLD
	}
		
	/// <summary>
	/// ALL is 0, so an unassigned gender reads as ALL, not UNKNOWN, which is last at 3.
	/// </summary>
	public enum UnitGenders
	{
		ALL,
		MALE,
		FEMALE,
		UNKNOWN
	}

	/// <summary>
	/// ARMOR_MATERIAL, EVO_MATERIAL and POTION_MATERIAL share names with TechGroup but not values:
	/// ARMOR_MATERIAL is 1 here and 3 there. Converting between the two enums therefore needs a
	/// by-name mapping, not an integer cast.
	/// </summary>
	public enum GenericResourceType
	{
		UNKNOWN,
		ARMOR_MATERIAL,
		EVO_MATERIAL,
		POTION_MATERIAL,
		DUNGEON_ITEM,
		LEADERBOARD_POINT,
	}

	public enum TechGroup
	{
		TECHNICAL,
		ELEMENTAL,
		TRIBAL,
		ARMOR_MATERIAL,
		EVO_MATERIAL,
		POTION_MATERIAL,
		OBJECT
	}

	/// <summary>
	/// NEUTRAL is 0, so a race that is never set reads as NEUTRAL.
	/// </summary>
	public enum Races
	{
		NEUTRAL,
		HUMAN,
		TROLL,
		BARBOON,
		UNDEAD,
		DINOSAUR,
		DRAGON,
		HYBRID,
		BIRDS,
		LIGHT_BEAST,
		HEAVY_BEAST,
		WINDUS,
		REPTILIAN,
		MONSTER,
		GOD,
		GHOST,
		NONLIVING,
		MECHA
	}
	
	public enum IslandType
	{
		HUMAN_LAND,
		TROLL_LAND,
		BARBOON_LAND,
		MOUNTAIN_LAND,
		RED_LAND,
		RAVEN_LAND,
		FREE
	}
	
		
	public enum MissionType
	{
		
		BATTLE_DESTROY_OBJECTIVE,		
		BATTLE_SAVE_CITIZEN,
		BATTLE_BOSS,
		
		BATTLE_CAPTURE_CREATURE,
		BONUS_RANDOM_LUCK,
		RESOURCE_CRAFT,
		
		PVP_BATTLE,
		QUIZZ,
		BATTLE_SPEEDRUN,
		TREASURE_ROOM,
		
	}
	
	public enum IslandLocationType
	{
		CITY,
		DUNGEON,
		PORT,
	}
	
	
	public enum BeastClasses
	{
		FLYING,
		AGILE,
		HEAVY
	}

	public enum UnitClasses
	{
		MAGE,
		SOLDIER,
		ARCHER,
		TANK,
		BRUTE,
		HEALER,
		THIEF
	}
	
		
	public enum ObjectiveType
	{
		UNIQUE,
		OLD,
		PERIODIC
	}
	
	public enum TravelPriorityRoute
	{
		CITY_CITY,
		ROAD,
		WILD,
		SEA,
		RANDOM
	}
		
		
	public enum TravelEventType
	{
		GO_TO_LOCATION,
		GO_TO_WALL,
		GO_TO_NEAREST_PORT,
		GO_TO_CLOSEST_CITY,
		MODIFY_POWER,
		WAIT,
		GO_TO_HERO
	}
		
	public enum QuestCategory
	{
		WILD_BEAST,
		CAPTURE_CITY,
		ATTACKING_WALL
	}

		
	/// <summary>
	/// NONE is 0 and the default; the twelve elements take the values 1 through 12.
	/// </summary>
	public enum UnitElements
	{
		NONE,
		DIRT,
		LEAF,
		LIFE,
		SUN,
		BLAZE,
		THUNDER,
		WIND,
		RAIN,
		DEATH,
		MOON,
		STONE,
		SNOW
	}


	public enum LegionFormationType
	{
		SQUARE,
		TRIANGLE,
		CIRCLE,
		CHEVRON,
		RANDOM
	}

		
	public enum BattleTarget
	{		
		HERO,
		BEAST,
		HERO_AND_BEAST,
		LEGION,
		LEGION_RANDOM_ROW,
		LEGION_SAME_ROW,
		LEGION_SAME_ROW_AND_BEAST,
		/// <summary>
		/// The six LEGION_LINE members are consecutive, from 7 for LEGION_LINE0 to 12 for
		/// LEGION_LINE5, and they stay contiguous only while nothing is inserted among them.
		/// </summary>
		LEGION_LINE0,
		LEGION_LINE1,
		LEGION_LINE2,
		LEGION_LINE3,
		LEGION_LINE4,
		LEGION_LINE5,
		LEGION_ROWINFRONT,
		LEGION_FRONT,
		LEGION_BACK,
		/// <summary>
		/// The per-class targets are ordered differently from UnitClasses: ARCHER comes before
		/// SOLDIER here and BRUTE comes last. A class value therefore can't be turned into its
		/// target by adding a fixed offset.
		/// </summary>
		LEGION_MAGE,
		LEGION_ARCHER,
		LEGION_TANK,
		LEGION_SOLDIER,
		LEGION_HEALER,
		LEGION_THIEF,
		LEGION_BRUTE,
		RANDOM,
		ALL,
	}
	
	
	public enum ExplosionTarget
	{
		SELF_SIDE,
		OPPONENT_SIDE,
		ALL_SIDE,
	}

	/// <summary>
	/// ANY is 0, so an unset restriction reads as ANY.
	/// </summary>
	public enum RestrictionTarget
	{	
		
		ANY,
		TWO,
		ALL,
		HERO_ONLY,
		BEAST_ONLY, 
		LEGION_ONLY,
		
	}

	public enum BattlePriorityTarget
	{
		RANDOM,
		RANDOM_ROW,
		CLOSEST,
		SAME_ROW_FRONT,
		SAME_ROW_BACK,
		CENTER,		
		SELF_GRIDPOSITION,		
		SELF_GRIDPOSITION_MINUS_SELF,	
		SAME_ROW,		
		SAME_COLUMN,
		FRONT,
		BACK,
	}
	
	
	/// <summary>
	/// NONE is 0, so an unset selection reads as no selection.
	/// </summary>
	public enum BattleSelectionTarget
	{
		NONE,
		LEGION,
		HERO
	}
	
	public enum BattleSide
	{
		SELF,
		OPPONENT,
		ALL
	}
		
		
	public enum BattleEventBehavior
	{
		ASSIGN_TARGET_LIST,
		GO_TO_TARGET,
		PLAY_ANIMATION,
		SEND_PROJECTILE,
		GO_TO_BATTLEPOSITION,
		APPLY_EFFECT,
		ACTION_IS_COMPLETE,
		SPAWN_UNIT,
		CHANCE_TO_CONTINUE
	}

	public enum ActionType
	{		
		ATTACK,
		HEAL,
		PUSH,
		MODIFY_SPEED, 
		MODIFY_ACTION,
		MODIFY_BLOCK,
		MODIFY_CRITICAL,
		VAMPIRE,
		SEND_PROJECTILE,
		SPAWN_OBJECT,
		CURE_ALL_EFFECT,
		ADD_MODIFICATOR,
		MODIFY_SLEEP,
		MODIFY_DEATH_SENTENCE,
		MODIFY_CONFUSION,
		MODIFY_RESURECTION,		
		MODIFY_FURY,
		MODIFY_POISON,
		MODIFY_SILENCE,
		MODIFY_REFLECT,		
		MODIFY_RESIST,	
		MODIFY_SEAGULL,
		MODIFy_GOLD_BOOSTER,
		APPLY_MODIFICATOR,
	}

	public enum AISkillGoal
	{
		OFFENSIVE,
		RECOVERY,
		DEFENSIVE,
		BUFF,
		DEBUFF,
		ULTIMATE
	}

	public enum AISkillPower
	{
		WEAK,
		MEDIUM,
		STRONG
	}

	public enum AISkillZone
	{
		MONO,
		AREA
	}

	/// <summary>
	/// NONE is last at 5, so the default value is CLOSE_ATTACK, not NONE.
	/// </summary>
	public enum ActionMovementType
	{
		CLOSE_ATTACK,
		DISTANT_PROJECTILE,
		THROUGH_DEFENSE_ATTACK,
		DISTANT_PROJECTILE_THROUGH_LINE,
		HEALING,
		NONE
	}

	public enum ValueInterpolation
	{
		EARLY,
		LINEAR,
		LATE
	}
	
	public enum BlendType
	{
		NORMAL,
		ADDITIVE,
		MULTIPLY
	}
	
	public enum ShakeBehavior
	{
		NONE,
		FREE,
		VERTICAL,
		HORIZONTAL,
		PIVOT,
	}
	
	public enum AnimationType
	{
		SET_ON_RANDOM_TARGET,
		MOVETO,
		MOVETOTARGET,
		MOVEBY,
		MOVEFROM,
		ROTATETO,		
		ROTATEBY,
		ROTATEFROM,
		JUMPTO,
		JUMPTOTARGET,		
		JUMPFROM,	
		BALLISTICTOTARGET,			
		JUMPBY,	
		SHAKE,
		SCALETO,
		SCALEBY,		
		DESTROYELEMENT,	
		SET_POSITION,
		FOLLOW_TARGET		
	}
	
	
	/// <summary>
	/// NONE is 0 and is the default value.
	/// </summary>
	public enum SpecialObjectType
	{
		NONE,
		SPHERE_SHIELD,
		BEAST_HERO_CHARGE,
		VORTEX,		
		FREEZE,
		BUILDING,
		BOMB
	}
	
#region GAME FEEL INTRO
	
	public enum GameAnimationType
	{
		SET_POS,
		LOOK_AT_TARGET,
		CHANGE_FOV,
		MOVE_TOWARD_TARGET,
		MOVE_BY,
		MOVE_TO,
		SCALE_BY,
		SCALE_TO,
		ROTATE_TO,
		ROTATE_BY,
		FADE_TO,
		FADE_BY,
		SCROLL_UV
	}

	
	/// <summary>
	/// NONE is last at 4, so an unassigned season reads as SUMMER.
	/// </summary>
	public enum SEASON
	{
		SUMMER,
		WINTER,
		FALL,
		SPRING,
		NONE
	}
	
	public enum CinematicActionType
	{
		HANDLE_CAMERA,
		HANDLE_OBJECT,
		DISPLAY_INTERFACE,
		SPAWN_OBJECT,
		DESTROY_OBJECT,
		CHANGE_WORLD_SPEED
	}
	
#endregion
}
