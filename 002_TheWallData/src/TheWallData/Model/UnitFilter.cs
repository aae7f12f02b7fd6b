/*
 * Lists unit filter kinds, numbered implicitly from POW as 0.
 */
using TheWallData.Model;

namespace TheWallData.Model
{
    public enum UnitFilter
    {
        POW,
        MAX_POW,
        ELEMENT,
        STAR,
        NEW,
        ACTIVITY,
    }
}
