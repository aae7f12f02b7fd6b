/*
 * Protobuf-serializable record wrapping a single ActionType under protobuf tag 1.
 */
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	public class ImmunityData
	{
		[ProtoMember(1)]
		public ActionType immuneToType { get; set; }
	}
}
