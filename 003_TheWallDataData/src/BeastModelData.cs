/*
 * Adds a beast definition reference to the shared battle stats; this tag 1 does not collide with
 * the base's tag 1.
 */
using ProtoBuf;

using TheWall;

using SolvaRexData;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class BeastModelData : BattleUnitModelData
	{
		[ProtoMember (1)]
		public SolvaRexData.GameDataReference<BeastData> beast
		{
			get;
			set;
		}
	}
}
