/*
 * Defines a gacha for protobuf serialization. It holds display assets such as the icon, prefabs,
 * default angle and scale, and atlas. It also holds draw settings (loots, card counts,
 * drawFromPool and drawFromPoolPonderate), a cost and priced packs, and availability (hidden flag,
 * start date, duration, unlock length, stock cap). Finally it names the scripts for the start date
 * and for timer expiry. GetGachaPack selects a pack by the tracking event ID stored in that pack's
 * cost.
 */
using System.Collections.Generic;

namespace TheWallData.Data
{
	[ProtoBuf.ProtoContract]
	public class GachaData : SolvaRexData.GameData
	{
		[ProtoBuf.ProtoMember(1)] public string name { get; set; }
		[ProtoBuf.ProtoMember(2)] public string iconTextureName { get; set; }
		[ProtoBuf.ProtoMember(3)] public string prefabName { get; set; }

		/// <summary>
		/// Tags here are out of declaration order, with 13 to 15 placed among 1 to 4. protobuf-net
		/// keys members by tag, so each number must stay fixed and unique.
		/// </summary>
		[ProtoBuf.ProtoMember(13)] public Vector3Data defaultAngle { get; set; }
		[ProtoBuf.ProtoMember(14)] public Vector3Data defaultScale { get; set; }

		[ProtoBuf.ProtoMember(15)] public string revealPrefab { get; set; }

		[ProtoBuf.ProtoMember(4)] public List<LootData> loots { get; set; }

		[ProtoBuf.ProtoMember(27)] public int numberOfCards { get; set; }

		[ProtoBuf.ProtoMember(29)]
		public List<GameScripts.NumberOfCardsData> numberOfCardsByLevel { get; set; }

		[ProtoBuf.ProtoMember(9)] public List<SolvaRexData.GameDataReference<LootPoolData>> drawFromPool { get; set; }
		
		[ProtoBuf.ProtoMember(28)] public List<GameScripts.DrawFromPoolPonderate> drawFromPoolPonderate { get; set; }
		[ProtoBuf.ProtoMember(5)] public CostData cost { get; set; }
		[ProtoBuf.ProtoMember(6)] public List<GachaPackData> packs { get; set; }
		[ProtoBuf.ProtoMember(7)] public string shortDescription { get; set; }
		[ProtoBuf.ProtoMember(8)] public string starRange { get; set; }

		[ProtoBuf.ProtoMember(10)] public bool isHidden { get; set; }
		[ProtoBuf.ProtoMember(11)] public TimeData startDate { get; set; }
		[ProtoBuf.ProtoMember(12)] public TimeLength duration { get; set; }

		[ProtoBuf.ProtoMember(16)] public string isForPlayerScript { get; set; }

		[ProtoBuf.ProtoMember(17)] public float animDuration {get;set;}

		[ProtoBuf.ProtoMember(18)] public bool ownCamera {get;set;}

		[ProtoBuf.ProtoMember(19)] public string additionalPrefab { get; set; }
		
		[ProtoBuf.ProtoMember(20)] public string endPrefab { get; set; }

		[ProtoBuf.ProtoMember(21)] public int prio {get;set;}

		[ProtoBuf.ProtoMember(22)] public List<SolvaRexData.GameDataReference<AdditionalPackageData>>  requiredAdditionnalData { get; set; }

		[ProtoBuf.ProtoMember(23)] public string atlasName {get;set;}

		[ProtoBuf.ProtoMember(24)] public TimeLength unlockLength { get; set; }

		[ProtoBuf.ProtoMember(25)] public int maxStock {get;set;}
		
		/// <summary>
		/// Script that must give you a TimeData to the function: timedataReference
		/// </summary>
		[ProtoBuf.ProtoMember(26)] public string GetStartDateScript { get; set; }

		[ProtoBuf.ProtoMember(30)]
		public string OnTimerExpiredScript { get; set; }
		
		
		/// <summary>
		/// Matches on packs[i].cost.trackingEventID, not on a pack ID. It returns the first match,
		/// or null when packs is null or nothing matches. Every pack's cost must be set, since a
		/// null cost throws here. For example, with packs tracked as "a" and "b", a trackingId of
		/// "b" returns the second pack.
		/// </summary>
		public GachaPackData GetGachaPack (string trackingId)
		{
			if (packs == null)
				return null;
			for (int i = 0; packs.Count > i; i++)
			{
				if (packs[i].cost.trackingEventID == trackingId)
					return packs[i];
			}
			return null;
		}


	}
}
