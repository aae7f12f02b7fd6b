/*
 * Serializable description of a local notification: category, title, body, whether to show or hide
 * it, when it fires, and custom info. Both constructors start with DisplayType set to SHOW.
 */
using System;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	public class LocalNotificationData: GameData
	{
		public enum DisplayActionType
		{
			SHOW,
			HIDE
		}
		
		[ProtoMember(1)]public string CategoryId { get; set; }
		[ProtoMember(2)]public string Title { get; set; }
		[ProtoMember(3)]public string Body { get; set; }
		[ProtoMember(4)]public DisplayActionType DisplayType { get; set; }
		[ProtoMember(5)]public TimeData Time { get; set; }
		[ProtoMember(6)]public string CustomInfo { get; set; }
		
		public LocalNotificationData()
		{
			DisplayType = DisplayActionType.SHOW;
		}
		
		/// <summary>
		/// Chains to the parameterless constructor first, so DisplayType is SHOW. CategoryId and
		/// CustomInfo stay null. The duration is wrapped in a new TimeData.
		/// </summary>
		public LocalNotificationData(string _title, string _body, TimeSpan _duration) : this()
		{
			Title = _title;
			Body = _body;
			Time = new TimeData(_duration);
		}
	}
}
