using System;
using Newtonsoft.Json.Linq;

namespace TheWall.Notifications
{
	/// <summary>
	/// Turns the server notifications of one type into game objects.
	/// </summary>
	public interface IOnlineNotificationHandler
	{
		/// <summary>
		/// One notification; payload may be null.
		/// </summary>
		void AddNotification (string id, float duration, DateTime sentDate, JObject payload);

		/// <summary>
		/// Called once after each batch of notifications.
		/// </summary>
		void RegisterNotifications ();
	}
}
