/*
 * Protobuf game-data record that combines a citizen's visual definition and basic definition with
 * a reference to a shareable story record.
 */
namespace TheWallData.Data
{
	[ProtoBuf.ProtoContract]
	public class CitizenData : SolvaRexData.GameData
	{
		[ProtoBuf.ProtoMember(1)] public VisualDefinitionData visualData { get; set; }
		[ProtoBuf.ProtoMember(2)] public BasicDefinitionData definition { get; set; }
		[ProtoBuf.ProtoMember(3)] public SolvaRexData.GameDataReference<ShareStoryData> storyData { get; set; }
	}
}
