/*
 * Maps game enums to and from small protobuf integers for the ProtobufSerializer type model. Each
 * Write method emits field 1 as a varint. It then writes a fixed index, picked by a chain of
 * equality checks. Each Read method takes an int32 and picks the member with a switch over the
 * same indices. The stream holds only that index, not a member name or the enum's own numeric
 * value, so each writer and its reader must keep the same index order. A value or index outside a
 * method's table is handed to the library's enum exception helper instead of being mapped.
 */
using ProtoBuf;
using ProtoBuf.Meta;

using TheWallData.Data;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Decodes a TimeData.TimeType from the next int32. 0 gives Local and 1 gives UTC. Any other
	/// number, such as 2, goes to ThrowEnumException along with the enum type and the number read.
	/// </summary>
	private static TimeData.TimeType ReadTimeType(TimeData.TimeType value, global::ProtoBuf.ProtoReader reader)
	{
		// Starts at the enum default so that result is definitely assigned on every path the
		// compiler sees, including the default branch.
		TimeData.TimeType result = default(TimeData.TimeType);
		// Reads only the payload of the current field, so the reader must already sit on a field
		// whose header has been read.
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			result = TimeData.TimeType.Local;
			break;
		case 1:
			result = TimeData.TimeType.UTC;
			break;
		default:
			// Passes the enum type and the raw number to the reader's exception helper; result is
			// not assigned on this branch.
			reader.ThrowEnumException(typeof(TimeData.TimeType), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Encodes a TimeUnit as its position in the order SECONDS, MINUTES, HOURS, DAYS, WEEKS, MONTH,
	/// that is 0 to 5. For DAYS the first three checks fail and the fourth matches, so 3 is
	/// written; ReadTimeUnit maps 3 back to DAYS.
	/// </summary>
	private static void WriteTimeUnit(TimeUnit value, global::ProtoBuf.ProtoWriter writer)
	{
		// Tag for field 1 with wire type Variant, which in protobuf encoding is the single byte
		// 0x08. Every index in this file is below 128, so the index after it takes one more byte.
		// The header goes out before the value is checked, so an unmatched value reaches
		// ThrowEnumException after the header has been written.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Each test is plain equality, and members are tested in index order, so the first member
		// equal to value picks the index.
		if (value != TimeUnit.SECONDS)
		{
			if (value != TimeUnit.MINUTES)
			{
				if (value != TimeUnit.HOURS)
				{
					if (value != TimeUnit.DAYS)
					{
						if (value != TimeUnit.WEEKS)
						{
							if (value != TimeUnit.MONTH)
							{
								// Reached only when value equals none of the six members, for
								// example a number cast to TimeUnit outside the defined set; no
								// index is written on this path.
								global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
							}
							else
							{
								global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
							}
						}
						else
						{
							global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Inverse of WriteTimeUnit: indices 0 through 5 map to SECONDS through MONTH in the same
	/// order, and 6 or a negative number goes to ThrowEnumException.
	/// </summary>
	private static TimeUnit ReadTimeUnit(TimeUnit value, global::ProtoBuf.ProtoReader reader)
	{
		TimeUnit result = default(TimeUnit);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			result = TimeUnit.SECONDS;
			break;
		case 1:
			result = TimeUnit.MINUTES;
			break;
		case 2:
			result = TimeUnit.HOURS;
			break;
		case 3:
			result = TimeUnit.DAYS;
			break;
		case 4:
			result = TimeUnit.WEEKS;
			break;
		case 5:
			result = TimeUnit.MONTH;
			break;
		default:
			// The error carries both the TimeUnit type and the raw number, which identifies the
			// table and the index that did not match.
			reader.ThrowEnumException(typeof(TimeUnit), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Encodes seven members as 0 through 6 in the order GO_TO_LOCATION, GO_TO_WALL,
	/// GO_TO_NEAREST_PORT, GO_TO_CLOSEST_CITY, MODIFY_POWER, WAIT, GO_TO_HERO. WAIT fails five
	/// checks before writing 5.
	/// </summary>
	private static void WriteTravelEventType(TravelEventType value, global::ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != TravelEventType.GO_TO_LOCATION)
		{
			if (value != TravelEventType.GO_TO_WALL)
			{
				if (value != TravelEventType.GO_TO_NEAREST_PORT)
				{
					if (value != TravelEventType.GO_TO_CLOSEST_CITY)
					{
						if (value != TravelEventType.MODIFY_POWER)
						{
							if (value != TravelEventType.WAIT)
							{
								if (value != TravelEventType.GO_TO_HERO)
								{
									// Only a value outside all seven members gets here.
									global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
								}
								else
								{
									global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
								}
							}
							else
							{
								global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
							}
						}
						else
						{
							global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Reads an index back through the same seven-entry table, so 4 yields MODIFY_POWER and 7 or
	/// above is rejected.
	/// </summary>
	private static TravelEventType ReadTravelEventType(TravelEventType value, global::ProtoBuf.ProtoReader reader)
	{
		TravelEventType result = default(TravelEventType);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			result = TravelEventType.GO_TO_LOCATION;
			break;
		case 1:
			result = TravelEventType.GO_TO_WALL;
			break;
		case 2:
			result = TravelEventType.GO_TO_NEAREST_PORT;
			break;
		case 3:
			result = TravelEventType.GO_TO_CLOSEST_CITY;
			break;
		case 4:
			result = TravelEventType.MODIFY_POWER;
			break;
		case 5:
			result = TravelEventType.WAIT;
			break;
		case 6:
			result = TravelEventType.GO_TO_HERO;
			break;
		default:
			reader.ThrowEnumException(typeof(TravelEventType), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// CITY_CITY is 0, ROAD 1, WILD 2, SEA 3 and RANDOM 4. If a check is reordered or inserted here
	/// without the same change in ReadTravelPriorityRoute, stored values read back as a different
	/// route; for example, a stored SEA (3) would decode as another member.
	/// </summary>
	private static void WriteTravelPriorityRoute(TravelPriorityRoute value, global::ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != TravelPriorityRoute.CITY_CITY)
		{
			if (value != TravelPriorityRoute.ROAD)
			{
				if (value != TravelPriorityRoute.WILD)
				{
					if (value != TravelPriorityRoute.SEA)
					{
						if (value != TravelPriorityRoute.RANDOM)
						{
							global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
						}
						else
						{
							global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Index 3 returns SEA; index 5 has no case and is rejected.
	/// </summary>
	private static TravelPriorityRoute ReadTravelPriorityRoute(TravelPriorityRoute value, global::ProtoBuf.ProtoReader reader)
	{
		TravelPriorityRoute result = default(TravelPriorityRoute);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			result = TravelPriorityRoute.CITY_CITY;
			break;
		case 1:
			result = TravelPriorityRoute.ROAD;
			break;
		case 2:
			result = TravelPriorityRoute.WILD;
			break;
		case 3:
			result = TravelPriorityRoute.SEA;
			break;
		case 4:
			result = TravelPriorityRoute.RANDOM;
			break;
		default:
			reader.ThrowEnumException(typeof(TravelPriorityRoute), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Three-member table: SWITCH 0, OPEN 1, OPENSUB 2.
	/// </summary>
	private static void WriteTutorialOpeningBehavior(TutorialOpeningBehavior value, global::ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != TutorialOpeningBehavior.SWITCH)
		{
			if (value != TutorialOpeningBehavior.OPEN)
			{
				if (value != TutorialOpeningBehavior.OPENSUB)
				{
					// A value matching none of the three ends here without an index being written.
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
				}
				else
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Accepts only 0, 1 and 2; any other number is passed to the exception helper.
	/// </summary>
	private static TutorialOpeningBehavior ReadTutorialOpeningBehavior(TutorialOpeningBehavior value, global::ProtoBuf.ProtoReader reader)
	{
		TutorialOpeningBehavior result = default(TutorialOpeningBehavior);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			result = TutorialOpeningBehavior.SWITCH;
			break;
		case 1:
			result = TutorialOpeningBehavior.OPEN;
			break;
		case 2:
			result = TutorialOpeningBehavior.OPENSUB;
			break;
		default:
			reader.ThrowEnumException(typeof(TutorialOpeningBehavior), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Two-member table, LEFT 0 and RIGHT 1. Either value takes one varint byte after the header.
	/// </summary>
	private static void WriteTutorialDisplaySide(TutorialDisplaySide value, global::ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != TutorialDisplaySide.LEFT)
		{
			if (value != TutorialDisplaySide.RIGHT)
			{
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// 0 gives LEFT and 1 gives RIGHT; 2 and above, or any negative number, are rejected.
	/// </summary>
	private static TutorialDisplaySide ReadTutorialDisplaySide(TutorialDisplaySide value, global::ProtoBuf.ProtoReader reader)
	{
		TutorialDisplaySide result = default(TutorialDisplaySide);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			result = TutorialDisplaySide.LEFT;
			break;
		case 1:
			result = TutorialDisplaySide.RIGHT;
			break;
		default:
			reader.ThrowEnumException(typeof(TutorialDisplaySide), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Indices follow the order tested: HUMAN_LAND 0, TROLL_LAND 1, BARBOON_LAND 2, MOUNTAIN_LAND
	/// 3, RED_LAND 4, RAVEN_LAND 5, FREE 6.
	/// </summary>
	private static void WriteIslandType(IslandType value, global::ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != IslandType.HUMAN_LAND)
		{
			if (value != IslandType.TROLL_LAND)
			{
				if (value != IslandType.BARBOON_LAND)
				{
					if (value != IslandType.MOUNTAIN_LAND)
					{
						if (value != IslandType.RED_LAND)
						{
							if (value != IslandType.RAVEN_LAND)
							{
								if (value != IslandType.FREE)
								{
									global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
								}
								else
								{
									global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
								}
							}
							else
							{
								global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
							}
						}
						else
						{
							global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Index 6 gives FREE and 7 is rejected, which matches the seven entries of WriteIslandType.
	/// </summary>
	private static IslandType ReadIslandType(IslandType value, global::ProtoBuf.ProtoReader reader)
	{
		IslandType result = default(IslandType);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			result = IslandType.HUMAN_LAND;
			break;
		case 1:
			result = IslandType.TROLL_LAND;
			break;
		case 2:
			result = IslandType.BARBOON_LAND;
			break;
		case 3:
			result = IslandType.MOUNTAIN_LAND;
			break;
		case 4:
			result = IslandType.RED_LAND;
			break;
		case 5:
			result = IslandType.RAVEN_LAND;
			break;
		case 6:
			result = IslandType.FREE;
			break;
		default:
			reader.ThrowEnumException(typeof(IslandType), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// NONE 0, FREE 1, VERTICAL 2, HORIZONTAL 3, PIVOT 4. Here NONE takes index 0, while in SEASON
	/// it comes last at 4, so each table's indices stand on their own.
	/// </summary>
	private static void WriteShakeBehavior(ShakeBehavior value, global::ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != ShakeBehavior.NONE)
		{
			if (value != ShakeBehavior.FREE)
			{
				if (value != ShakeBehavior.VERTICAL)
				{
					if (value != ShakeBehavior.HORIZONTAL)
					{
						if (value != ShakeBehavior.PIVOT)
						{
							global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
						}
						else
						{
							global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Maps 2 to VERTICAL and 3 to HORIZONTAL; anything outside 0 to 4 is rejected.
	/// </summary>
	private static ShakeBehavior ReadShakeBehavior(ShakeBehavior value, global::ProtoBuf.ProtoReader reader)
	{
		ShakeBehavior result = default(ShakeBehavior);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			result = ShakeBehavior.NONE;
			break;
		case 1:
			result = ShakeBehavior.FREE;
			break;
		case 2:
			result = ShakeBehavior.VERTICAL;
			break;
		case 3:
			result = ShakeBehavior.HORIZONTAL;
			break;
		case 4:
			result = ShakeBehavior.PIVOT;
			break;
		default:
			reader.ThrowEnumException(typeof(ShakeBehavior), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// TechGroup.TECHNICAL takes wire 0 and CHEAT wire 6. Each value must equal exactly one member, so a
	/// value combining two members matches no check and is rejected.
	/// </summary>
	private static void WriteTechGroup(TechGroup value, global::ProtoBuf.ProtoWriter writer)
	{
		// The seven checks give ELEMENTAL 1, TRIBAL 2, ARMOR_MATERIAL 3, EVO_MATERIAL 4,
		// POTION_MATERIAL 5 and OBJECT 6.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != TechGroup.TECHNICAL)
		{
			if (value != TechGroup.ELEMENTAL)
			{
				if (value != TechGroup.TRIBAL)
				{
					if (value != TechGroup.ARMOR_MATERIAL)
					{
						if (value != TechGroup.EVO_MATERIAL)
						{
							if (value != TechGroup.POTION_MATERIAL)
							{
								if (value != TechGroup.OBJECT)
								{
									// Any other TechGroup value ends here with no index written.
									global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
								}
								else
								{
									global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
								}
							}
							else
							{
								global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
							}
						}
						else
						{
							global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// 6 maps to OBJECT, the last member WriteTechGroup writes, so each of the seven members it
	/// encodes reads back unchanged.
	/// </summary>
	private static TechGroup ReadTechGroup(TechGroup value, global::ProtoBuf.ProtoReader reader)
	{
		TechGroup result = default(TechGroup);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			result = TechGroup.TECHNICAL;
			break;
		case 1:
			result = TechGroup.ELEMENTAL;
			break;
		case 2:
			result = TechGroup.TRIBAL;
			break;
		case 3:
			result = TechGroup.ARMOR_MATERIAL;
			break;
		case 4:
			result = TechGroup.EVO_MATERIAL;
			break;
		case 5:
			result = TechGroup.POTION_MATERIAL;
			break;
		case 6:
			result = TechGroup.OBJECT;
			break;
		default:
			reader.ThrowEnumException(typeof(TechGroup), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Ten members map to 0 through 9, the longest chain in this file. QUIZZ writes 7, and
	/// TREASURE_ROOM fails nine checks before 9 is written.
	/// </summary>
	private static void WriteMissionType(MissionType value, global::ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != MissionType.BATTLE_DESTROY_OBJECTIVE)
		{
			if (value != MissionType.BATTLE_SAVE_CITIZEN)
			{
				if (value != MissionType.BATTLE_BOSS)
				{
					if (value != MissionType.BATTLE_CAPTURE_CREATURE)
					{
						if (value != MissionType.BONUS_RANDOM_LUCK)
						{
							if (value != MissionType.RESOURCE_CRAFT)
							{
								if (value != MissionType.PVP_BATTLE)
								{
									if (value != MissionType.QUIZZ)
									{
										if (value != MissionType.BATTLE_SPEEDRUN)
										{
											if (value != MissionType.TREASURE_ROOM)
											{
												// Reached for any value outside the ten listed
												// members.
												global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
											}
											else
											{
												global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
											}
										}
										else
										{
											global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
										}
									}
									else
									{
										global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
									}
								}
								else
								{
									global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
								}
							}
							else
							{
								global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
							}
						}
						else
						{
							global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// 0 is BATTLE_DESTROY_OBJECTIVE and 9 is TREASURE_ROOM, with the same order as the writer in
	/// between; 10 or a negative number is rejected.
	/// </summary>
	private static MissionType ReadMissionType(MissionType value, global::ProtoBuf.ProtoReader reader)
	{
		MissionType result = default(MissionType);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			result = MissionType.BATTLE_DESTROY_OBJECTIVE;
			break;
		case 1:
			result = MissionType.BATTLE_SAVE_CITIZEN;
			break;
		case 2:
			result = MissionType.BATTLE_BOSS;
			break;
		case 3:
			result = MissionType.BATTLE_CAPTURE_CREATURE;
			break;
		case 4:
			result = MissionType.BONUS_RANDOM_LUCK;
			break;
		case 5:
			result = MissionType.RESOURCE_CRAFT;
			break;
		case 6:
			result = MissionType.PVP_BATTLE;
			break;
		case 7:
			result = MissionType.QUIZZ;
			break;
		case 8:
			result = MissionType.BATTLE_SPEEDRUN;
			break;
		case 9:
			result = MissionType.TREASURE_ROOM;
			break;
		default:
			reader.ThrowEnumException(typeof(MissionType), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// NONE 0, TEAM_A_MAIN_CHARACTER 1, TEAM_B_FINAL_MAIN_CHARACTER 2,
	/// TEAM_B_CURRENT_MAIN_CHARACTER 3.
	/// </summary>
	private static void WriteDynamicCharacter(DynamicCharacter value, global::ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != DynamicCharacter.NONE)
		{
			if (value != DynamicCharacter.TEAM_A_MAIN_CHARACTER)
			{
				if (value != DynamicCharacter.TEAM_B_FINAL_MAIN_CHARACTER)
				{
					if (value != DynamicCharacter.TEAM_B_CURRENT_MAIN_CHARACTER)
					{
						global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
					}
					else
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Index 2 yields TEAM_B_FINAL_MAIN_CHARACTER and 3 yields TEAM_B_CURRENT_MAIN_CHARACTER. These
	/// two adjacent entries must stay in the same order as in the writer, or the two team B
	/// characters swap on reading.
	/// </summary>
	private static DynamicCharacter ReadDynamicCharacter(DynamicCharacter value, global::ProtoBuf.ProtoReader reader)
	{
		DynamicCharacter result = default(DynamicCharacter);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			result = DynamicCharacter.NONE;
			break;
		case 1:
			result = DynamicCharacter.TEAM_A_MAIN_CHARACTER;
			break;
		case 2:
			result = DynamicCharacter.TEAM_B_FINAL_MAIN_CHARACTER;
			break;
		case 3:
			result = DynamicCharacter.TEAM_B_CURRENT_MAIN_CHARACTER;
			break;
		default:
			reader.ThrowEnumException(typeof(DynamicCharacter), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// SUMMER 0, WINTER 1, FALL 2, SPRING 3, NONE 4. Because NONE is last, a stored 0 means SUMMER,
	/// not the lack of a season.
	/// </summary>
	private static void WriteSEASON(SEASON value, global::ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != SEASON.SUMMER)
		{
			if (value != SEASON.WINTER)
			{
				if (value != SEASON.FALL)
				{
					if (value != SEASON.SPRING)
					{
						if (value != SEASON.NONE)
						{
							global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
						}
						else
						{
							global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Reads 4 as NONE; 5 and above are rejected.
	/// </summary>
	private static SEASON ReadSEASON(SEASON value, global::ProtoBuf.ProtoReader reader)
	{
		SEASON result = default(SEASON);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			result = SEASON.SUMMER;
			break;
		case 1:
			result = SEASON.WINTER;
			break;
		case 2:
			result = SEASON.FALL;
			break;
		case 3:
			result = SEASON.SPRING;
			break;
		case 4:
			result = SEASON.NONE;
			break;
		default:
			reader.ThrowEnumException(typeof(SEASON), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// ANY 0, TWO 1, ALL 2, HERO_ONLY 3, BEAST_ONLY 4, LEGION_ONLY 5.
	/// </summary>
	private static void WriteRestrictionTarget(RestrictionTarget value, global::ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != RestrictionTarget.ANY)
		{
			if (value != RestrictionTarget.TWO)
			{
				if (value != RestrictionTarget.ALL)
				{
					if (value != RestrictionTarget.HERO_ONLY)
					{
						if (value != RestrictionTarget.BEAST_ONLY)
						{
							if (value != RestrictionTarget.LEGION_ONLY)
							{
								global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
							}
							else
							{
								global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
							}
						}
						else
						{
							global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Index 5 yields LEGION_ONLY; 6 is rejected.
	/// </summary>
	private static RestrictionTarget ReadRestrictionTarget(RestrictionTarget value, global::ProtoBuf.ProtoReader reader)
	{
		RestrictionTarget result = default(RestrictionTarget);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			result = RestrictionTarget.ANY;
			break;
		case 1:
			result = RestrictionTarget.TWO;
			break;
		case 2:
			result = RestrictionTarget.ALL;
			break;
		case 3:
			result = RestrictionTarget.HERO_ONLY;
			break;
		case 4:
			result = RestrictionTarget.BEAST_ONLY;
			break;
		case 5:
			result = RestrictionTarget.LEGION_ONLY;
			break;
		default:
			reader.ThrowEnumException(typeof(RestrictionTarget), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// DISABLE 0, RESET 1, SEND_REWARD_AND_RESET 2, SEND_REWARD_AND_KEEP_SCORE 3.
	/// SEND_REWARD_AND_KEEP_SCORE fails three checks and then writes 3.
	/// </summary>
	private static void WriteLeaderBoardOnEndBehaviour(LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour value, global::ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.DISABLE)
		{
			if (value != LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.RESET)
			{
				if (value != LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.SEND_REWARD_AND_RESET)
				{
					if (value != LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.SEND_REWARD_AND_KEEP_SCORE)
					{
						global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
					}
					else
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Uses the same four-entry table as the writer: 3 returns SEND_REWARD_AND_KEEP_SCORE and 4 is
	/// rejected.
	/// </summary>
	private static LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour ReadLeaderBoardOnEndBehaviour(LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour value, global::ProtoBuf.ProtoReader reader)
	{
		LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour result = default(LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			result = LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.DISABLE;
			break;
		case 1:
			result = LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.RESET;
			break;
		case 2:
			result = LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.SEND_REWARD_AND_RESET;
			break;
		case 3:
			result = LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.SEND_REWARD_AND_KEEP_SCORE;
			break;
		default:
			reader.ThrowEnumException(typeof(LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour), num);
			break;
		}
		return result;
	}
}
