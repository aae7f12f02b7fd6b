/*
 * The kinds of game notification; a BATTLE_PVP notification's DataContext is a PvpBattle.
 */
namespace TheWallData.Model
{
	public enum GameNotificationType
	{
		BATTLE_PVP
	}
}
