/*
 * Protobuf contract carrying a chat message as three string fields: sender name, text and channel.
 */
namespace TheWallData.Data
{
	[ProtoBuf.ProtoContract]
	public class ChatData
	{
		[ProtoBuf.ProtoMember(1)] public string senderName = null;
		[ProtoBuf.ProtoMember(2)] public string text = null;
		[ProtoBuf.ProtoMember(3)] public string channel = null;
	}
	

}
