/*
 * Declares two protobuf-net contracts: CinematicActionData pairs an object name with animations, a
 * script and a delay value before the next action, and CinematicSequenceData holds a list of
 * CinematicData entries.
 */
using System.Collections.Generic;
using ProtoBuf;
using SolvaRexData;

namespace TheWallData.Data
{
    [ProtoBuf.ProtoContract]
	public class CinematicActionData
	{
        [ProtoBuf.ProtoMember(1)]
		public string objectName { get; set; }
        [ProtoBuf.ProtoMember(2)]
		public List<GameAnimationData> animations { get; set; }
        [ProtoBuf.ProtoMember(3)]
		public string actionScript { get; set; }
        [ProtoBuf.ProtoMember(4)]
		public float executeNextActionIn { get; set; }
	}

	[ProtoBuf.ProtoContract]
	public class CinematicSequenceData
	{
        [ProtoBuf.ProtoMember(1)]
		public List<CinematicData> cinematicDatas { get; set; }
	}
}
