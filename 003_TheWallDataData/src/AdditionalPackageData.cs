/*
 * Protobuf-serializable game data record holding a name and an integer version.
 */
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
	[ProtoContract]
	public class AdditionalPackageData : GameData
	{
		[ProtoMember(1)]
		public string name { get; set; }

		[ProtoMember(2)]
		public int version { get; set; }
	}
}
