/*
 * Protobuf game data for a notification button: its name and interface side, a position, a start
 * time and duration, a click script string, a linked gacha reference, and a purchase limit. It
 * holds data only.
 */
using SolvaRexData;
using ProtoBuf;
using TheWallData.Data;
using UnityEngine;

namespace GameScripts
{
	[ProtoContract()]
	public class GameNotificationData : GameData
	{
		[ProtoMember(1)]
		public string notificationButtonName {get;set;}
		
		[ProtoMember(2)]
		public string interfaceSide {get;set;}
		
		[ProtoMember(3)]
		public Vector3Data position {get;set;}
		
		[ProtoMember(4)]
		public TimeData startDate {get;set;}
		
		[ProtoMember(5)]
		public TimeLength duration {get;set;}
		
		[ProtoMember(6)]
		public string onClickScript {get;set;}

		[ProtoMember(7)]
		public GameDataReference<GachaData> linkedGacha {get;set;}

		[ProtoMember(8)]
		public int maxNumberOfPurchase {get;set;}
	}
}
