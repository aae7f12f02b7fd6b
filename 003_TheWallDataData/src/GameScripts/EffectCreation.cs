/*
 * Enumerations for when a game effect applies and which kind of effect it is.
 */
using TheWallData.Data;

namespace GameScripts
{
	public enum EffectApplicationTime
	{
		BEFORE_BATTLE,
		AFTER_BATTLE,
		ONCE_AT_START,
		LOOP_AFTER
	}
	
	public enum EffectType
	{
		HEAL_ALL,		
		CHANGE_MANA_SPEED,
		SLOW_OPPONENT_MANA,		
		INCREMENT_ACTION,
		INCREMENT_LIFE,
	}
}
