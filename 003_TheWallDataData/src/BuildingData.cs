/*
 * Describes a building type as protobuf-net serialized game data. It holds prefab and preview
 * names with a preview offset, display texts, interface names, left and right spacing, prices, a
 * build-complete script, per-entry level attributes, a citizen to unlock, a minimum level and a
 * story reference.
 */
using System.Collections.Generic;
using ProtoBuf;
using SolvaRexData;

namespace TheWallData.Data
{
    [ProtoBuf.ProtoContract]
    public class BuildingData : GameData
    {
        [ProtoBuf.ProtoMember(1)]
		public string prefabName { get; set; }
        [ProtoBuf.ProtoMember(2)]
		public string previewPrefabName { get; set; }
        [ProtoBuf.ProtoMember(3)]
		public Vector3Data previewOffset { get; set; }
        [ProtoBuf.ProtoMember(4)]
		public string name { get; set; }
        [ProtoBuf.ProtoMember(5)]
		public string functionDescription { get; set; }
        [ProtoBuf.ProtoMember(6)]
		public string longDescription { get; set; }
        [ProtoBuf.ProtoMember(7)]
		public string buildingInterface { get; set; }
        /// <summary>
        /// Tags 14 to 17 are declared between tags 7 and 8; protobuf-net identifies members by tag
        /// number, so these numbers must stay as they are for stored data to load.
        /// </summary>
        [ProtoBuf.ProtoMember(14)]
		public string readyToCollectInterface { get; set; }
        [ProtoBuf.ProtoMember(15)]
		public string notificationButton { get; set; }
        [ProtoBuf.ProtoMember(16)]
		public string actionBarTitle { get; set; }
        [ProtoBuf.ProtoMember(17)]
		public string customColor { get; set; }
        [ProtoBuf.ProtoMember(8)]
		public float rightSpace { get; set; }
        [ProtoBuf.ProtoMember(9)]
		public float leftSpace { get; set; }
        [ProtoBuf.ProtoMember(10)]
		public List<CostData> prices { get; set; }
        [ProtoBuf.ProtoMember(11)]
		public string OnBuildCompleteScript { get; set; }
        /// <summary>
        /// Each entry is a BuildingAttribute carrying its own cost, timings and reward.
        /// </summary>
        [ProtoBuf.ProtoMember(12)]
		public List<BuildingAttribute> levelAttribute { get; set; }
        [ProtoBuf.ProtoMember(13)]
		public GameDataReference<CitizenData> citizenToUnlock { get; set; }
        [ProtoBuf.ProtoMember(18)]
		public string OnOpenEvoInterface { get; set; }
        [ProtoBuf.ProtoMember(19)]
		public bool isComingSoon { get; set; }
        [ProtoBuf.ProtoMember(20)]
		public int minLevel { get; set; }
        [ProtoBuf.ProtoMember(21)]
		public GameDataReference<ShareStoryData> storyData { get; set; }
    }
}
