/*
 * Research items under a tech group, with groups to unlock and a lock level.
 */
using System.Collections.Generic;
using ProtoBuf;
using SolvaRexData;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  ResearchGroupData : GameData
	{
		public ResearchGroupData()
		{
			this.researches = new List<ResearchItemData>();
		}

		/// <summary>
		/// Linear scan using case-sensitive string ==; the first match wins, so IDs "a", "b", "a"
		/// return index 0, and no match returns null.
		/// </summary>
		public ResearchItemData GetResearchItemByID(string id)
		{
			for(var i = 0; i < this.researches.Count; i++)
			{
				if(this.researches[i].ID == id)
				{
					return this.researches[i];
				}
			}
			return null;
		}

		[ProtoMember(1)]
		public List<ResearchItemData> researches
		{
			get;
			set;
		}

		[ProtoMember(2)]
		public TechGroup techGroup
		{
			get;
			set;
		}

		[ProtoMember(3)]
		public List<GameDataReference<ResearchGroupData>> groupToUnlock
		{
			get;
			set;
		}
		
		/// <summary>
		/// Lacks ProtoMember, so protobuf-net neither writes nor reads it.
		/// </summary>
		public int minEvoRequirement;

		[ProtoMember(4)]
		public int lockLevel
		{
			get;
			set;
		}
	}
}
