/*
 * Time-limited offer window: a start time, a duration and an integer specialPackIndex, which reads
 * as 0 when absent.
 */
using UnityEngine;

using ProtoBuf;
using SolvaRexData;
using Framework.Data;
using TheWall;

namespace TheWallData.Data
{
	[ProtoContract ()]
	public class SpecialOfferData
	{
		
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
		public int specialPackIndex
		{
			get;
			set;
		}
	}
}
