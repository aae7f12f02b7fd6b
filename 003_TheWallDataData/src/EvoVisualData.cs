/*
 * Protobuf-serializable pair of an IntInterval and a visual definition.
 */
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	public class EvoVisualData
	{
		[ProtoMember(1)]
		public IntInterval evoLevels { get; set; }

		[ProtoMember(2)]
		public VisualDefinitionData visualDefinition { get; set; }
	}
}
