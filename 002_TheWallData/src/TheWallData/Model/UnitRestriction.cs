/*
 * Lists unit restrictions: seasons, elements, gender, star levels, kinds and a few trailing
 * entries. Values are implicit, with ALL as 0 and MAXED as 32.
 */
namespace TheWallData.Model
{
    public enum UnitRestriction
    {
        ALL,
        SPRING,
        SUMMER,
        FALL,
        WINTER,
        LIFE,
        LEAF,
        STONE,
        THUNDER,
        SUN,
        BLAZE,
        MOON,
        DEATH,
        SNOW,
        WIND,
        RAIN,
        EARTH,
        MALE,
        FEMALE,
        /// <summary>
        /// STAR1 is 19, so STARn has the value 18 + n.
        /// </summary>
        STAR1,
        STAR2,
        STAR3,
        STAR4,
        STAR5,
        STAR6,
        HUMAN,
        GROLL,
        FROZEN,
        BARBOON,
        LAST_SEEN_RESTRICTION,
        TOP6,
        TOP12,
        MAXED,
    }
}
