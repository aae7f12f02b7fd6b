namespace TheWallData.ViewController
{
    /// <summary>
    /// The battle scene's controller. The scene is the engine's part: nothing here calls more of it
    /// than handing it to the units.
    /// </summary>
    public class BattleViewController
    {
    }
}
