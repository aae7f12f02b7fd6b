/*
 * Lists the sphere kinds; SHIELD is 0 and the default.
 */
namespace TheWallData.ViewController
{
    public enum SphereType
    {
        SHIELD,
        VORTEX,
        ICEBLOCK,
        EFFECT
    }
}
