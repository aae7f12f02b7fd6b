/*
 * Pairs an interface reference string with the character to show in it during a cinematic,
 * serialized by protobuf-net tag.
 */
using UnityEngine;

using ProtoBuf;
using SolvaRexData;
using TheWall;
using Framework.Data;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  CinematicInterfaceData
	{
		[ProtoMember(1)]
		public string interfaceReference
		{
			get;
			set;
		}

		[ProtoMember(2)]
		public CinematicCharacterData character
		{
			get;
			set;
		}
	}
}
