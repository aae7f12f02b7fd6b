/*
 * Scheduled local content: a start time and duration, isForPlayerScript and autoExecuteScript
 * strings, a flag allowing the entry to be added twice, and slots for a mail, a quest and a local
 * notification to push.
 */
using UnityEngine;
using ProtoBuf;
using SolvaRexData;
using TheWall;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  LocalMessageData : GameData
	{
		[ProtoMember(5)]
		public string isForPlayerScript
		{
			get;
			set;
		}

		[ProtoMember(1)]
		public TimeData startDate
		{
			get;
			set;
		}
		
		[ProtoMember(2)]
		public TimeLength duration
		{
			get;
			set;
		}

		[ProtoMember(3)]
		public bool canBeAddedTwice
		{
			get;
			set;
		}
		
		[ProtoMember(4)]
		public MailData messageToPush
		{
			get;
			set;
		}
		
		[ProtoMember(6)]
		public QuestData questToPush
		{
			get;
			set;
		}

		[ProtoMember(7)]
		public LocalNotificationData localNotifToPush
		{
			get;
			set;
		}

		[ProtoMember(8)]
		public string autoExecuteScript
		{
			get;
			set;
		}
		
	}
}
