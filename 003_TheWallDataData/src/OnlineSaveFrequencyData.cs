/*
 * Pairs a storage name string with a float frequency value, serialized by protobuf-net tag.
 */
using ProtoBuf;

using SolvaRexData;
using TheWall;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  OnlineSaveFrequencyData
	{
		[ProtoMember(1)]
		public string storage
		{
			get;
			set;
		}

		[ProtoMember(2)]
		public float frequency
		{
			get;
			set;
		}
	}
}
