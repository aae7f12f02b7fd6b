/*
 * One leaderboard reward tier: a rank interval, a score range and the loot granted; tag 3 is
 * declared before tag 2.
 */
using UnityEngine;

using ProtoBuf;
using SolvaRexData;
using TheWall;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  LeaderBoardRewardData : GameData
	{
		[ProtoMember(1)]
		public IntInterval rank
		{
			get;
			set;
		}

		[ProtoMember(3)]
		public IntInterval scoreRange
		{
			get;
			set;
		}
		
		[ProtoMember(2)]
		public LootData loot
		{
			get;
			set;
		}
	}
}
