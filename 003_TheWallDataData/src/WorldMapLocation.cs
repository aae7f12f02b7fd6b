/*
 * World map location kept through the inherited GetProperty and SetProperty calls: an island, a
 * location ID, and a spawn position and orientation, plus the island's numeric index.
 */
using System;
using ProtoBuf;

using SolvaRexData;
using TheWall;
using Framework.Data;

namespace TheWallData.Data
{
	[ProxyData(ProxyDataType.Clone), ProtoContract()]
	public class  WorldMapLocation : ProxyWrapper
	{
		/// <summary>
		/// Protobuf-net needs this parameterless constructor; it passes an empty type array and
		/// null to the base.
		/// </summary>
		public WorldMapLocation() : base(Type.EmptyTypes, null)
		{
		}

		[ProtoMember(1)]
		public IslandType island
		{
			// These keys are capitalised unlike the property names; getter and setter must keep
			// the same spelling so they address one entry.
			get { return GetProperty<IslandType>("Island"); }
			set { SetProperty<IslandType>("Island", value); }
		}
		[ProtoMember(2)]
		public string locationID 
		{
			get { return GetProperty<string>("LocationID"); }
			set { SetProperty<string>("LocationID", value); }
		}
		[ProtoMember(3)]
		public Vector3Data spawnLocation 
		{
			get { return GetProperty<Vector3Data>("spawnLocation"); }
			set { SetProperty<Vector3Data>("spawnLocation", value); }
		}
		[ProtoMember(4)]
		public Vector3Data spawnOrientation 
		{
			get { return GetProperty<Vector3Data>("spawnOrientation"); }
			set { SetProperty<Vector3Data>("spawnOrientation", value); }
		}
		
		/// <summary>
		/// Returns the enum's underlying integer, so the result follows IslandType's declared
		/// values and changes if that enum is reordered.
		/// </summary>
		public int GetIndexOfIsland()
		{
			return (int)this.island;
		}
	}
}
