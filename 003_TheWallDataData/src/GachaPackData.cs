/*
 * A gacha pack entry with a cost, an integer amount, extra display text and a level interval, all
 * read and written by tag through protobuf-net.
 */
using UnityEngine;

using ProtoBuf;
using SolvaRexData;
using TheWall;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  GachaPackData
	{
		[ProtoMember(1)]
		public CostData cost
		{
			get;
			set;
		}
		[ProtoMember(2)]
		public int amount
		{
			get;
			set;
		}
		[ProtoMember(3)]
		public string extraText
		{
			get;
			set;
		}
		[ProtoMember(4)]
		public IntInterval levelInterval
		{
			get;
			set;
		}
	}
}
