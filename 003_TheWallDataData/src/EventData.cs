/*
 * Game event definition holding a name, a preview interface reference and a campaign carried
 * inline rather than by reference.
 */
using UnityEngine;

using ProtoBuf;

using SolvaRexData;
using Framework.Data;	
using TheWall;

namespace TheWallData.Data
{
	[ProtoContract ()]
	public class EventData: GameData
	{
		[ProtoMember(1)]
		public string eventName
		{
			get;
			set;
		}
		
		[ProtoMember(2)]
		public string previewInterfaceReference
		{
			get;
			set;
		}

		[ProtoMember(3)]
		public CampaignData campaignData
		{
			get;
			set;
		}
	}
}
