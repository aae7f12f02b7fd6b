/*
 * Describes one character shown in a cinematic, with slots for hero and beast models, army unit
 * and citizen references, a dynamic character and a display side; nothing here enforces which
 * slots are filled.
 */
using UnityEngine;

using ProtoBuf;
using SolvaRexData;
using TheWall;
using Framework.Data;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  CinematicCharacterData
	{
		[ProtoMember(1)]
		public HeroModelData hero
		{
			get;
			set;
		}

		[ProtoMember(2)]
		public BeastModelData beast
		{
			get;
			set;
		}

		[ProtoMember(3)]
		public GameDataReference<ArmyUnitData> armyUnit
		{
			get;
			set;
		}

		[ProtoMember(4)]
		public GameDataReference<CitizenData> citizen
		{
			get;
			set;
		}

		[ProtoMember(5)]
		public TheWallData.Data.DynamicCharacter DynamicCharacter 
		{
			get;
			set;
		}

		[ProtoMember(6)]
		public TutorialDisplaySide side
		{
			get;
			set;
		}
	}
}
