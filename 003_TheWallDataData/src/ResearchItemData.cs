/*
 * One research entry: display name, description, prefab and preview icon names, a cost and
 * research duration, a completion script, tech values, a reward, a reuse flag and a minimum level.
 */
using System.Collections.Generic;
using ProtoBuf;
using SolvaRexData;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  ResearchItemData : GameData
	{
		[ProtoMember(1)]
		public string name
		{
			get;
			set;
		}

		[ProtoMember(2)]
		public string description
		{
			get;
			set;
		}

		[ProtoMember(3)]
		public string prefabName
		{
			get;
			set;
		}

		[ProtoMember(4)]
		public string previewIconAtlasName
		{
			get;
			set;
		}

		[ProtoMember(5)]
		public string previewIconSpriteName
		{
			get;
			set;
		}

		[ProtoMember(6)]
		public CostData cost
		{
			get;
			set;
		}
		
		[ProtoMember(7)]
		public TimeLength researchLength
		{
			get;
			set;
		}
		
		[ProtoMember(8)]
		public string OnCompleteScript
		{
			get;
			set;
		}
		
		/// <summary>
		/// Each entry pairs a tech name with a float value; with no initializer the list is null on
		/// a new instance.
		/// </summary>
		[ProtoMember(9)]
		public List<ResearchValueData> allTechValues
		{
			get;
			set;
		}

		[ProtoMember(10)]
		public RewardData reward
		{
			get;
			set;
		}

		[ProtoMember(11)]
		public bool canBeUsedMoreThanOnce
		{
			get;
			set;
		}

		[ProtoMember(12)]
		public int minLevel
		{
			get;
			set;
		}
	}
}
