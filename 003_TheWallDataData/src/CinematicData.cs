/*
 * Protobuf contract that wraps an ordered list of cinematic actions under tag 1.
 */
using System.Collections.Generic;

namespace TheWallData.Data
{
	[ProtoBuf.ProtoContract]
	public class CinematicData
	{
		[ProtoBuf.ProtoMember(1)] public List<CinematicActionData> actions { get; set; }

		public CinematicData ()
		{
		}

	}
}
