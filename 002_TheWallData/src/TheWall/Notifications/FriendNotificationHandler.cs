/*
 * Accepts friend notifications but does nothing with them, because both interface methods have
 * empty bodies.
 */
using System;
using Newtonsoft.Json.Linq;

namespace TheWall.Notifications
{
	public class FriendNotificationHandler : IOnlineNotificationHandler
	{
		public void AddNotification (string id, float duration, DateTime sentDate, JObject payload)
		{
		}

		public void RegisterNotifications ()
		{
		}
	}
}
