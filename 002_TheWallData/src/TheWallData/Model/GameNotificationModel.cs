using TheWallData.Logic;

namespace TheWallData.Model
{
	/// <summary>
	/// A notification of the game about its DataContext (a PvpBattle for BATTLE_PVP), shown until
	/// timerExpiration calls NotificationExpire.
	/// </summary>
	public class GameNotificationModel
	{
		public string ObjectId;
		public TimerModel timerExpiration;
		public GameNotificationType notifType;
		public object DataContext { get; set; }

		public void NotificationExpire ()
		{
			GameNotificationManager.Instance.pvpAttacks.Remove (DataContext as PvpBattle);
		}
	}
}
