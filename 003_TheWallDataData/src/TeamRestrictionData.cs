/*
 * Team restriction rule with a required race, gender and star range, an allowed element and
 * season, and the target it applies to; tags 3 to 6 are declared before 1 and 2.
 */
using UnityEngine;
using ProtoBuf;
using SolvaRexData;
using TheWall;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  TeamRestrictionData
	{
		[ProtoMember (3)]
		public Races requiredRace
		{
			get;
			set;
		}
		
		[ProtoMember (4)]
		public UnitGenders requiredGender
		{
			get;
			set;
		}
		
		[ProtoMember (5)]
		public IntInterval requiredStarRange
		{
			get;
			set;
		}
		
		[ProtoMember (1)]
		public UnitElements AllowedElement
		{
			get;
			set;
		}

		[ProtoMember (6)]
		public SEASON allowedSeason
		{
			get;
			set;
		}

		[ProtoMember (2)]
		public RestrictionTarget restrictionTarget
		{
			get;
			set;
		}
	}
}
