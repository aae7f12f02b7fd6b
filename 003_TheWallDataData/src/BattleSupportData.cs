/*
 * Protobuf game data that pairs a unit definition and a battle definition with a list of skill
 * references, all as plain auto-properties.
 */
using ProtoBuf;
using SolvaRexData;
using TheWallData.Data;
using System.Collections.Generic;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class BattleSupportData : GameData
	{
		[ProtoMember(1)]
		public ArmyUnitDefinitionData definition {get;set;}
		
		[ProtoMember(2)]
		public BattleDefinitionData battleDefinition {get;set;}
		
		[ProtoMember(3)]
		public List<GameDataReference<SkillData>> skill {get; set;}

	}
}
