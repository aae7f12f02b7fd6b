/*
 * Protobuf-serializable mission record, plus a GameData pool that holds a list of them.
 */
using SolvaRexData;
using ProtoBuf;
using System.Collections.Generic;

namespace TheWallData.Data
{
	[ProtoContract]
	public class BoatMissionData
	{
		/// <summary>
		/// Tag 8 although declared first: protobuf matches members by tag number, not declaration
		/// order, so existing tags must stay unchanged.
		/// </summary>
		[ProtoMember(8)]
		public string title { get; set; }

		[ProtoMember(1)]
		public string description { get; set; }

		[ProtoMember(2)]
		public string interfaceReference { get; set; }

		[ProtoMember(3)]
		public TimeLength duration { get; set; }

		[ProtoMember(4)]
		public LootData reward { get; set; }

		[ProtoMember(5)]
		public int minStars { get; set; }

		[ProtoMember(6)]
		public int minPow { get; set; }

		[ProtoMember(7)]
		public CostData cost { get; set; }
	}
}

namespace TheWallData.Data
{
	[ProtoContract]
	public class BoatMissionPool : GameData
	{
		[ProtoMember(1)]
		public List<BoatMissionData> missions { get; set; }
	}
}
