/*
 * Objective definition: display text, script strings for percentage, progress text, initial value
 * and click handling, an XP amount and a reward, a priority and target value, a tutorial target,
 * objectives to unlock next, iOS and Android achievement ids, a share story reference and a type.
 */
using System.Collections.Generic;
using ProtoBuf;
using SolvaRexData;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  ObjectiveData : GameData
	{
		[ProtoMember(1)]
		public string objectiveString
		{
			get;
			set;
		}
		[ProtoMember(2)]
		public string GetPercentageScript
		{
			get;
			set;
		}
		
		[ProtoMember(3)]
		public string GetProgressStringScript
		{
			get;
			set;
		}

		/// <summary>
		/// Tags run 1 to 15 but are declared out of order (11 here, then 9, 4, 5, 10, 7, 8, 6);
		/// protobuf-net goes by the numbers only.
		/// </summary>
		[ProtoMember(11)]
		public string GetInitValueScript
		{
			get;
			set;
		}
		[ProtoMember(9)]
		public string OnClickScript
		{
			get;
			set;
		}
		
		[ProtoMember(4)]
		public int xp
		{
			get;
			set;
		}
		
		[ProtoMember(5)]
		public RewardData rewardData
		{
			get;
			set;
		}

		[ProtoMember(10)]
		public int priority
		{
			get;
			set;
		}

		[ProtoMember(7)]
		public int targetValue
		{
			get;
			set;
		}
		
		[ProtoMember(8)]
		public string targetTutorialFinished
		{
			get;
			set;
		}
		
		[ProtoMember(6)]
		public List<GameDataReference<ObjectiveData>> objectivesToUnlock
		{
			get;
			set;
		}

		[ProtoMember(12)]
		public string iOSAchivementsId
		{
			get;
			set;
		}

		[ProtoMember(13)]
		public string AndroidAchievementsId
		{
			get;
			set;
		}
		
		[ProtoMember(14)]
		public GameDataReference<ShareStoryData> storyData
		{
			get;
			set;
		}
		
		[ProtoMember(15)]
		public ObjectiveType type
		{
			get;
			set;
		}
	}
}
