/*
 * Describes a city location as protobuf-net serialized game data. It holds rewards, cycle and
 * defense reset lengths, campaign references, links to further cities to unlock, unlock-reward
 * visuals and loot, a star requirement and a story reference.
 */
using System.Collections.Generic;
using ProtoBuf;
using SolvaRexData;

namespace TheWallData.Data
{
    [ProtoBuf.ProtoContract]
    public class CityData : GameData
    {
        /// <summary>
        /// This is a public field rather than a property; protobuf-net serializes fields marked
        /// with ProtoMember as well.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
		public string islandName;
        
        [ProtoBuf.ProtoMember(2)]
		public string editorName { get; set; }
        [ProtoBuf.ProtoMember(3)]
		public string name { get; set; }
        [ProtoBuf.ProtoMember(4)]
		public LocationType locationType { get; set; }
        [ProtoBuf.ProtoMember(5)]
		public string description { get; set; }
        [ProtoBuf.ProtoMember(6)]
		public List<LootData> rewards { get; set; }
        [ProtoBuf.ProtoMember(7)]
		public TimeLength cycleLength { get; set; }
        [ProtoBuf.ProtoMember(8)]
		public TimeLength defenseReset { get; set; }
        [ProtoBuf.ProtoMember(9)]
		public float minDisplayDistance { get; set; }
        [ProtoBuf.ProtoMember(10)]
		public int maxDefenser { get; set; }
        [ProtoBuf.ProtoMember(11)]
		public GameDataReference<CampaignData> campaign { get; set; }
        [ProtoBuf.ProtoMember(12)]
		public GameDataReference<CampaignData> secretCampaign { get; set; }
        /// <summary>
        /// These are references to other CityData records, so cities can point to one another
        /// through this list.
        /// </summary>
        [ProtoBuf.ProtoMember(13)]
		public List<GameDataReference<CityData>> cityToUnlock { get; set; }
        [ProtoBuf.ProtoMember(14)]
		public string unlockRewardPrefab { get; set; }
        [ProtoBuf.ProtoMember(15)]
		public Vector3Data unlockRewardScale { get; set; }
        [ProtoBuf.ProtoMember(16)]
		public LootData unlockRewardLoot { get; set; }
        [ProtoBuf.ProtoMember(17)]
		public float minRequiredStars { get; set; }
        [ProtoBuf.ProtoMember(18)]
		public GameDataReference<ShareStoryData> storyData { get; set; }

        /// <summary>
        /// Joins editorName and name with a space; a null part concatenates as empty, so editorName
        /// "Port" with name null gives "Port ".
        /// </summary>
        public override string ToString(){
            return editorName + " " + name;
        }
    }
}
