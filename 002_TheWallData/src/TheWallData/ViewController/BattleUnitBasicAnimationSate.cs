/*
 * Holds two battle enums: one for the phases of a battle sequence, from INTRO through
 * VICTORY_SCREEN, and one for a unit's basic animation. Both are numbered implicitly from 0.
 */
using ThirdParty.Json.LitJson;
using TheWallData.Model;
using TheWallUtility;

namespace TheWallData.ViewController
{
    public enum BattleSequenceState
    {
        INTRO,
        BATTLE,
        PAUSE,
        ROUND_WIN,
        TUTORIAL,
        EXIT_AREA,
        USE_ITEMS,
        PLAYER_SELECT_SKILL,
        PLAYER_BEAST_DIE,
        OPPONENT_BEAST_DIE,
        OPPONENT_HERO_DIE,
        OPPONENT_LAST_LEGION_DIE,
        UNIT_DELIVER_GIFT,
        LOSE,
        END,
        VICTORY_SCREEN
    }
}
namespace TheWallData.ViewController
{
    /// <summary>
    /// IDLE is 0 and so is the default value; FREEZED is 10.
    /// </summary>
    public enum BattleUnitBasicAnimationSate
    {
        IDLE,
        BLOCKING,
        RUN,
        RUN_BACKWARD,
        ATTACK,
        HURT,
        DEAD,
        TAUNT,
        REVENGING,
        CAPTURED,
        FREEZED,
    }
}
