/*
 * XP table as a list of level entries, serialized under tag 1.
 */
using System.Collections.Generic;
using UnityEngine;

using ProtoBuf;
using SolvaRexData;
using TheWall;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  XpTableData : GameData
	{
		[ProtoMember(1)]
		public List<LevelData> levels
		{
			get;
			set;
		}
	}
}
