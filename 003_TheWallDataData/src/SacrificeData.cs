/*
 * One sacrifice slot with legion, beast and hero definition references; nothing here requires
 * exactly one of them to be set.
 */
using ProtoBuf;
using SolvaRexData;

using TheWall;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  SacrificeData : GameData
	{
		[ProtoMember (1)]
		public GameDataReference<LegionData> legion
		{
			get;
			set;
		}

		[ProtoMember (2)]
		public GameDataReference<BeastData> beast
		{
			get;
			set;
		}

		[ProtoMember (3)]
		public GameDataReference<HeroData> hero
		{
			get;
			set;
		}
	}
}
