/*
 * Lists the states of a skill button, numbered implicitly from USABLE as 0.
 */
using TheWallData.Model;

namespace TheWallData.Model
{
    public enum SkillButtonState
    {
        USABLE,
        NOT_AFFORDABLE,
        IN_USE,
        COOL_DOWN,
        SELECTED,
        JUMPING_FROM_ORIGIN
    }
}
