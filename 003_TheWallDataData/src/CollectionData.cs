/*
 * Describes a three-level collection hierarchy for protobuf serialization. A tree holds groups,
 * each group holds lines, and each line holds items, with rewards attached at both group and line
 * level. Items refer to a hero, beast or legion and list the gachas and cities where they can be
 * found. Each container's GetDataByID scans its own list in order and returns the first child
 * whose ID equals the argument, or null when none does.
 */
using System.Collections.Generic;


namespace TheWallData.Data
{
	[ProtoBuf.ProtoContract]
	public class CollectionGroupData : SolvaRexData.GameData
	{
		[ProtoBuf.ProtoMember(1)] public RewardData reward { get; set; }
		[ProtoBuf.ProtoMember(2)] public List<CollectionLineData> lines { get; set; }
		[ProtoBuf.ProtoMember(3)] public string name { get; set; }
		[ProtoBuf.ProtoMember(4)] public int minStars { get; set; }
		[ProtoBuf.ProtoMember(5)] public bool canCollectFinalReward { get; set; }


		/// <summary>
		/// Requires lines to be non-null, because foreach over a null list throws. With duplicate
		/// IDs the earlier line shadows the later ones.
		/// </summary>
		public CollectionLineData GetDataByID(string id)
		{
			foreach (CollectionLineData ld in lines)
				if (ld.ID == id)
					return ld;
			return null;
		}
	}
	
	[ProtoBuf.ProtoContract]
	public class CollectionItemData : SolvaRexData.GameData
	{
		[ProtoBuf.ProtoMember(1)] public SolvaRexData.GameDataReference<HeroData> hero { get; set; }
		[ProtoBuf.ProtoMember(2)] public SolvaRexData.GameDataReference<BeastData> beast { get; set; }
		[ProtoBuf.ProtoMember(3)] public SolvaRexData.GameDataReference<LegionData> legion { get; set; }
		[ProtoBuf.ProtoMember(4)] public List<SolvaRexData.GameDataReference<GachaData>> foundInGacha { get; set; }
		[ProtoBuf.ProtoMember(5)] public List<SolvaRexData.GameDataReference<CityData>> foundInCity { get; set; }
		[ProtoBuf.ProtoMember(6)] public string customHuntAdvice { get; set; }
	}

	[ProtoBuf.ProtoContract]
	public class CollectionLineData : SolvaRexData.GameData
	{
		[ProtoBuf.ProtoMember(1)] public RewardData reward { get; set; }
		[ProtoBuf.ProtoMember(2)] public List<CollectionItemData> items { get; set; }	
		[ProtoBuf.ProtoMember(3)] public SolvaRexData.GameDataReference<ShareStoryData> storyData { get; set; }

		/// <summary>
		/// Same lookup over items; an empty list falls through to null.
		/// </summary>
		public CollectionItemData GetDataByID(string id)
		{
			foreach (CollectionItemData id_ in items)
				if (id_.ID == id)
					return id_;
			return null;
		}
	}
	
	[ProtoBuf.ProtoContract]
	public class CollectionTreeData : SolvaRexData.GameData
	{
		[ProtoBuf.ProtoMember(1)] public List<CollectionGroupData> collectionGroups { get; set; }
		
		public CollectionGroupData GetDataByID(string id)
		{
			foreach (CollectionGroupData cgd in collectionGroups)
				if (cgd.ID == id)
					return cgd;
			return null;
		}
	}
}
