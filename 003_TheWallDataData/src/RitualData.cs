/*
 * Ritual game data holding a reward and its sacrifices.
 */
using System.Collections.Generic;
using ProtoBuf;
using SolvaRexData;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  RitualData : GameData
	{
		/// <summary>
		/// Not marked for protobuf-net, so it is not serialized.
		/// </summary>
		public string name;

		[ProtoMember(1)]
		public RewardData reward
		{
			get;
			set;
		}
		
		[ProtoMember(2)]
		public List<SacrificeData> sacrifices
		{
			get;
			set;
		}
	}
}
