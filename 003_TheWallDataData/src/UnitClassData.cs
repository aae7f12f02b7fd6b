/*
 * Protobuf-serializable GameData for a unit class: name, description, an ordered list of skill
 * button entries, immunities and a defensive skill reference.
 */
using SolvaRexData;
using ProtoBuf;
using System.Collections.Generic;

namespace TheWallData.Data
{
	[ProtoContract]
	public class UnitClassData : GameData
	{
		[ProtoMember(1)]
		public string name { get; set; }

		[ProtoMember(2)]
		public string description { get; set; }

		[ProtoMember(3)]
		public List<SkillButtonModelData> skillSequence { get; set; }

		[ProtoMember(4)]
		public List<ImmunityData> immunities { get; set; }

		[ProtoMember(5)]
		public GameDataReference<SkillData> defensiveSkill { get; set; }
	}
}
