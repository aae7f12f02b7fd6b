/*
 * Per-instance battle stats shared by the beast, hero and legion unit models, read and written
 * with protobuf-net.
 */
using ProtoBuf;

namespace TheWallData.Data
{
	/// <summary>
	/// Tags 100, 200 and 300 pick the subtype on the wire; changing one makes stored data read back
	/// as another type.
	/// </summary>
	[ProtoContract()]
	[ProtoInclude(100, typeof(BeastModelData))]
	[ProtoInclude(200, typeof(HeroModelData))]
	[ProtoInclude(300, typeof(LegionModelData))]
	public class BattleUnitModelData
	{
		[ProtoMember (1)]
		public int level
		{
			get;
			set;
		}
		
		[ProtoMember (2)]
		public int evoLevel
		{
			get;
			set;
		}
		
		[ProtoMember (3)]
		public float hpIv
		{
			get;
			set;
		}
		
		[ProtoMember (4)]
		public float actionIv
		{
			get;
			set;
		}
		
		[ProtoMember (5)]
		public int armorLevel
		{
			get;
			set;
		}

		[ProtoMember (6)]
		public float dropRate
		{
			get;
			set;
		}

		[ProtoMember (7)]
		public float specialScale
		{
			get;
			set;
		}
		
		[ProtoMember (8)]
		public float xpBooster
		{
			get;
			set;
		}

	}
}
