/*
 * Protobuf game data for one battle: a name, an ordered list of waves, a cost, a reward, an object
 * id and a story reference. Most properties live in the GameData property store under string keys.
 * storyData is a plain auto-property and sits outside that store.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;
using TheWallData.Data;
using Framework.Data;

namespace TheWallData.Data
{
	[ProxyData]
	[ProtoContract()]
	public class BattleSequenceData : GameData
	{
		public BattleSequenceData ()
		{
			// Goes through the battleWaves setter, so the store holds an empty list rather than
			// null until a value is assigned.
			battleWaves = new List<BattleWaveData>();
		}
		[ProtoMember(1)]
		public string battleName
		{
            get { return GetProperty<string>("battleName"); }
            set { SetProperty<string>("battleName", value); }
		}
	
		[ProtoMember(2)]
		public List<BattleWaveData> battleWaves
		{
            get { return GetProperty<List<BattleWaveData>>("battleWaves"); }
            set { SetProperty<List<BattleWaveData>>("battleWaves", value); }
        }
	
		[ProtoMember(3)]
		public CostData cost { get { return GetProperty<CostData>("cost"); }
            set { SetProperty<CostData>("cost", value); } }
	
		[ProtoMember(4)]
		public LootData reward { get { return GetProperty<LootData>("reward"); }
            set { SetProperty<LootData>("reward", value); } }
	
		[ProtoMember(5)]
		public string ObjectId { get { return GetProperty<string>("objectId"); }
            set { SetProperty<string>("objectId", value); } }
	
		[ProtoMember(6)]
		public GameDataReference<ShareStoryData> storyData {get;set;}

        /// <summary>
        /// Virtual no-op, so subclasses can add setup steps when it is called.
        /// </summary>
        public virtual void Initialize() { }
    }
}
