/*
 * Describes one battle wave as a disk proxy record serialized with protobuf-net. It holds an arena
 * reference, two teams, intro texts, script strings, loot pools, intro and outro dialogs and a
 * time length. The first five members read and write through the base class's string-keyed
 * GetProperty and SetProperty, while the rest are plain auto-properties.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Framework.Data;
using SolvaRexData;

namespace TheWallData.Data
{
	[ProxyData(ProxyDataType.Disk)]
    [ProtoBuf.ProtoContract]
    public class BattleWaveData : ProxyWrapper
    {
		/// <summary>
		/// Passes an empty type array and null to the ProxyWrapper base; protobuf-net also uses a
		/// parameterless constructor by default when it creates instances.
		/// </summary>
		public BattleWaveData () : base(Type.EmptyTypes, null)
		{
		}

        /// <summary>
        /// The string key is capitalized unlike the property name, and changing it changes which
        /// stored entry is read and written.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
		public GameDataReference<BattleArenaData> arenaData { get { return GetProperty<GameDataReference<BattleArenaData>>("ArenaData"); } set { SetProperty<GameDataReference<BattleArenaData>>("ArenaData", value); } }
        [ProtoBuf.ProtoMember(2)]
		public BattleTeamData teamA { get { return GetProperty<BattleTeamData>("TeamA"); } set { SetProperty<BattleTeamData>("TeamA", value); } }
        [ProtoBuf.ProtoMember(3)]
		public BattleTeamData teamB { get { return GetProperty<BattleTeamData>("TeamB"); } set { SetProperty<BattleTeamData>("TeamB", value); } }
        [ProtoBuf.ProtoMember(4)]
		public string introTitle { get { return GetProperty<string>("IntroTitle"); } set { SetProperty<string>("IntroTitle", value); } }
        [ProtoBuf.ProtoMember(5)]
		public string introSubtitle { get { return GetProperty<string>("IntroSubtitle"); } set { SetProperty<string>("IntroSubtitle", value); } }
        [ProtoBuf.ProtoMember(6)]
		public string introScript { get; set; }
        [ProtoBuf.ProtoMember(7)]
		public string betweenRoundScript { get; set; }
        [ProtoBuf.ProtoMember(8)]
		public string winningScript { get; set; }
        [ProtoBuf.ProtoMember(9)]
		public string losingScript { get; set; }
        [ProtoBuf.ProtoMember(10)]
		public List<GameDataReference<LootPoolData>> drawFromPool { get; set; }
        [ProtoBuf.ProtoMember(11)]
		public TutorialData introDialog { get; set; }
        [ProtoBuf.ProtoMember(12)]
		public TutorialData outroDialog { get; set; }
        [ProtoBuf.ProtoMember(13)]
		public float timeLength { get; set; }
    }
}
