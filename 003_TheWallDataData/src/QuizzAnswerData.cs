/*
 * One quiz answer: its displayed text and the reward attached to it.
 */
using UnityEngine;

using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  QuizzAnswerData
	{
		[ProtoMember(1)]
		public string text
		{
			get;
			set;
		}
		
		[ProtoMember(2)]
		public RewardData reward
		{
			get;
			set;
		}
	}
}
