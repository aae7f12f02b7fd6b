/*
 * Protobuf record for one crafting slot: a referenced generic resource, a referenced battle item,
 * and an integer maximum capacity.
 */
using GameScripts;

namespace TheWallData.Data
{
	[ProtoBuf.ProtoContract]
	public class CraftingSlotData {

		[ProtoBuf.ProtoMember(1)]
		public SolvaRexData.GameDataReference<GenericResource> resourceProduce { get; set; }
		[ProtoBuf.ProtoMember(2)]
		public SolvaRexData.GameDataReference<BattleItemData> itemProduce { get; set; }
		[ProtoBuf.ProtoMember(3)]
		public int maxCapacity { get; set; }
	}
	
	
	
}
