/*
 * Builds a MailModel from the payload, stamps its id, duration, sent date and new flag, and starts
 * an expiry timer counted from the sent date before handing the mail to MailManager.
 */
using System;
using Newtonsoft.Json.Linq;
using TheWallData.Data;
using TheWallData.Logic;
using TheWallData.Model;

namespace TheWall.Notifications
{
	public class MailNotificationHandler : IOnlineNotificationHandler
	{
		public void AddNotification (string id, float duration, DateTime sentDate, JObject payload)
		{
			var mail = new MailModel (payload);
			mail.ObjectId = id;
			mail.duration = duration;
			mail.isNew = true;
			mail.originDate = sentDate;
			mail.timerExpiration = new TimerModel ("Mail model");
			mail.timerExpiration.StartTimer (mail.originDate, mail.duration, mail, "MailHasExpired", true);
			MailManager.Instance.ReceiveNewMail (mail);
		}

		public void RegisterNotifications ()
		{
		}
	}
}
