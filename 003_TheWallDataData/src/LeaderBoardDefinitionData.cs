/*
 * Configures a leaderboard: name, description and icon strings, a start time and duration, how
 * scores are accepted and formatted, what happens when it ends, and reward tiers with a reward
 * mail reference and a notification script.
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
	public class  LeaderBoardDefinitionData : GameData
	{
		[ProtoMember(1)]
		public string leaderboardName
		{
			get;
			set;
		}
		
		[ProtoMember(2)]
		public string description
		{
			get;
			set;
		}
		
		[ProtoMember(3)]
		public string iconName
		{
			get;
			set;
		}
		
		
		[ProtoMember(4)]
		public string iconAtlas
		{
			get;
			set;
		}
		
		[ProtoMember(5)]
		public TimeData startDate
		{
			get;
			set;
		}

		[ProtoMember(6)]
		public TimeLength duration
		{
			get;
			set;
		}

		[ProtoMember(7)]
		public LeaderBoardOnEndBehaviour onEndBehaviour
		{
			get;
			set;
		}


		/// <summary>
		/// Tag 12 is declared between 7 and 8; only the tag number fixes its place in serialized
		/// data.
		/// </summary>
		[ProtoMember(12)]
		public LeaderBoardUpdateScoreBehaviour updateScoreBehaviour
		{
			get;
			set;
		}

		[ProtoMember(8)]
		public List<LeaderBoardRewardData> leaderboardReward
		{
			get;
			set;
		}
		
		[ProtoMember(9)]
		public string rewardMailReference
		{
			get;
			set;
		}
		
		[ProtoMember(10)]
		public LeaderBoardScoreFormat scoreFormat
		{
			get;
			set;
		}
		
		[ProtoMember(11)]
		public string suffix
		{
			get;
			set;
		}

		[ProtoMember(13)]
		public string handleRewardNotificationScript
		{
			get;
			set;
		}

		/// <summary>
		/// These enums serialize as their integer values, so members must keep their order; the
		/// first member, value 0, is what an absent field reads as.
		/// </summary>
		public enum LeaderBoardScoreFormat
		{
			NONE,
			TIME
		}
		
		
		public enum LeaderBoardUpdateScoreBehaviour
		{
			ONLY_HIGHER_SCORE,
			ANY_SCORE,
			ONLY_LOWER_SCORE,
		}
		
		public enum LeaderBoardOnEndBehaviour
		{
			DISABLE,
			RESET,
			SEND_REWARD_AND_RESET,
			SEND_REWARD_AND_KEEP_SCORE,
		}
	}
}
