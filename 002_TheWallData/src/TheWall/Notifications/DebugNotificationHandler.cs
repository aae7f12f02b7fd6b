/*
 * Builds a DebugMailModel from the notification payload, stamps it with id, duration and sent
 * date, marks it new and hands it to MailManager; no expiry timer is started.
 */
using System;
using Newtonsoft.Json.Linq;
using TheWallData.Logic;

namespace TheWall.Notifications
{
	public class DebugNotificationHandler : IOnlineNotificationHandler
	{
		void IOnlineNotificationHandler.AddNotification (string id, float duration, DateTime sentDate, JObject payload)
		{
			var mail = new TheWallData.Model.DebugMailModel (payload);
			mail.ObjectId = id;
			mail.duration = duration;
			mail.isNew = true;
			mail.originDate = sentDate;
			MailManager.Instance.ReceiveNewMail (mail);
		}

		void IOnlineNotificationHandler.RegisterNotifications ()
		{
		}
	}
}
