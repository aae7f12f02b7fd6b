/*
 * Lists the kinds of unit modifier. The values are numbered implicitly from SPEED as 0 to RESURECT
 * as 20, so inserting a member shifts every later value.
 */
using ProtoBuf;

namespace TheWallData.Model
{
    public enum ModificatorType
    {
        SPEED,
        ACTION,
        BLOCK,
        CRITICAL,
        PARADE,
        SLEEP,
        POISON,
        CONFUSION,
        DEATH_SENTENCE,
        FURY,
        GOLD_BOOSTER,
        SILENCE,
        SMALL,
        SEAGULL,
        REFLECT,
        RESIST_SUMMER,
        RESIST_WINTER,
        RESIST_FALL,
        RESIST_SPRING,
        CUSTOM,
        RESURECT
    }
}
