/*
 * Protobuf-serializable entry pairing a skill reference with a float wait and a priority string.
 */
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	public class SkillButtonModelData
	{
		[ProtoMember(1)]
		public GameDataReference<SkillData> skill { get; set; }

		[ProtoMember(2)]
		public float wait { get; set; }

		[ProtoMember(3)]
		public string attributionPriority { get; set; }
	}
}
