/*
 * Lists the world map camera modes; FREE is 0 and the default.
 */
namespace TheWallData.ViewController
{
    public enum WorldMapCameraState
    {
        FREE,
        FOCUS_ON_OBJECT,
        FORCE_FOCUS_ON_OBJECT,
        SET_ON_POSITION,
        FORCE_SET_ON_POSITION,
        CINEMATIC
    }
}
