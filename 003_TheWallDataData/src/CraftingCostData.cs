/*
 * Game data holding the list of costs for one crafting entry.
 */
using System.Collections.Generic;
using UnityEngine;

using ProtoBuf;
using SolvaRexData;
using TheWall;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  CraftingCostData : GameData
	{
		/// <summary>
		/// Seeds allCost so a new instance never starts with a null list.
		/// </summary>
		public CraftingCostData()
		{
			this.allCost = new List<CostData>();
		}

		[ProtoMember(1)]
		public List<CostData> allCost
		{
			get;
			set;
		}
	}
}
