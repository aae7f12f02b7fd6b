using ProtoBuf;

using TheWall;
using SolvaRexData;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class HeroModelData : BattleUnitModelData
	{
		/// <summary>
		/// Refers to the shared HeroData; the stats come from the base class.
		/// </summary>
		[ProtoMember (1)]
		public GameDataReference<HeroData> hero
		{
			get;
			set;
		}
	}
}
