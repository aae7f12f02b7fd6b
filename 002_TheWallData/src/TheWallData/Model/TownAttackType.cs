/*
 * Defines two town attack kinds; PvE is 0, so it is the default value.
 */
namespace TheWallData.Model
{
    public enum TownAttackType
    {
        PvE,
        PvP
    }
}
