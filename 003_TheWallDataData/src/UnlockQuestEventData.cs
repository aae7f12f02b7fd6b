/*
 * Quest unlock entry: a quest reference, a start time, a fire delay and a float weight, used both
 * in campaigns and in random quest pools.
 */
using UnityEngine;

using ProtoBuf;
using SolvaRexData;
using TheWall;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  UnlockQuestEventData
	{
		[ProtoMember(1)]
		public GameDataReference<QuestData> questToUnlock
		{
			get;
			set;
		}

		[ProtoMember(2)]
		public TimeData startDate
		{
			get;
			set;
		}
		
		[ProtoMember(3)]
		public TimeLength fireDelay
		{
			get;
			set;
		}

		[ProtoMember(4)]
		public float weight
		{
			get;
			set;
		}
	}
}
