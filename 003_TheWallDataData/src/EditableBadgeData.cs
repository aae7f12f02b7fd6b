/*
 * Protobuf-serializable badge records, each naming an atlas, a sprite and a color with a minStars
 * value, and a GameData list collecting them.
 */
using SolvaRexData;
using ProtoBuf;
using System.Collections.Generic;

namespace TheWallData.Data
{
	[ProtoContract]
	public class EditableBadgeData : GameData
	{
		[ProtoMember(1)]
		public string atlasName { get; set; }

		[ProtoMember(2)]
		public string spriteName { get; set; }

		[ProtoMember(3)]
		public string color { get; set; }

		[ProtoMember(4)]
		public int minStars { get; set; }
	}
}

namespace TheWallData.Data
{
	[ProtoContract]
	public class EditableBadgeListData : GameData
	{
		/// <summary>
		/// Holds the badges themselves rather than references.
		/// </summary>
		[ProtoMember(1)]
		public List<EditableBadgeData> badges { get; set; }
	}
}
