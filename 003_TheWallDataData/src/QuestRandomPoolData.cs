/*
 * Game data holding a list of quest unlock events, each carrying its own weight.
 */
using System.Collections.Generic;
using UnityEngine;

using ProtoBuf;
using SolvaRexData;
using TheWall;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  QuestRandomPoolData : GameData
	{	
		[ProtoMember(1)]
		public List<UnlockQuestEventData> allQuest
		{
			get;
			set;
		}
	}
}
