/*
 * Single tip holding only its text, serialized under tag 1.
 */
using UnityEngine;

using ProtoBuf;
using SolvaRexData;
using TheWall;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  TipsData
	{
		[ProtoMember(1)]
		public string tipsText
		{
			get;
			set;
		}
	}
}
