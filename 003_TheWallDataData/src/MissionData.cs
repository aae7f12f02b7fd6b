/*
 * Mission definition whose every property keeps its value through the inherited GetProperty and
 * SetProperty calls under a string key instead of a backing field. It carries a mission type,
 * display names and interface references, a battle sequence both inline and as a reference, a quiz
 * pool reference, replay and retry settings, team restrictions, final loot, a crafting cost, a
 * story tutorial and an unlock length. Protobuf-net reads and writes through these accessors, so
 * every serialized value passes through the same key-based storage.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using ProtoBuf;
using SolvaRexData;
using TheWall;
using Framework.Data;

namespace TheWallData.Data
{
	[ProxyData(ProxyDataType.Clone), ProtoContract()]
	public class  MissionData : ProxyWrapper
	{
		/// <summary>
		/// Passes an empty type array and null to the base constructor; protobuf-net needs this
		/// parameterless constructor to create instances.
		/// </summary>
		public MissionData() : base(Type.EmptyTypes, null)
		{
		}

		[ProtoMember(1)]
		public MissionType missionType
		{
			// Each key string equals its property name; a new property needs its own distinct key,
			// and getter and setter must pass the same key so they address the same entry.
			get { return GetProperty<MissionType>("missionType"); }
			set { SetProperty<MissionType>("missionType", value); }
		}
		
		[ProtoMember(2)]
		public string name
		{
			get { return GetProperty<string>("name"); }
			set { SetProperty<string>("name", value); }
		}

		[ProtoMember(3)]
		public string iconPreviewName
		{
			get { return GetProperty<string>("iconPreviewName"); }
			set { SetProperty<string>("iconPreviewName", value); }
		}

		[ProtoMember(4)]
		public string missionIconInterface
		{
			get { return GetProperty<string>("missionIconInterface"); }
			set { SetProperty<string>("missionIconInterface", value); }
		}
		
		[ProtoMember(5)]
		public string missionObjectiveInterface
		{
			get { return GetProperty<string>("missionObjectiveInterface"); }
			set { SetProperty<string>("missionObjectiveInterface", value); }
		}

		/// <summary>
		/// Tags 10, 12, 8, 13 and 11 appear out of numeric order; only the numbers fix the wire
		/// layout, so none may be renumbered or reused.
		/// </summary>
		[ProtoMember(10)]
		public string missionSpecialInterface
		{
			get { return GetProperty<string>("missionSpecialInterface"); }
			set { SetProperty<string>("missionSpecialInterface", value); }
		}

		[ProtoMember(6)]
		public BattleSequenceData battleSequence
		{
			get { return GetProperty<BattleSequenceData>("battleSequence"); }
			set { SetProperty<BattleSequenceData>("battleSequence", value); }
		}

		[ProtoMember(7)]
		public SolvaRexData.GameDataReference<BattleSequenceData> battleSequenceRef
		{
			get { return GetProperty<GameDataReference<BattleSequenceData>>("battleSequenceRef"); }
			set { SetProperty<GameDataReference<BattleSequenceData>>("battleSequenceRef", value); }
		}

		[ProtoMember(12)]
		public GameDataReference<QuizzPoolData> quizzPoolRef
		{
			get { return GetProperty<GameDataReference<QuizzPoolData>>("quizzPoolRef"); }
			set { SetProperty<GameDataReference<QuizzPoolData>>("quizzPoolRef", value); }
		}
		
		[ProtoMember(8)]
		public bool isReplayable
		{
			get { return GetProperty<bool>("isReplayable"); }
			set { SetProperty<bool>("isReplayable", value); }
		}
		
		[ProtoMember(9)]
		public List<TeamRestrictionData> restrictionList
		{
			get { return GetProperty<List<TeamRestrictionData>>("restrictionList"); }
			set { SetProperty<List<TeamRestrictionData>>("restrictionList", value); }
		}

		[ProtoMember(13)]
		public int nbBattleRetry
		{
			get { return GetProperty<int>("nbBattleRetry"); }
			set { SetProperty<int>("nbBattleRetry", value); }
		}

		[ProtoMember(11)]
		public LootData finalLoot
		{
			get { return GetProperty<LootData>("finalLoot"); }
			set { SetProperty<LootData>("finalLoot", value); }
		}

		[ProtoMember(14)]
		public CraftingCostData craftingCost
		{
			get { return GetProperty<CraftingCostData>("craftingCost"); }
			set { SetProperty<CraftingCostData>("craftingCost", value); }
		}

		[ProtoMember(15)]
		public TutorialData story
		{
			get { return GetProperty<TutorialData>("story"); }
			set { SetProperty<TutorialData>("story", value); }
		}

		[ProtoMember(16)]
		public TimeLength unlockLength
		{
			get { return GetProperty<TimeLength>("unlockLength"); }
			set { SetProperty<TimeLength>("unlockLength", value); }
		}
	}
}
