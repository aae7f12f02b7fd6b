namespace TheWallData.ViewController
{
    /// <summary>
    /// A team on the battlefield, which its units belong to (BattleUnitViewController.selfTeam).
    /// </summary>
    public class BattleTeam
    {
    }
}
