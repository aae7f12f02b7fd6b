/*
 * Protobuf-serializable GameData grouping a list of adventure records with two strings and an
 * integer.
 */
using SolvaRexData;
using ProtoBuf;
using System.Collections.Generic;

namespace TheWallData.Data
{
	[ProtoContract]
	public class DailyAdventureCategoryData : GameData
	{
		[ProtoMember(3)]
		public string isDataForUserScript { get; set; }

		/// <summary>
		/// Tag 1 though declared second; the tag number fixes wire identity.
		/// </summary>
		[ProtoMember(1)]
		public List<DailyAdventureData> allAdventures { get; set; }

		[ProtoMember(2)]
		public string buttonInterface { get; set; }

		[ProtoMember(4)]
		public int prio { get; set; }
	}
}
