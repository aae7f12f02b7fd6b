/*
 * Protobuf-serializable GameData describing one adventure: references to a campaign, a gacha and
 * additional packages, plus text, banner image names, timing and unlock requirements.
 */
using SolvaRexData;
using ProtoBuf;
using System.Collections.Generic;

namespace TheWallData.Data
{
	[ProtoContract]
	public class DailyAdventureData : GameData
	{
		[ProtoMember(1)]
		public string isDataForUserScript { get; set; }

		[ProtoMember(2)]
		public GameDataReference<CampaignData> campaignRef { get; set; }

		[ProtoMember(3)]
		public string interfaceReference { get; set; }

		[ProtoMember(4)]
		public string specialName { get; set; }

		[ProtoMember(5)]
		public string name { get; set; }

		/// <summary>
		/// Tag 11 is declared between tags 5 and 6; keep every number as it is so previously
		/// serialized data still reads.
		/// </summary>
		[ProtoMember(11)]
		public string shortText { get; set; }

		[ProtoMember(6)]
		public string GetStartDateScript { get; set; }

		[ProtoMember(7)]
		public TimeLength duration { get; set; }

		/// <summary>
		/// Stored next to a separate script string and a duration; this class holds the values only
		/// and computes no dates.
		/// </summary>
		[ProtoMember(8)]
		public TimeData startDate { get; set; }

		[ProtoMember(9)]
		public string smallBannerImage { get; set; }

		[ProtoMember(10)]
		public string bigBannerImage { get; set; }

		[ProtoMember(12)]
		public List<GameDataReference<AdditionalPackageData>> requiredAdditionnalData { get; set; }

		[ProtoMember(13)]
		public int featuredPrio { get; set; }

		[ProtoMember(14)]
		public int minStars { get; set; }

		[ProtoMember(15)]
		public CostData unlockCost { get; set; }

		[ProtoMember(16)]
		public GameDataReference<GachaData> linkedGacha { get; set; }
	}
}
