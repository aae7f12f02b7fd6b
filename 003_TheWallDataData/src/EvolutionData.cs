/*
 * One evolution step holding a referenced crafting cost, a float evoMultiplicator, and two skill
 * references, skill and skillToRemove.
 */
using UnityEngine;

using ProtoBuf;
using SolvaRexData;
using TheWall;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  EvolutionData
	{
		[ProtoMember(1)]
		public GameDataReference<CraftingCostData> cost
		{
			get;
			set;
		}
		[ProtoMember(2)]
		public float evoMultiplicator
		{
			get;
			set;
		}
		[ProtoMember(3)]
		public GameDataReference<SkillData> skill
		{
			get;
			set;
		}
		[ProtoMember(4)]
		public GameDataReference<SkillData> skillToRemove
		{
			get;
			set;
		}
	}
}
