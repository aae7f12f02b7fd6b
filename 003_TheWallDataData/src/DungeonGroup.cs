/*
 * Protobuf game-data record that names a group of battle sequences and finds a sequence by ID.
 */
using System.Collections.Generic;

namespace TheWallData.Data
{
	[ProtoBuf.ProtoContract]
	public class DungeonGroup : SolvaRexData.GameData
	{
		[ProtoBuf.ProtoMember(1)] public string name {get; set;}
		[ProtoBuf.ProtoMember(2)] public List<BattleSequenceData> dungeons {get; set;}

		/// <summary>
		/// Returns the first sequence with a matching ID, or null. Requires dungeons to be
		/// non-null.
		/// </summary>
		public BattleSequenceData GetSequenceById(string id)
		{
			for (int i = 0; i < dungeons.Count; i++)
			{
				if (dungeons[i].ID == id)
					return dungeons[i];
			}
			return null;
		}
	}
	
}
