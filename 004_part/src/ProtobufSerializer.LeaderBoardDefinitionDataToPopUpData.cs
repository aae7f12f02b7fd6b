/*
 * Converts leaderboard definitions, leaderboard rewards, objectives and pop-ups between objects
 * and the protobuf wire format, using the protobuf-net ProtoReader and ProtoWriter. Each Read
 * method loops over field headers and dispatches on the field number. It creates its target only
 * when the caller passed none, and merges into it otherwise. Nested messages are read between
 * StartSubItem and EndSubItem by calling the matching Read helper of this partial class, and each
 * Write method emits the same field numbers in ascending order. Enums go over the wire as fixed
 * integers that the Read and Write code translate by hand, so both sides must keep the same
 * mapping.
 */
using System.Collections.Generic;
using SolvaRexData;
using TheWallData.Data;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Fills a LeaderBoardDefinitionData from the current message, or from the current sub-item
	/// when called between StartSubItem and EndSubItem. If obj is non-null, fields present on the
	/// wire overwrite its members and absent fields keep their values. Field 1 holds the name, 2
	/// the description, 3 iconName, 4 iconAtlas, 5 startDate, 6 duration, 7 onEndBehaviour, 8 the
	/// reward list, 9 rewardMailReference, 10 scoreFormat, 11 suffix, 12 updateScoreBehaviour and
	/// 13 the reward-notification script. The result is never null.
	/// </summary>
	private static LeaderBoardDefinitionData ReadLeaderBoardDefinitionData(LeaderBoardDefinitionData obj, ProtoReader reader)
	{
		// These locals live outside the loop and start at each enum's default. Each occurrence of
		// the matching field overwrites them, so when a field repeats, the last value read wins.
		LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour LeaderBoardOnEndBehaviour = default(LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour);
		LeaderBoardDefinitionData.LeaderBoardScoreFormat LeaderBoardScoreFormat = default(LeaderBoardDefinitionData.LeaderBoardScoreFormat);
		LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour LeaderBoardUpdateScoreBehaviour = default(LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour);
		int field;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop. A
		// zero-length message reads no fields at all.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			string text;
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (field != 4)
						{
							if (field != 5)
							{
								if (field != 6)
								{
									if (field != 7)
									{
										if (field != 8)
										{
											if (field != 9)
											{
												if (field != 10)
												{
													if (field != 11)
													{
														if (field != 12)
														{
															if (field != 13)
															{
																// Field numbers above 13 are skipped, so data
																// holding newer fields still loads. The object is
																// still created first, so a message with only
																// unknown fields gives an empty instance rather than
																// null.
																if (obj == null)
																{
																	obj = new LeaderBoardDefinitionData();
																	// The new instance is registered with the reader as
																	// soon as it exists, before any of its fields are
																	// read.
																	ProtoReader.NoteObject(obj, reader);
																}
																reader.SkipField();
															}
															else
															{
																if (obj == null)
																{
																	obj = new LeaderBoardDefinitionData();
																	ProtoReader.NoteObject(obj, reader);
																}
																text = reader.ReadString();
																// A null string leaves the earlier value in place
																// instead of clearing it.
																if (text != null)
																{
																	obj.handleRewardNotificationScript = text;
																}
															}
														}
														else
														{
															if (obj == null)
															{
																obj = new LeaderBoardDefinitionData();
																ProtoReader.NoteObject(obj, reader);
															}
															// Wire value 0 maps to ONLY_HIGHER_SCORE, 1 to
															// ANY_SCORE and 2 to ONLY_LOWER_SCORE. This must
															// match whatever writes the field.
															int updateValue = reader.ReadInt32();
															if (updateValue == 0)
															{
																LeaderBoardUpdateScoreBehaviour = LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ONLY_HIGHER_SCORE;
															}
															else
															{
																if (updateValue == 1)
																{
																	LeaderBoardUpdateScoreBehaviour = LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ANY_SCORE;
																}
																else
																{
																	if (updateValue != 2)
																	{
																		// Any other number, such as 3, throws through
																		// ThrowEnumException rather than being stored as an
																		// undefined enum value.
																		reader.ThrowEnumException(typeof(LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour), updateValue);
																	}
																	else
																	{
																		LeaderBoardUpdateScoreBehaviour = LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ONLY_LOWER_SCORE;
																	}
																}
															}
															// The enum is stored on every occurrence of field
															// 12, not once after the loop.
															LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour leaderBoardUpdateScoreBehaviour = LeaderBoardUpdateScoreBehaviour;
															obj.updateScoreBehaviour = leaderBoardUpdateScoreBehaviour;
														}
													}
													else
													{
														if (obj == null)
														{
															obj = new LeaderBoardDefinitionData();
															ProtoReader.NoteObject(obj, reader);
														}
														text = reader.ReadString();
														if (text != null)
														{
															// A null string keeps the earlier suffix.
															obj.suffix = text;
														}
													}
												}
												else
												{
													if (obj == null)
													{
														obj = new LeaderBoardDefinitionData();
														ProtoReader.NoteObject(obj, reader);
													}
													// Wire value 0 maps to NONE and 1 to TIME. Any other
													// value throws.
													int formatValue = reader.ReadInt32();
													if (formatValue == 0)
													{
														LeaderBoardScoreFormat = LeaderBoardDefinitionData.LeaderBoardScoreFormat.NONE;
													}
													else
													{
														if (formatValue != 1)
														{
															reader.ThrowEnumException(typeof(LeaderBoardDefinitionData.LeaderBoardScoreFormat), formatValue);
														}
														else
														{
															LeaderBoardScoreFormat = LeaderBoardDefinitionData.LeaderBoardScoreFormat.TIME;
														}
													}
													LeaderBoardDefinitionData.LeaderBoardScoreFormat leaderBoardScoreFormat = LeaderBoardScoreFormat;
													obj.scoreFormat = leaderBoardScoreFormat;
												}
											}
											else
											{
												// Field 9 is a plain string. A null read leaves
												// rewardMailReference unchanged.
												if (obj == null)
												{
													obj = new LeaderBoardDefinitionData();
													ProtoReader.NoteObject(obj, reader);
												}
												text = reader.ReadString();
												if (text != null)
												{
													obj.rewardMailReference = text;
												}
											}
										}
										else
										{
											// The field number is captured before the items are
											// read, because TryReadFieldHeader needs it to tell
											// whether the next header continues this repeated
											// field.
											int fieldNumber = reader.FieldNumber;
											if (obj == null)
											{
												obj = new LeaderBoardDefinitionData();
												ProtoReader.NoteObject(obj, reader);
											}
											// An existing list is appended to rather than
											// replaced, so rewards already on the object, or from
											// an earlier run of field 8, are kept.
											List<LeaderBoardRewardData> list = obj.leaderboardReward;
											List<TheWallData.Data.LeaderBoardRewardData> existingList = list;
											if (list == null)
											{
												list = new List<TheWallData.Data.LeaderBoardRewardData>();
											}
											// Each reward is its own length-delimited sub-item
											// under its own copy of the header. The loop consumes
											// every consecutive header with this number, so a run
											// of 3 items is read in a single pass.
											do
											{
												SubItemToken itemToken = ProtoReader.StartSubItem(reader);
												// Each item is read with a null target, so every
												// entry is a fresh instance obtained through
												// ReadGameData and cast to LeaderBoardRewardData.
												TheWallData.Data.LeaderBoardRewardData leaderBoardRewardData = (TheWallData.Data.LeaderBoardRewardData)ReadGameData(null, reader);
												ProtoReader.EndSubItem(itemToken, reader);
												list.Add(leaderBoardRewardData);
											}
											while (reader.TryReadFieldHeader(fieldNumber));
											// The property is assigned only when a new list was
											// created. For example, with 2 existing rewards and a
											// run of 3 items, the same list ends with 5 entries
											// and needs no assignment. With obj.leaderboardReward
											// null, the new 3-item list is stored.
											existingList = ((existingList == list) ? null : list);
											if (existingList != null)
											{
												obj.leaderboardReward = existingList;
											}
										}
									}
									else
									{
										if (obj == null)
										{
											obj = new LeaderBoardDefinitionData();
											ProtoReader.NoteObject(obj, reader);
										}
										// Wire values 0 to 3 map in order to DISABLE, RESET,
										// SEND_REWARD_AND_RESET and SEND_REWARD_AND_KEEP_SCORE.
										// Any other value throws.
										int onEndValue = reader.ReadInt32();
										if (onEndValue == 0)
										{
											LeaderBoardOnEndBehaviour = LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.DISABLE;
										}
										else
										{
											if (onEndValue == 1)
											{
												LeaderBoardOnEndBehaviour = LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.RESET;
											}
											else
											{
												if (onEndValue == 2)
												{
													LeaderBoardOnEndBehaviour = LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.SEND_REWARD_AND_RESET;
												}
												else
												{
													if (onEndValue != 3)
													{
														reader.ThrowEnumException(typeof(LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour), onEndValue);
													}
													else
													{
														LeaderBoardOnEndBehaviour = LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.SEND_REWARD_AND_KEEP_SCORE;
													}
												}
											}
										}
										TheWallData.Data.LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour leaderBoardOnEndBehaviour = LeaderBoardOnEndBehaviour;
										obj.onEndBehaviour = leaderBoardOnEndBehaviour;
									}
								}
								else
								{
									if (obj == null)
									{
										obj = new LeaderBoardDefinitionData();
										ProtoReader.NoteObject(obj, reader);
									}
									// The current duration is passed in so ReadTimeLength can
									// merge into it. StartSubItem and EndSubItem bound the nested
									// message so its end is not taken for the end of this one.
									TheWallData.Data.TimeLength duration = obj.duration;
									SubItemToken durationToken = ProtoReader.StartSubItem(reader);
									TheWallData.Data.TimeLength readDuration = ReadTimeLength(duration, reader);
									ProtoReader.EndSubItem(durationToken, reader);
									TheWallData.Data.TimeLength newDuration = readDuration;
									// The property is assigned only when a value came back, so a
									// null result keeps the earlier duration.
									if (newDuration != null)
									{
										obj.duration = newDuration;
									}
								}
							}
							else
							{
								if (obj == null)
								{
									obj = new LeaderBoardDefinitionData();
									ProtoReader.NoteObject(obj, reader);
								}
								// Same merge-then-assign steps as the duration field, here for
								// startDate on field 5.
								TheWallData.Data.TimeData startDate = obj.startDate;
								SubItemToken startDateToken = ProtoReader.StartSubItem(reader);
								TheWallData.Data.TimeData readStartDate = ReadTimeData(startDate, reader);
								ProtoReader.EndSubItem(startDateToken, reader);
								TheWallData.Data.TimeData newStartDate = readStartDate;
								if (newStartDate != null)
								{
									obj.startDate = newStartDate;
								}
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new LeaderBoardDefinitionData();
								ProtoReader.NoteObject(obj, reader);
							}
							text = reader.ReadString();
							if (text != null)
							{
								// Field 4 fills iconAtlas and field 3 fills iconName. Both ignore
								// null strings.
								obj.iconAtlas = text;
							}
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new LeaderBoardDefinitionData();
							ProtoReader.NoteObject(obj, reader);
						}
						text = reader.ReadString();
						if (text != null)
						{
							obj.iconName = text;
						}
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new LeaderBoardDefinitionData();
						ProtoReader.NoteObject(obj, reader);
					}
					text = reader.ReadString();
					if (text != null)
					{
						obj.description = text;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new LeaderBoardDefinitionData();
					ProtoReader.NoteObject(obj, reader);
				}
				text = reader.ReadString();
				if (text != null)
				{
					obj.leaderboardName = text;
				}
			}
		}
		// An empty message still yields a new registered instance, so callers never receive null.
		if (obj == null)
		{
			obj = new LeaderBoardDefinitionData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes rank as field 1, loot as field 2 and scoreRange as field 3, in the order
	/// ReadLeaderBoardRewardData expects, though the reader accepts any order.
	/// </summary>
	private static void WriteLeaderBoardRewardData(TheWallData.Data.LeaderBoardRewardData obj, ProtoWriter writer)
	{
		// Only the exact LeaderBoardRewardData type is accepted. A derived instance throws instead
		// of losing its extra data silently.
		if (obj.GetType() != typeof(TheWallData.Data.LeaderBoardRewardData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.LeaderBoardRewardData), obj.GetType());
		}
		IntInterval rank = obj.rank;
		// Rank is written on every call with no null check, and its sub-item is started with null
		// rather than the value.
		ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(null, writer);
		WriteIntInterval(rank, writer);
		ProtoWriter.EndSubItem(token, writer);
		TheWallData.Data.LootData loot = obj.loot;
		// Loot is optional. When it is null, field 2 is left out, and the reader then keeps
		// whatever loot its target already had.
		if (loot != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			token = ProtoWriter.StartSubItem(loot, writer);
			WriteLootData(loot, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		IntInterval scoreRange = obj.scoreRange;
		// scoreRange follows the same unconditional pattern as rank, so fields 1 and 3 are always
		// present in the output.
		ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
		token = ProtoWriter.StartSubItem(null, writer);
		WriteIntInterval(scoreRange, writer);
		ProtoWriter.EndSubItem(token, writer);
	}

	/// <summary>
	/// Reads the three reward fields in any order and skips unknown field numbers. It merges into
	/// obj when one is given, and creates an instance otherwise.
	/// </summary>
	private static TheWallData.Data.LeaderBoardRewardData ReadLeaderBoardRewardData(TheWallData.Data.LeaderBoardRewardData obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (obj == null)
						{
							obj = new TheWallData.Data.LeaderBoardRewardData();
							ProtoReader.NoteObject(obj, reader);
						}
						reader.SkipField();
					}
					else
					{
						if (obj == null)
						{
							obj = new TheWallData.Data.LeaderBoardRewardData();
							ProtoReader.NoteObject(obj, reader);
						}
						IntInterval scoreRange = obj.scoreRange;
						SubItemToken scoreRangeToken = ProtoReader.StartSubItem(reader);
						IntInterval readScoreRange = ReadIntInterval(scoreRange, reader);
						ProtoReader.EndSubItem(scoreRangeToken, reader);
						IntInterval newScoreRange = readScoreRange;
						// Unlike loot, the decoded scoreRange is assigned with no null check, so
						// every occurrence of field 3 replaces the stored value.
						obj.scoreRange = newScoreRange;
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new TheWallData.Data.LeaderBoardRewardData();
						ProtoReader.NoteObject(obj, reader);
					}
					TheWallData.Data.LootData loot = obj.loot;
					SubItemToken lootToken = ProtoReader.StartSubItem(reader);
					// The existing loot is passed in so ReadLootData can merge into it. A null
					// result leaves the property untouched.
					TheWallData.Data.LootData readLoot = ReadLootData(loot, reader);
					ProtoReader.EndSubItem(lootToken, reader);
					TheWallData.Data.LootData newLoot = readLoot;
					if (newLoot != null)
					{
						obj.loot = newLoot;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new TheWallData.Data.LeaderBoardRewardData();
					ProtoReader.NoteObject(obj, reader);
				}
				IntInterval rank = obj.rank;
				SubItemToken rankToken = ProtoReader.StartSubItem(reader);
				IntInterval readRank = ReadIntInterval(rank, reader);
				ProtoReader.EndSubItem(rankToken, reader);
				IntInterval newRank = readRank;
				// Rank is assigned unconditionally, as scoreRange is.
				obj.rank = newRank;
			}
		}
		// A reward with no fields at all still comes back as a new registered instance.
		if (obj == null)
		{
			obj = new TheWallData.Data.LeaderBoardRewardData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes fields 1 to 15 in ascending order and rejects subclasses. ReadObjectiveData reads
	/// them back with the same numbers.
	/// </summary>
	private static void WriteObjectiveData(ObjectiveData obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ObjectiveData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ObjectiveData), obj.GetType());
		}
		string objectiveString = obj.objectiveString;
		// Null strings are left out entirely. On reading, an absent field leaves the target's
		// member unchanged, so null round-trips only into a fresh object.
		if (objectiveString != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(objectiveString, writer);
		}
		string getPercentageScript = obj.GetPercentageScript;
		if (getPercentageScript != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(getPercentageScript, writer);
		}
		string getProgressStringScript = obj.GetProgressStringScript;
		if (getProgressStringScript != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(getProgressStringScript, writer);
		}
		// xp, targetValue and priority are written on every call as varints, even when zero,
		// because they carry no presence check.
		int xp = obj.xp;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(xp, writer);
		RewardData rewardData = obj.rewardData;
		if (rewardData != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(rewardData, writer);
			WriteRewardData(rewardData, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		List<GameDataReference<ObjectiveData>> objectivesToUnlock = obj.objectivesToUnlock;
		if (objectivesToUnlock != null)
		{
			// Each element gets its own field-6 header and sub-item. The reader's
			// TryReadFieldHeader loop expects exactly this unpacked layout.
			foreach (GameDataReference<ObjectiveData> gameDataReference in objectivesToUnlock)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				SubItemToken unlockToken = ProtoWriter.StartSubItem(gameDataReference, writer);
				WriteGameDataReference(gameDataReference, writer);
				ProtoWriter.EndSubItem(unlockToken, writer);
			}
		}
		int targetValue = obj.targetValue;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(targetValue, writer);
		string targetTutorialFinished = obj.targetTutorialFinished;
		if (targetTutorialFinished != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			ProtoWriter.WriteString(targetTutorialFinished, writer);
		}
		string onClickScript = obj.OnClickScript;
		if (onClickScript != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			ProtoWriter.WriteString(onClickScript, writer);
		}
		int priority = obj.priority;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
		ProtoWriter.WriteInt32(priority, writer);
		string getInitValueScript = obj.GetInitValueScript;
		if (getInitValueScript != null)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
			ProtoWriter.WriteString(getInitValueScript, writer);
		}
		string ios_AchivementsId = obj.iOSAchivementsId;
		if (ios_AchivementsId != null)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
			ProtoWriter.WriteString(ios_AchivementsId, writer);
		}
		string androidAchievementsId = obj.AndroidAchievementsId;
		if (androidAchievementsId != null)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
			ProtoWriter.WriteString(androidAchievementsId, writer);
		}
		// The story reference is written as a length-delimited sub-item on field 14, and only when
		// it is non-null.
		GameDataReference<ShareStoryData> storyData = obj.storyData;
		if (storyData != null)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
			SubItemToken storyToken = ProtoWriter.StartSubItem(storyData, writer);
			WriteGameDataReference(storyData, writer);
			ProtoWriter.EndSubItem(storyToken, writer);
		}
		ObjectiveType type = obj.type;
		// The header is written before the value is checked, so an unknown enum value throws after
		// the field-15 header is already in the output.
		ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
		ObjectiveType objectiveType = type;
		// UNIQUE is written as 0, OLD as 1 and PERIODIC as 2, mirroring the translation in
		// ReadObjectiveData.
		if (objectiveType == ObjectiveType.UNIQUE)
		{
			ProtoWriter.WriteInt32(0, writer);
		}
		else
		{
			if (objectiveType == ObjectiveType.OLD)
			{
				ProtoWriter.WriteInt32(1, writer);
			}
			else
			{
				if (objectiveType != ObjectiveType.PERIODIC)
				{
					ProtoWriter.ThrowEnumException(writer, type);
				}
				else
				{
					ProtoWriter.WriteInt32(2, writer);
				}
			}
		}
	}

	/// <summary>
	/// Field 1 holds objectiveString, 2 to 3 and 11 the script strings, 4 xp, 5 rewardData, 6
	/// objectivesToUnlock, 7 targetValue, 8 targetTutorialFinished, 9 OnClickScript, 10 priority,
	/// 12 to 13 the achievement ids, 14 storyData and 15 type. Unknown fields are skipped and the
	/// returned object is never null.
	/// </summary>
	private static ObjectiveData ReadObjectiveData(ObjectiveData obj, ProtoReader reader)
	{
		// Starts at the enum default and is overwritten on each field-15 occurrence.
		ObjectiveType objectiveType = default(ObjectiveType);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			string text;
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (field != 4)
						{
							if (field != 5)
							{
								if (field != 6)
								{
									if (field != 7)
									{
										if (field != 8)
										{
											if (field != 9)
											{
												if (field != 10)
												{
													if (field != 11)
													{
														if (field != 12)
														{
															if (field != 13)
															{
																if (field != 14)
																{
																	if (field != 15)
																	{
																		if (obj == null)
																		{
																			obj = new ObjectiveData();
																			ProtoReader.NoteObject(obj, reader);
																		}
																		reader.SkipField();
																	}
																	else
																	{
																		if (obj == null)
																		{
																			obj = new ObjectiveData();
																			ProtoReader.NoteObject(obj, reader);
																		}
																		// Wire values 0, 1 and 2 become UNIQUE, OLD and
																		// PERIODIC. Any other value throws.
																		int typeValue = reader.ReadInt32();
																		if (typeValue == 0)
																		{
																			objectiveType = ObjectiveType.UNIQUE;
																		}
																		else
																		{
																			if (typeValue == 1)
																			{
																				objectiveType = ObjectiveType.OLD;
																			}
																			else
																			{
																				if (typeValue != 2)
																				{
																					reader.ThrowEnumException(typeof(ObjectiveType), typeValue);
																				}
																				else
																				{
																					objectiveType = ObjectiveType.PERIODIC;
																				}
																			}
																		}
																		TheWallData.Data.ObjectiveType parsedType = objectiveType;
																		obj.type = parsedType;
																	}
																}
																else
																{
																	if (obj == null)
																	{
																		obj = new ObjectiveData();
																		ProtoReader.NoteObject(obj, reader);
																	}
																	GameDataReference<ShareStoryData> storyData = obj.storyData;
																	SubItemToken storyToken = ProtoReader.StartSubItem(reader);
																	// The existing reference is passed in for merging,
																	// and the result is cast back to the generic
																	// reference type.
																	GameDataReference<ShareStoryData> readStoryData = (GameDataReference<ShareStoryData>)ReadGameDataReference(storyData, reader);
																	ProtoReader.EndSubItem(storyToken, reader);
																	GameDataReference<ShareStoryData> newStoryData = readStoryData;
																	if (newStoryData != null)
																	{
																		obj.storyData = newStoryData;
																	}
																}
															}
															else
															{
																if (obj == null)
																{
																	obj = new ObjectiveData();
																	ProtoReader.NoteObject(obj, reader);
																}
																text = reader.ReadString();
																if (text != null)
																{
																	obj.AndroidAchievementsId = text;
																}
															}
														}
														else
														{
															if (obj == null)
															{
																obj = new ObjectiveData();
																ProtoReader.NoteObject(obj, reader);
															}
															text = reader.ReadString();
															if (text != null)
															{
																obj.iOSAchivementsId = text;
															}
														}
													}
													else
													{
														if (obj == null)
														{
															obj = new ObjectiveData();
															ProtoReader.NoteObject(obj, reader);
														}
														text = reader.ReadString();
														if (text != null)
														{
															obj.GetInitValueScript = text;
														}
													}
												}
												else
												{
													if (obj == null)
													{
														obj = new ObjectiveData();
														ProtoReader.NoteObject(obj, reader);
													}
													// Integer fields are assigned directly with no
													// presence check, so a repeated field 10 leaves the
													// last value.
													int priority = reader.ReadInt32();
													obj.priority = priority;
												}
											}
											else
											{
												if (obj == null)
												{
													obj = new ObjectiveData();
													ProtoReader.NoteObject(obj, reader);
												}
												text = reader.ReadString();
												if (text != null)
												{
													obj.OnClickScript = text;
												}
											}
										}
										else
										{
											if (obj == null)
											{
												obj = new ObjectiveData();
												ProtoReader.NoteObject(obj, reader);
											}
											text = reader.ReadString();
											if (text != null)
											{
												obj.targetTutorialFinished = text;
											}
										}
									}
									else
									{
										if (obj == null)
										{
											obj = new ObjectiveData();
											ProtoReader.NoteObject(obj, reader);
										}
										int targetValue = reader.ReadInt32();
										obj.targetValue = targetValue;
									}
								}
								else
								{
									// The number is captured so the loop below can keep reading
									// only while headers repeat field 6.
									int fieldNumber = reader.FieldNumber;
									if (obj == null)
									{
										obj = new ObjectiveData();
										ProtoReader.NoteObject(obj, reader);
									}
									List<GameDataReference<ObjectiveData>> list = obj.objectivesToUnlock;
									List<GameDataReference<ObjectiveData>> existingList = list;
									if (list == null)
									{
										list = new List<GameDataReference<ObjectiveData>>();
									}
									do
									{
										SubItemToken itemToken = ProtoReader.StartSubItem(reader);
										// Each reference is read into a fresh object and appended.
										// Existing entries in objectivesToUnlock are kept.
										GameDataReference<ObjectiveData> reference = (GameDataReference<ObjectiveData>)ReadGameDataReference(null, reader);
										ProtoReader.EndSubItem(itemToken, reader);
										list.Add(reference);
									}
									while (reader.TryReadFieldHeader(fieldNumber));
									// The list is written back only if it was newly created. An
									// existing list has already been appended to in place.
									existingList = ((existingList == list) ? null : list);
									if (existingList != null)
									{
										obj.objectivesToUnlock = existingList;
									}
								}
							}
							else
							{
								if (obj == null)
								{
									obj = new ObjectiveData();
									ProtoReader.NoteObject(obj, reader);
								}
								RewardData rewardData = obj.rewardData;
								SubItemToken rewardToken = ProtoReader.StartSubItem(reader);
								// ReadRewardData merges into the current rewardData, and a null
								// result keeps it.
								RewardData readRewardData = ReadRewardData(rewardData, reader);
								ProtoReader.EndSubItem(rewardToken, reader);
								RewardData newRewardData = readRewardData;
								if (newRewardData != null)
								{
									obj.rewardData = newRewardData;
								}
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new ObjectiveData();
								ProtoReader.NoteObject(obj, reader);
							}
							// A value of 0 is stored as read, since the writer always sends xp.
							int xp = reader.ReadInt32();
							obj.xp = xp;
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new ObjectiveData();
							ProtoReader.NoteObject(obj, reader);
						}
						text = reader.ReadString();
						if (text != null)
						{
							obj.GetProgressStringScript = text;
						}
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new ObjectiveData();
						ProtoReader.NoteObject(obj, reader);
					}
					text = reader.ReadString();
					if (text != null)
					{
						obj.GetPercentageScript = text;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new ObjectiveData();
					ProtoReader.NoteObject(obj, reader);
				}
				text = reader.ReadString();
				if (text != null)
				{
					// Field 1 fills objectiveString. A null string is ignored.
					obj.objectiveString = text;
				}
			}
		}
		if (obj == null)
		{
			obj = new ObjectiveData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes popUpScript as field 1 only when non-null, and priority as field 2 on every call.
	/// Derived types are rejected.
	/// </summary>
	private static void WritePopUpData(PopUpData obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(PopUpData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PopUpData), obj.GetType());
		}
		string popUpScript = obj.popUpScript;
		if (popUpScript != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(popUpScript, writer);
		}
		int priority = obj.priority;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(priority, writer);
	}

	/// <summary>
	/// Reads popUpScript from field 1 and priority from field 2, and skips anything else. A given
	/// obj is updated in place, and a null popUpScript read keeps the earlier text.
	/// </summary>
	private static PopUpData ReadPopUpData(PopUpData obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (obj == null)
					{
						obj = new PopUpData();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.SkipField();
				}
				else
				{
					if (obj == null)
					{
						obj = new PopUpData();
						ProtoReader.NoteObject(obj, reader);
					}
					int priority = reader.ReadInt32();
					obj.priority = priority;
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new PopUpData();
					ProtoReader.NoteObject(obj, reader);
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.popUpScript = text;
				}
			}
		}
		// With no fields on the wire, a new registered PopUpData is returned rather than null.
		if (obj == null)
		{
			obj = new PopUpData();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
}
