/*
 * Proxy-backed protobuf record for one battle team. It holds a support reference, hero, beast and
 * legion models, and a battle IA reference. Each property reads and writes the ProxyWrapper
 * property store under a fixed string key, so the key strings decide where each value is kept.
 */
using ProtoBuf;
using SolvaRexData;
using Framework.Data;

namespace TheWallData.Data
{
	[ProxyData]
	[ProtoContract()]
	public class BattleTeamData : ProxyWrapper
	{

		/// <summary>
		/// The key is capitalized "Support", unlike the property name. Code that reads the store by
		/// key must match this exact spelling.
		/// </summary>
		[ProtoMember(4)]
		public GameDataReference<BattleSupportData> support {get { return GetProperty<GameDataReference<BattleSupportData>>("Support"); }
            set { SetProperty<GameDataReference<BattleSupportData>>("Support", value); }}
	
		[ProtoMember(5)]
		public HeroModelData heroModel { get { return GetProperty<HeroModelData>("heroModel"); }
            set { SetProperty<HeroModelData>("heroModel", value); } }
	
		[ProtoMember(6)]
		public BeastModelData beastModel { get { return GetProperty<BeastModelData>("beastModel"); }
            set { SetProperty<BeastModelData>("beastModel", value); } }
	
		[ProtoMember(7)]
		public LegionModelData legionModel { get { return GetProperty<LegionModelData>("legionModel"); }
            set { SetProperty<LegionModelData>("legionModel", value); } }
	
		[ProtoMember(8)]
		public GameDataReference<BattleIAData> battleIA { get { return GetProperty<GameDataReference<BattleIAData>>("battleIA"); }
            set { SetProperty<GameDataReference<BattleIAData>>("battleIA", value); } }
	}
}
