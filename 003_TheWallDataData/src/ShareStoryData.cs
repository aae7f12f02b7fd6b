/*
 * Protobuf game-data record for a shareable story, holding a title, a description and an image
 * string.
 */
namespace TheWallData.Data
{
	[ProtoBuf.ProtoContract]
	public class ShareStoryData : SolvaRexData.GameData
	{
		[ProtoBuf.ProtoMember(1)] public string title { get; set; }
		[ProtoBuf.ProtoMember(2)] public string description { get; set; }
		[ProtoBuf.ProtoMember(3)] public string image { get; set; }
	}
}
