/*
 * Category of tips; its constructor leaves allTips null until a list is assigned.
 */
using System.Collections.Generic;
using UnityEngine;

using ProtoBuf;
using SolvaRexData;
using TheWall;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  TipsCategoryData : GameData
	{
		public TipsCategoryData()
		{
		}

		[ProtoMember(1)]
		public List<TipsData> allTips
		{
			get;
			set;
		}
	}
}
