/*
 * Base protobuf record for a purchasable currency pack. It holds a name, loot contents, refill
 * settings, cost, display asset names, an availability window given as a start date plus a
 * duration, a script field and a priority.
 */
using GameScripts;

namespace TheWallData.Data
{
	/// <summary>
	/// Base class containing Currency purchase data used in the database. Not supposed to be instantiated in code.
	/// </summary>
	/// 
	[ProtoBuf.ProtoContract]
	public class CurrencyPackData
	{
		[ProtoBuf.ProtoMember(1)] public string name { get; set; }
		[ProtoBuf.ProtoMember(2)] public LootData itemList { get; set; }
		[ProtoBuf.ProtoMember(6)] public RefillCurrencyData refill { get; set; }
		[ProtoBuf.ProtoMember(3)] public CostData cost { get; set; }
		[ProtoBuf.ProtoMember(4)] public string imageTexture { get; set; }
		[ProtoBuf.ProtoMember(5)] public string previewPrefabName { get; set; }
		[ProtoBuf.ProtoMember(7)] public string cardInterfaceReference { get; set; }
		[ProtoBuf.ProtoMember(8)] public string extraReference { get; set; }

		/// <summary>
		/// Tag 9 is unused here. Tags only need to be unique within this contract, but existing
		/// numbers must stay fixed so stored data can still be read.
		/// </summary>
		[ProtoBuf.ProtoMember(10)] public TimeData startDate { get; set; }
		[ProtoBuf.ProtoMember(11)] public TimeLength duration { get; set; }

		[ProtoBuf.ProtoMember(12)] public string IsDataForPlayerScript { get; set; }
		
		[ProtoBuf.ProtoMember(13)] public int prio { get; set; }

		/// <summary>
		/// The pack's text form is its name, which is null when unset.
		/// </summary>
		public override string ToString()
		{
			return name;
		}
	}
	
}
