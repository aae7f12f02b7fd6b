/*
 * Named game data pool of loot entries with a default mystery card prefab, a level interval and a
 * preview interface reference.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using SolvaRexData;
using TheWall;
using Framework.Data;

namespace TheWallData.Data
{
	[ProtoContract()]
	public class  LootPoolData : GameData
	{
		/// <summary>
		/// No initializer or constructor, so this list is null on a new instance until assigned.
		/// </summary>
		[ProtoMember(1)]
		public List<LootData> poolLoot
		{
			get;
			set;
		}

		[ProtoMember(2)]
		public string name
		{
			get;
			set;
		}

		[ProtoMember(3)]
		public string defaultMysteryCardPrefab
		{
			get;
			set;
		}

		[ProtoMember(4)]
		public IntInterval levelInterval
		{
			get;
			set;
		}

		[ProtoMember(5)]
		public string previewInterfaceReference
		{
			get;
			set;
		}
	}
}
