/*
 * Serializes and deserializes several game data types with protobuf-net's low-level ProtoReader
 * and ProtoWriter: loot, obtain conditions, predicates, projectiles and quests. Each Write method
 * first checks that the object's runtime type is exactly the expected type. It then emits fields
 * in ascending field-number order, skips null references and always writes value-type fields. Each
 * Read method consumes field headers until the reader reports none left, creating the target
 * object on the first field and registering it with NoteObject, skipping unknown numbers, and
 * creating an empty object if no field arrived, so it never returns null. Nested messages are
 * bracketed by StartSubItem and EndSubItem, and the nested Read receives the existing value so
 * incoming data merges into it.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Fills obj, or a new LootData when obj is null, from the current message: field 1 is rewards,
	/// 2 weight, 3 mysteryCardPrefab, 4 unlockLength, 5 isUnlocking, 6 minLevel, and any other
	/// number is skipped.
	/// </summary>
	private static TheWallData.Data.LootData ReadLootData(TheWallData.Data.LootData obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop; the branches below dispatch on the returned field number.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			bool flag = num == 1;
			if (flag)
			{
				bool flag2 = obj == null;
				if (flag2)
				{
					TheWallData.Data.LootData lootData = new TheWallData.Data.LootData();
					// The new object is registered with the reader before any of its field values
					// are read into it.
					ProtoBuf.ProtoReader.NoteObject(lootData, reader);
					obj = lootData;
				}
				// list keeps the original reference, so after reading the code can tell whether a
				// new list had to be created.
				System.Collections.Generic.IList<TheWallData.Data.RewardData> collection = obj.rewards;
				System.Collections.Generic.IList<TheWallData.Data.RewardData> list = collection;
				bool flag3 = collection == null;
				if (flag3)
				{
					// A new list is made only when rewards was null; an existing list is appended
					// to, not replaced, so its earlier entries stay.
					collection = new System.Collections.Generic.List<TheWallData.Data.RewardData>();
				}
				// Remembering the field number lets TryReadFieldHeader below keep consuming
				// consecutive field-1 entries in this same pass.
				int fieldNumber = reader.FieldNumber;
				do
				{
					System.Collections.Generic.IList<TheWallData.Data.RewardData> rewardList = collection;
					// Each reward is a length-delimited sub-message; StartSubItem and EndSubItem
					// must pair so the reader's position and limit are restored for the outer
					// message.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// null is passed, so every reward becomes a fresh RewardData appended to the
					// list rather than a merge into an existing entry.
					TheWallData.Data.RewardData item = ProtobufSerializer.ReadRewardData(null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					rewardList.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				// If collection is still the original list, items were added in place and list
				// becomes null so nothing is reassigned; a newly created list is assigned to
				// rewards. Example: an existing list of 2 plus 3 read entries ends with 5 items.
				list = ((list == collection) ? null : collection);
				bool flag4 = list != null;
				if (flag4)
				{
					obj.rewards = list;
				}
			}
			else
			{
				bool flag5 = num == 2;
				if (flag5)
				{
					bool flag6 = obj == null;
					if (flag6)
					{
						TheWallData.Data.LootData lootData2 = new TheWallData.Data.LootData();
						ProtoBuf.ProtoReader.NoteObject(lootData2, reader);
						obj = lootData2;
					}
					// ReadSingle reads a 32-bit float, the same encoding WriteProjectileData uses
					// for its floats via Fixed32.
					float weight = reader.ReadSingle();
					obj.weight = weight;
				}
				else
				{
					bool flag7 = num == 3;
					if (flag7)
					{
						bool flag8 = obj == null;
						if (flag8)
						{
							TheWallData.Data.LootData lootData3 = new TheWallData.Data.LootData();
							ProtoBuf.ProtoReader.NoteObject(lootData3, reader);
							obj = lootData3;
						}
						string mysteryCardPrefab = reader.ReadString();
						// A null string leaves the current mysteryCardPrefab in place; a read
						// value replaces it.
						bool flag9 = mysteryCardPrefab != null;
						if (flag9)
						{
							obj.mysteryCardPrefab = mysteryCardPrefab;
						}
					}
					else
					{
						bool flag10 = num == 4;
						if (flag10)
						{
							bool flag11 = obj == null;
							if (flag11)
							{
								TheWallData.Data.LootData lootData4 = new TheWallData.Data.LootData();
								ProtoBuf.ProtoReader.NoteObject(lootData4, reader);
								obj = lootData4;
							}
							// The current unlockLength is handed to ReadTimeLength so this
							// sub-message merges into it; a null result leaves the field
							// unchanged.
							TheWallData.Data.TimeLength existing = obj.unlockLength;
							ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
							TheWallData.Data.TimeLength timeLength = ProtobufSerializer.ReadTimeLength(existing, reader);
							ProtoBuf.ProtoReader.EndSubItem(token2, reader);
							TheWallData.Data.TimeLength unlockLength = timeLength;
							bool flag12 = unlockLength != null;
							if (flag12)
							{
								obj.unlockLength = unlockLength;
							}
						}
						else
						{
							bool flag13 = num == 5;
							if (flag13)
							{
								bool flag14 = obj == null;
								if (flag14)
								{
									TheWallData.Data.LootData lootData5 = new TheWallData.Data.LootData();
									ProtoBuf.ProtoReader.NoteObject(lootData5, reader);
									obj = lootData5;
								}
								// Scalar fields are assigned directly, so if the same field number
								// appears twice the later value wins.
								bool isUnlocking = reader.ReadBoolean();
								obj.isUnlocking = isUnlocking;
							}
							else
							{
								bool flag15 = num == 6;
								if (flag15)
								{
									bool flag16 = obj == null;
									if (flag16)
									{
										TheWallData.Data.LootData lootData6 = new TheWallData.Data.LootData();
										ProtoBuf.ProtoReader.NoteObject(lootData6, reader);
										obj = lootData6;
									}
									int minLevel = reader.ReadInt32();
									obj.minLevel = minLevel;
								}
								else
								{
									// Unknown field numbers still force the object into existence
									// before SkipField discards the value, so a message holding
									// only unknown fields yields an empty LootData.
									bool flag17 = obj == null;
									if (flag17)
									{
										TheWallData.Data.LootData lootData7 = new TheWallData.Data.LootData();
										ProtoBuf.ProtoReader.NoteObject(lootData7, reader);
										obj = lootData7;
									}
									reader.SkipField();
								}
							}
						}
					}
				}
			}
		}
		// Reached when the message had no fields at all; this is what keeps the return value
		// non-null.
		bool flag18 = obj == null;
		if (flag18)
		{
			TheWallData.Data.LootData lootData8 = new TheWallData.Data.LootData();
			ProtoBuf.ProtoReader.NoteObject(lootData8, reader);
			obj = lootData8;
		}
		return obj;
	}

	/// <summary>
	/// Writes rarity as field 1 and, when present, cost as nested field 2.
	/// </summary>
	private static void WriteObtainConditionData(TheWallData.Data.ObtainConditionData obj, ProtoBuf.ProtoWriter writer)
	{
		// Any subclass instance is rejected through ThrowUnexpectedSubtype, since only these two
		// fields would be written for it.
		bool flag = obj.GetType() != typeof(TheWallData.Data.ObtainConditionData);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.ObtainConditionData), obj.GetType());
		}
		int rarity = obj.rarity;
		// rarity is a value type, so it is written every time as a varint, even when zero.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(rarity, writer);
		TheWallData.Data.CostData cost = obj.cost;
		bool flag2 = cost == null;
		if (!flag2)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			// StartSubItem opens a length-prefixed block that EndSubItem closes once WriteCostData
			// has written the nested fields.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(cost, writer);
			ProtobufSerializer.WriteCostData(cost, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
	}

	/// <summary>
	/// Counterpart of WriteObtainConditionData: field 1 sets rarity, field 2 merges into the
	/// existing cost, and other numbers are skipped.
	/// </summary>
	private static TheWallData.Data.ObtainConditionData ReadObtainConditionData(TheWallData.Data.ObtainConditionData obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			bool flag = num == 1;
			if (flag)
			{
				bool flag2 = obj == null;
				if (flag2)
				{
					TheWallData.Data.ObtainConditionData obtainConditionData = new TheWallData.Data.ObtainConditionData();
					ProtoBuf.ProtoReader.NoteObject(obtainConditionData, reader);
					obj = obtainConditionData;
				}
				int rarity = reader.ReadInt32();
				obj.rarity = rarity;
			}
			else
			{
				bool flag3 = num == 2;
				if (flag3)
				{
					bool flag4 = obj == null;
					if (flag4)
					{
						TheWallData.Data.ObtainConditionData obtainConditionData2 = new TheWallData.Data.ObtainConditionData();
						ProtoBuf.ProtoReader.NoteObject(obtainConditionData2, reader);
						obj = obtainConditionData2;
					}
					// The existing cost is passed in, so a repeated field-2 entry merges into the
					// earlier one instead of replacing it.
					TheWallData.Data.CostData existing = obj.cost;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					TheWallData.Data.CostData costData = ProtobufSerializer.ReadCostData(existing, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					TheWallData.Data.CostData cost = costData;
					bool flag5 = cost != null;
					if (flag5)
					{
						obj.cost = cost;
					}
				}
				else
				{
					bool flag6 = obj == null;
					if (flag6)
					{
						TheWallData.Data.ObtainConditionData obtainConditionData3 = new TheWallData.Data.ObtainConditionData();
						ProtoBuf.ProtoReader.NoteObject(obtainConditionData3, reader);
						obj = obtainConditionData3;
					}
					reader.SkipField();
				}
			}
		}
		// An empty message still yields a new ObtainConditionData.
		bool flag7 = obj == null;
		if (flag7)
		{
			TheWallData.Data.ObtainConditionData obtainConditionData4 = new TheWallData.Data.ObtainConditionData();
			ProtoBuf.ProtoReader.NoteObject(obtainConditionData4, reader);
			obj = obtainConditionData4;
		}
		return obj;
	}

	/// <summary>
	/// Writes predicate, restrictionContext and description as string fields 1 to 3, each only when
	/// non-null.
	/// </summary>
	private static void WritePredicateData(TheWallData.Data.PredicateData obj, ProtoBuf.ProtoWriter writer)
	{
		bool flag = obj.GetType() != typeof(TheWallData.Data.PredicateData);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.PredicateData), obj.GetType());
		}
		string predicate = obj.predicate;
		// A null string writes nothing, so on reading the field keeps whatever value the target
		// object already has.
		bool flag2 = predicate == null;
		if (!flag2)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(predicate, writer);
		}
		string restrictionContext = obj.restrictionContext;
		bool flag3 = restrictionContext == null;
		if (!flag3)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(restrictionContext, writer);
		}
		string description = obj.description;
		bool flag4 = description == null;
		if (!flag4)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(description, writer);
		}
	}

	/// <summary>
	/// Reads fields 1 to 3 into predicate, restrictionContext and description; reading into an
	/// existing obj updates only the strings present in the data.
	/// </summary>
	private static TheWallData.Data.PredicateData ReadPredicateData(TheWallData.Data.PredicateData obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			bool flag = num == 1;
			if (flag)
			{
				bool flag2 = obj == null;
				if (flag2)
				{
					TheWallData.Data.PredicateData predicateData = new TheWallData.Data.PredicateData();
					ProtoBuf.ProtoReader.NoteObject(predicateData, reader);
					obj = predicateData;
				}
				string text = reader.ReadString();
				bool flag3 = text != null;
				if (flag3)
				{
					obj.predicate = text;
				}
			}
			else
			{
				bool flag4 = num == 2;
				if (flag4)
				{
					bool flag5 = obj == null;
					if (flag5)
					{
						TheWallData.Data.PredicateData predicateData2 = new TheWallData.Data.PredicateData();
						ProtoBuf.ProtoReader.NoteObject(predicateData2, reader);
						obj = predicateData2;
					}
					string text2 = reader.ReadString();
					bool flag6 = text2 != null;
					if (flag6)
					{
						obj.restrictionContext = text2;
					}
				}
				else
				{
					bool flag7 = num == 3;
					if (flag7)
					{
						bool flag8 = obj == null;
						if (flag8)
						{
							TheWallData.Data.PredicateData predicateData3 = new TheWallData.Data.PredicateData();
							ProtoBuf.ProtoReader.NoteObject(predicateData3, reader);
							obj = predicateData3;
						}
						string text3 = reader.ReadString();
						bool flag9 = text3 != null;
						if (flag9)
						{
							obj.description = text3;
						}
					}
					else
					{
						// Any other field number is skipped, so data carrying extra fields can
						// still be read.
						bool flag10 = obj == null;
						if (flag10)
						{
							TheWallData.Data.PredicateData predicateData4 = new TheWallData.Data.PredicateData();
							ProtoBuf.ProtoReader.NoteObject(predicateData4, reader);
							obj = predicateData4;
						}
						reader.SkipField();
					}
				}
			}
		}
		bool flag11 = obj == null;
		if (flag11)
		{
			TheWallData.Data.PredicateData predicateData5 = new TheWallData.Data.PredicateData();
			ProtoBuf.ProtoReader.NoteObject(predicateData5, reader);
			obj = predicateData5;
		}
		return obj;
	}

	/// <summary>
	/// Writes fields 1 to 8 in order: two prefab names, three floats, a nested SkillEffectData,
	/// then two script strings.
	/// </summary>
	private static void WriteProjectileData(TheWallData.Data.ProjectileData obj, ProtoBuf.ProtoWriter writer)
	{
		bool flag = obj.GetType() != typeof(TheWallData.Data.ProjectileData);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.ProjectileData), obj.GetType());
		}
		string inAirPrefabName = obj.inAirPrefabName;
		bool flag2 = inAirPrefabName == null;
		if (!flag2)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(inAirPrefabName, writer);
		}
		string explosionPrefabName = obj.explosionPrefabName;
		bool flag3 = explosionPrefabName == null;
		if (!flag3)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(explosionPrefabName, writer);
		}
		float explosionDelay = obj.explosionDelay;
		// The three floats use Fixed32, four bytes each, and are written even when zero;
		// ReadProjectileData reads them back with ReadSingle.
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
		ProtoBuf.ProtoWriter.WriteSingle(explosionDelay, writer);
		float speed = obj.speed;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
		ProtoBuf.ProtoWriter.WriteSingle(speed, writer);
		float apexHeight = obj.apexHeight;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
		ProtoBuf.ProtoWriter.WriteSingle(apexHeight, writer);
		TheWallData.Data.SkillEffectData effectData = obj.effectData;
		bool flag4 = effectData == null;
		if (!flag4)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			// effectData is written as a length-prefixed sub-message; when it is null, field 6 is
			// left out entirely.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(effectData, writer);
			ProtobufSerializer.WriteSkillEffectData(effectData, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		string onStartToMoveScript = obj.onStartToMoveScript;
		bool flag5 = onStartToMoveScript == null;
		if (!flag5)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(onStartToMoveScript, writer);
		}
		string onExplosionScript = obj.onExplosionScript;
		bool flag6 = onExplosionScript == null;
		if (!flag6)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(onExplosionScript, writer);
		}
	}

	/// <summary>
	/// Reads fields 1 to 8 back into a ProjectileData: null strings keep the old value, floats
	/// overwrite, and effectData merges into any existing SkillEffectData.
	/// </summary>
	private static TheWallData.Data.ProjectileData ReadProjectileData(TheWallData.Data.ProjectileData obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			bool flag = num == 1;
			if (flag)
			{
				bool flag2 = obj == null;
				if (flag2)
				{
					TheWallData.Data.ProjectileData projectileData = new TheWallData.Data.ProjectileData();
					ProtoBuf.ProtoReader.NoteObject(projectileData, reader);
					obj = projectileData;
				}
				string text = reader.ReadString();
				bool flag3 = text != null;
				if (flag3)
				{
					obj.inAirPrefabName = text;
				}
			}
			else
			{
				bool flag4 = num == 2;
				if (flag4)
				{
					bool flag5 = obj == null;
					if (flag5)
					{
						TheWallData.Data.ProjectileData projectileData2 = new TheWallData.Data.ProjectileData();
						ProtoBuf.ProtoReader.NoteObject(projectileData2, reader);
						obj = projectileData2;
					}
					string text2 = reader.ReadString();
					bool flag6 = text2 != null;
					if (flag6)
					{
						obj.explosionPrefabName = text2;
					}
				}
				else
				{
					bool flag7 = num == 3;
					if (flag7)
					{
						bool flag8 = obj == null;
						if (flag8)
						{
							TheWallData.Data.ProjectileData projectileData3 = new TheWallData.Data.ProjectileData();
							ProtoBuf.ProtoReader.NoteObject(projectileData3, reader);
							obj = projectileData3;
						}
						// Float fields are read unconditionally, so a present field always
						// overwrites the value, including with zero.
						float explosionDelay = reader.ReadSingle();
						obj.explosionDelay = explosionDelay;
					}
					else
					{
						bool flag9 = num == 4;
						if (flag9)
						{
							bool flag10 = obj == null;
							if (flag10)
							{
								TheWallData.Data.ProjectileData projectileData4 = new TheWallData.Data.ProjectileData();
								ProtoBuf.ProtoReader.NoteObject(projectileData4, reader);
								obj = projectileData4;
							}
							float speed = reader.ReadSingle();
							obj.speed = speed;
						}
						else
						{
							bool flag11 = num == 5;
							if (flag11)
							{
								bool flag12 = obj == null;
								if (flag12)
								{
									TheWallData.Data.ProjectileData projectileData5 = new TheWallData.Data.ProjectileData();
									ProtoBuf.ProtoReader.NoteObject(projectileData5, reader);
									obj = projectileData5;
								}
								float apexHeight = reader.ReadSingle();
								obj.apexHeight = apexHeight;
							}
							else
							{
								bool flag13 = num == 6;
								if (flag13)
								{
									bool flag14 = obj == null;
									if (flag14)
									{
										TheWallData.Data.ProjectileData projectileData6 = new TheWallData.Data.ProjectileData();
										ProtoBuf.ProtoReader.NoteObject(projectileData6, reader);
										obj = projectileData6;
									}
									// Passing the existing effectData lets ReadSkillEffectData
									// fill it in place; a null result leaves the field as it was.
									TheWallData.Data.SkillEffectData existing = obj.effectData;
									ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
									TheWallData.Data.SkillEffectData skillEffectData = ProtobufSerializer.ReadSkillEffectData(existing, reader);
									ProtoBuf.ProtoReader.EndSubItem(token, reader);
									TheWallData.Data.SkillEffectData effectData = skillEffectData;
									bool flag15 = effectData != null;
									if (flag15)
									{
										obj.effectData = effectData;
									}
								}
								else
								{
									bool flag16 = num == 7;
									if (flag16)
									{
										bool flag17 = obj == null;
										if (flag17)
										{
											TheWallData.Data.ProjectileData projectileData7 = new TheWallData.Data.ProjectileData();
											ProtoBuf.ProtoReader.NoteObject(projectileData7, reader);
											obj = projectileData7;
										}
										string text3 = reader.ReadString();
										bool flag18 = text3 != null;
										if (flag18)
										{
											obj.onStartToMoveScript = text3;
										}
									}
									else
									{
										bool flag19 = num == 8;
										if (flag19)
										{
											bool flag20 = obj == null;
											if (flag20)
											{
												TheWallData.Data.ProjectileData projectileData8 = new TheWallData.Data.ProjectileData();
												ProtoBuf.ProtoReader.NoteObject(projectileData8, reader);
												obj = projectileData8;
											}
											string text4 = reader.ReadString();
											bool flag21 = text4 != null;
											if (flag21)
											{
												obj.onExplosionScript = text4;
											}
										}
										else
										{
											// Unrecognized numbers create the object if needed and
											// are then skipped.
											bool flag22 = obj == null;
											if (flag22)
											{
												TheWallData.Data.ProjectileData projectileData9 = new TheWallData.Data.ProjectileData();
												ProtoBuf.ProtoReader.NoteObject(projectileData9, reader);
												obj = projectileData9;
											}
											reader.SkipField();
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// Guarantees a non-null result even for a zero-length message.
		bool flag23 = obj == null;
		if (flag23)
		{
			TheWallData.Data.ProjectileData projectileData10 = new TheWallData.Data.ProjectileData();
			ProtoBuf.ProtoReader.NoteObject(projectileData10, reader);
			obj = projectileData10;
		}
		return obj;
	}

	/// <summary>
	/// Writes a quest in ascending field order: location, travel events, battle sequence, two
	/// description lines, start date, duration, type, category, loot, dialog, mission, prefab,
	/// unlock events, map interface and the spline flag.
	/// </summary>
	private static void WriteQuestData(TheWallData.Data.QuestData obj, ProtoBuf.ProtoWriter writer)
	{
		bool flag = obj.GetType() != typeof(TheWallData.Data.QuestData);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.QuestData), obj.GetType());
		}
		TheWallData.Data.WorldMapLocation startUpLocation = obj.startUpLocation;
		bool flag2 = startUpLocation != null;
		if (flag2)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(startUpLocation, writer);
			ProtobufSerializer.WriteWorldMapLocation(startUpLocation, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Each event gets its own field-2 header and sub-message; a null list and an empty list
		// both write nothing, so a reader cannot tell them apart.
		System.Collections.Generic.IList<TheWallData.Data.TravelEventData> events = obj.events;
		bool flag3 = events != null;
		if (flag3)
		{
			System.Collections.Generic.IList<TheWallData.Data.TravelEventData> list = events;
			foreach (TheWallData.Data.TravelEventData current in list)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
				ProtobufSerializer.WriteTravelEventData(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		TheWallData.Data.BattleSequenceData battleSequence = obj.battleSequence;
		bool flag4 = battleSequence != null;
		if (flag4)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(battleSequence, writer);
			// battleSequence is written through WriteGameData, the same call used for questDialog
			// at field 14.
			ProtobufSerializer.WriteGameData(battleSequence, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		string descriptionLine = obj.descriptionLine1;
		bool flag5 = descriptionLine != null;
		if (flag5)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(descriptionLine, writer);
		}
		string descriptionLine2 = obj.descriptionLine2;
		bool flag6 = descriptionLine2 != null;
		if (flag6)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(descriptionLine2, writer);
		}
		DateTime startDate = obj.startDate;
		// startDate is a value type and is always written; BclHelpers encodes the DateTime as a
		// nested message, which is why the header uses WireType.String.
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
		ProtoBuf.BclHelpers.WriteDateTime(startDate, writer);
		TheWallData.Data.TimeLength timeLength = obj.timeLength;
		bool flag7 = timeLength != null;
		if (flag7)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(timeLength, writer);
			ProtobufSerializer.WriteTimeLength(timeLength, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// The enum is mapped explicitly to its wire number: LINEAR_STORY 0, RANDOM_QUEST 1, PVP 2,
		// FRIEND 3; any other value makes ThrowEnumException abort the write after the header.
		TheWallData.Data.QuestType questType = obj.questType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
		TheWallData.Data.QuestType questType2 = questType;
		if (questType2 != TheWallData.Data.QuestType.LINEAR_STORY)
		{
			if (questType2 != TheWallData.Data.QuestType.RANDOM_QUEST)
			{
				if (questType2 != TheWallData.Data.QuestType.PVP)
				{
					if (questType2 != TheWallData.Data.QuestType.FRIEND)
					{
						ProtoBuf.ProtoWriter.ThrowEnumException(writer, questType);
					}
					else
					{
						ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
		// Same scheme for questCategory: WILD_BEAST 0, CAPTURE_CITY 1, ATTACKING_WALL 2, anything
		// else throws. Example: CAPTURE_CITY writes header 12 followed by varint 1.
		TheWallData.Data.QuestCategory questCategory = obj.questCategory;
		ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
		TheWallData.Data.QuestCategory questCategory2 = questCategory;
		if (questCategory2 != TheWallData.Data.QuestCategory.WILD_BEAST)
		{
			if (questCategory2 != TheWallData.Data.QuestCategory.CAPTURE_CITY)
			{
				if (questCategory2 != TheWallData.Data.QuestCategory.ATTACKING_WALL)
				{
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, questCategory);
				}
				else
				{
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
		TheWallData.Data.LootData loot = obj.loot;
		bool flag8 = loot != null;
		if (flag8)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(loot, writer);
			// WriteLootData produces what ReadLootData above consumes, so both must agree on field
			// numbers 1 to 6.
			ProtobufSerializer.WriteLootData(loot, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		TheWallData.Data.TutorialData questDialog = obj.questDialog;
		bool flag9 = questDialog != null;
		if (flag9)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(questDialog, writer);
			ProtobufSerializer.WriteGameData(questDialog, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		TheWallData.Data.MissionData mission = obj.mission;
		bool flag10 = mission != null;
		if (flag10)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(mission, writer);
			ProtobufSerializer.WriteMissionData(mission, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		string prefabName = obj.prefabName;
		bool flag11 = prefabName != null;
		if (flag11)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(prefabName, writer);
		}
		// questToUnlock is a concrete List, so its struct enumerator is used directly; each entry
		// gets its own field-17 header and sub-message.
		System.Collections.Generic.List<TheWallData.Data.UnlockQuestEventData> questToUnlock = obj.questToUnlock;
		bool flag12 = questToUnlock != null;
		if (flag12)
		{
			System.Collections.Generic.List<TheWallData.Data.UnlockQuestEventData> list = questToUnlock;
			using (System.Collections.Generic.List<TheWallData.Data.UnlockQuestEventData>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					TheWallData.Data.UnlockQuestEventData current2 = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current2, writer);
					ProtobufSerializer.WriteUnlockQuestEventData(current2, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		string mapInterface = obj.mapInterface;
		bool flag13 = mapInterface != null;
		if (flag13)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(mapInterface, writer);
		}
		bool isUsingSpline = obj.isUsingSpline;
		// isUsingSpline is written last and always, as a varint boolean.
		ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(isUsingSpline, writer);
	}
}
