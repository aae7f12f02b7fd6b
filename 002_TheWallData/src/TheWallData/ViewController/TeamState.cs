/*
 * Holds a team's side, where LEFT is 0, and the team's current state.
 */
namespace TheWallData.ViewController
{
    public enum TeamSide
    {
        LEFT,
        RIGHT,
    }
}
namespace TheWallData.ViewController
{
    public enum TeamState
    {
        ATTACK,
        IDLE,
        DEFEND,
        PAUSE
    }
}
