/*
 * Polls the backend for the logged-in user's unread notifications and routes each one to a handler
 * chosen by its numeric type. RetrieveNotifications throttles requests with _lastFetch. For every
 * returned entry, CreateNotification decodes the fields and the base64 payload and calls the
 * matching handler's AddNotification. Once the whole batch is processed, RegisterNotifications is
 * called on every handler, which lets a handler such as the PvP one act on everything it collected
 * in one step.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Framework.Core;
using Framework.Helpers;
using Framework.Helpers.Http;
using Framework.Leaderboard;
using Framework.Backend;
using Framework.Online.OnlineBehaviour;
using Framework.UserManagement;

using Newtonsoft.Json.Linq;
using TheWallData.Logic;

namespace TheWall.Notifications
{
	public class NotificationHandler : Singleton<NotificationHandler>
	{
		private DateTime _lastFetch = DateTime.MinValue;

		/// <summary>
		/// Maps a notification type number to the handler that receives it; types 8001 and 8002
		/// each get their own LeaderboardRewardNotificationHandler instance.
		/// </summary>
		private Dictionary<int, IOnlineNotificationHandler> _notificationHandlers = new Dictionary<int, IOnlineNotificationHandler>()
		{
			{ 1, new PvpNotificationHandler() },
			{ 2, new MailNotificationHandler() },
			{ 3, new FriendNotificationHandler() },
			{ 8001, new LeaderboardRewardNotificationHandler() },
			{ 8002, new LeaderboardRewardNotificationHandler() },
			{ 165174, new DebugNotificationHandler() },
		}; 

		public void RetrieveNotifications ()
		{
			if (!OBUser.Current.IsLogged)
			{
				Log.Trace ("<color=red>Couldn't retrieve pvp history as user is not currently logged</color>");
				return;
			}

			DateTime now = Player.Now();
			// Returns early when the last fetch started less than notificationRefreshDelay seconds
			// ago. Because _lastFetch is set before the request is sent, repeated calls while a
			// request is pending are suppressed too.
			if (now.Subtract(_lastFetch).TotalSeconds < Player.Instance.currentGameValues.notificationRefreshDelay)
			{
				return;
			}

			_lastFetch = now;

			var urlBase = OnlineBehaviour.Configuration.GetEndpointUrl("player");
			var endpoint = urlBase + "/" + OBUser.Current.UserId + "/notifications/unread";

			var requestGetNotif = new BackendRequest (endpoint, HttpMethod.GET);
			requestGetNotif.Tag = "readNotifs";

			requestGetNotif.Call (new HttpStringResult ((Framework.Helpers.Http.HttpResult result) =>
			                                                 {
			                                                 	var backendResult = new BackendResult (result);
			                                                 
			                                                 	if (backendResult.Error)
			                                                 	{
			                                                 		// Clearing the timestamp lets the next call retry at
			                                                 		// once instead of waiting out the delay.
			                                                 		_lastFetch = DateTime.MinValue;
			                                                 		Log.Trace ("<color=red>RetrieveNotifications Error:</color> " + backendResult.ErrorMessage);
			                                                 		return;
			                                                 	}

			                                                 	var notifArray = backendResult.Json["data"] as JArray;

			                                                 	for (int i = 0; i < notifArray.Count; i++)
			                                                 	{
				                                                 	// Each entry is handled in its own try block, so a
				                                                 	// malformed notification is logged and skipped
				                                                 	// without losing the rest of the batch.
				                                                 	try
				                                                 	{
					                                                 	CreateNotification(notifArray[i]);
				                                                 	}
				                                                 	catch (Exception e)
				                                                 	{
					                                                 	Log.Error("Failed to create notif " + e.ToString());
				                                                 	}
			                                                 	}

																 foreach (var handler in _notificationHandlers.Values)
																 {
																	 handler.RegisterNotifications();
																 }
																 
																 // The throttle window restarts from the moment the
																 // response was processed.
																 _lastFetch = Player.Now();
			                                                 }));
		}

		void CreateNotification(JToken notifJson)
		{
			int type = notifJson["type"].ToObject<int>();
			string guid = notifJson["id"].ToString();

			// Default lifetime when the entry has no duration: 7 days, which is 604800 seconds.
			float duration = (float)TimeSpan.FromDays(7).TotalSeconds;

			DateTime sentDate = notifJson["time"].ToObject<DateTime>().ToLocalTime();

			if (notifJson["duration"] != null)
			{
				duration = notifJson["duration"].ToObject<float>();
			}

			JObject payload = null;
			if (notifJson["payload"] != null && !string.IsNullOrEmpty(notifJson["payload"].ToString()))
			{
				// The payload arrives as base64 of UTF-8 JSON. It is decoded before the type
				// check, so a bad payload throws even for an unknown type.
				byte[] basePayloadData = Convert.FromBase64String(notifJson["payload"].ToString());
				string payloadString = Encoding.UTF8.GetString(basePayloadData);
				payload = JObject.Parse(payloadString);
			}

			if (!_notificationHandlers.ContainsKey(type))
			{
				Log.Trace("<color=red>Unhandled notification type " + type + "</color>");
				return;
			}

			_notificationHandlers[type].AddNotification(guid, duration, sentDate, payload);
		}
	}
}
