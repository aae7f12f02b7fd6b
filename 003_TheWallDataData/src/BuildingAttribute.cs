/*
 * Holds the serialized settings for one entry of a building's levelAttribute list: a cyclic reward
 * with its collection time and cycle cap, a build time, a description, extra prefab names, a cost
 * and research modifiers.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoBuf.ProtoContract]
    public class BuildingAttribute
    {
        [ProtoBuf.ProtoMember(1)]
		public LootData cyclicReward { get; set; }
        [ProtoBuf.ProtoMember(2)]
		public TimeLength timeToCollect { get; set; }
        [ProtoBuf.ProtoMember(3)]
		public TimeLength buildingTime { get; set; }
        [ProtoBuf.ProtoMember(4)]
		public string description { get; set; }
        [ProtoBuf.ProtoMember(5)]
		public int maxCycle { get; set; }
        [ProtoBuf.ProtoMember(6)]
		public List<string> AdditionalPrefabs { get; set; }
        [ProtoBuf.ProtoMember(7)]
		public CostData CostData { get; set; }
        [ProtoBuf.ProtoMember(8)]
		public List<ResearchValueData> techModificator { get; set; }
    }
}
