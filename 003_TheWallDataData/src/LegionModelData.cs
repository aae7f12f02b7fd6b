using ProtoBuf;

using TheWall;
using SolvaRexData;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class LegionModelData : BattleUnitModelData
	{
		/// <summary>
		/// Refers to the shared LegionData; the stats come from the base class.
		/// </summary>
		[ProtoMember (1)]
		public GameDataReference<LegionData> legion
		{
			get;
			set;
		}
	}
}
