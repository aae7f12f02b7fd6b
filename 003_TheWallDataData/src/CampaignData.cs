/*
 * Serialized description of a campaign: its missions, a name, interface and menu background
 * strings, a start date and duration both held as TimeLength values, and quests to unlock.
 */
using System.Collections.Generic;
using UnityEngine;

using ProtoBuf;
using SolvaRexData;
using TheWall;
using Framework.Data;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  CampaignData : GameData
	{
		[ProtoMember(1)]
		public List<MissionData> allMissions
		{
			get;
			set;
		}

		[ProtoMember(2)]
		public string name
		{
			get;
			set;
		}
		
		[ProtoMember(3)]
		public string campaignInterfaceName
		{
			get;
			set;
		}
		
		/// <summary>
		/// Tag 7 sits before tags 4 to 6; protobuf-net matches members by tag, not by declaration
		/// position.
		/// </summary>
		[ProtoMember(7)]
		public string missionMenuBgUrl
		{
			get;
			set;
		}
		
		[ProtoMember(4)]
		public TimeLength startDate
		{
			get;
			set;
		}
		
		[ProtoMember(5)]
		public TimeLength duration
		{
			get;
			set;
		}
		
		[ProtoMember(6)]
		public List<UnlockQuestEventData> questToUnlock
		{
			get;
			set;
		}
	}
}
