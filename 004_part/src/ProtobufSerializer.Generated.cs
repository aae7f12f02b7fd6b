/*
 * Serializes and deserializes a handful of game data types with protobuf-net, by hand, without
 * reflection. Each Write method checks the exact runtime type, then emits fields in ascending
 * field-number order. Nested objects are written as length-delimited sub-messages framed by
 * StartSubItem/EndSubItem, and repeated fields are written as one header per element. Each Read
 * method loops over field headers, creates its target lazily on the first field and merges nested
 * values into existing ones. It collects repeated fields into lists and skips unknown fields. The
 * Write and Read pair for a type must use the same field numbers and wire types, or round-trips
 * lose data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

//this file is partial class ProtobufSerializer
#pragma warning disable CS1591    // Disable warning for missing comments
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes an ArenaLeagueData as the body of a message. The caller has already written any
	/// enclosing header and sub-item framing. The data argument must not be null, because GetType
	/// is called on it straight away.
	/// </summary>
	private static void WriteArenaLeagueData(GameScripts.ArenaLeagueData data, ProtoBuf.ProtoWriter writer) {
		// Only the exact type is accepted. A subclass instance throws here instead of being
		// written without its extra members.
		if (((object)(data)).GetType() != typeof(GameScripts.ArenaLeagueData)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameScripts.ArenaLeagueData), ((object)(data)).GetType());
		}
		// A null reference member writes nothing, so on reading the field keeps whatever the
		// target object already holds.
		if(((object)(data.costToFight)) != null) {
			TheWallData.Data.CostData costToFight = data.costToFight;
			// WireType.String marks a length-delimited payload; StartSubItem and EndSubItem around
			// the nested write produce the length prefix for the CostData body.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(costToFight, writer);
			WriteCostData(costToFight, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		if(((object)(data.refreshDuration)) != null) {
			TheWallData.Data.TimeLength refreshDuration = data.refreshDuration;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(refreshDuration, writer);
			WriteTimeLength(refreshDuration, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		if(((object)(data.restrictionLists)) != null) {
			List<TheWallData.Data.TeamRestrictionData> restrictionLists = data.restrictionLists;
			// Every list element gets its own field-3 header, so a list of three items produces
			// three separate field-3 entries, and an empty list writes nothing at all, which reads
			// back as no change to the list.
			foreach(TheWallData.Data.TeamRestrictionData item in restrictionLists) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				WriteTeamRestrictionData(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		if(((object)(data.winningReward)) != null) {
			TheWallData.Data.RewardData winningReward = data.winningReward;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(winningReward, writer);
			WriteRewardData(winningReward, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		if(((object)(data.losingReward)) != null) {
			TheWallData.Data.RewardData losingReward = data.losingReward;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(losingReward, writer);
			WriteRewardData(losingReward, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		if(((object)(data.costToRefresh)) != null) {
			TheWallData.Data.CostData costToRefresh = data.costToRefresh;
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(costToRefresh, writer);
			WriteCostData(costToRefresh, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// No member is written as field 7, so on reading a field 7 falls through to the default
		// case and is skipped.
		if(((object)(data.possibleBattleArenaBackground)) != null) {
			List<SolvaRexData.GameDataReference<TheWallData.Data.BattleArenaData>> backgrounds = data.possibleBattleArenaBackground;
			foreach(SolvaRexData.GameDataReference<TheWallData.Data.BattleArenaData> item in backgrounds) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				WriteGameDataReference(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		if(((object)(data.leagueIconReference)) != null) {
			string leagueIconReference = data.leagueIconReference;
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(leagueIconReference, writer);
		}
		if(((object)(data.extraCardReference)) != null) {
			string extraCardReference = data.extraCardReference;
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(extraCardReference, writer);
		}
		{
			// The interval is written with no null check and always emits a field-11 entry, even
			// when it holds default values.
			TheWallData.Data.IntInterval scoreInterval = data.scoreInterval;
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
			// Unlike the reference members above, null is passed to StartSubItem rather than the
			// value, and the value itself is handed only to WriteIntInterval.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
			WriteIntInterval(scoreInterval, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		if(((object)(data.iamgeURL)) != null) {
			string imageUrl = data.iamgeURL;
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(imageUrl, writer);
		}
		if(((object)(data.linkedGacha)) != null) {
			List<SolvaRexData.GameDataReference> linkedGacha = data.linkedGacha;
			foreach(SolvaRexData.GameDataReference item in linkedGacha) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				WriteGameDataReference(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
	}
	/// <summary>
	/// Reads an ArenaLeagueData body from the reader's current sub-message. If data is non-null,
	/// the incoming fields are merged into it and it is returned. Otherwise a new instance is
	/// created, so the result is never null.
	/// </summary>
	private static GameScripts.ArenaLeagueData ReadArenaLeagueData(GameScripts.ArenaLeagueData data, ProtoBuf.ProtoReader reader) {
		int field;
		// ReadFieldHeader returns zero at the end of the current sub-message, which ends the loop.
		// Fields may come in any order and any number of times.
		while((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1: {
					// Every case creates the object on demand and registers it with NoteObject
					// before reading into it. This lets the reader associate the instance with
					// this message before any nested content is read.
					if((object)data == null) {
						GameScripts.ArenaLeagueData created = new GameScripts.ArenaLeagueData();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					// The current value is passed in so that ReadCostData merges into an existing
					// CostData. A null result leaves the member unchanged.
					TheWallData.Data.CostData current = data.costToFight, result;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					result = ReadCostData(current, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if((object)result != null) {
						data.costToFight = result;
					}
					break;
				}
				case 2: {
					if((object)data == null) {
						GameScripts.ArenaLeagueData created = new GameScripts.ArenaLeagueData();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					TheWallData.Data.TimeLength current = data.refreshDuration, result;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					result = ReadTimeLength(current, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if((object)result != null) {
						data.refreshDuration = result;
					}
					break;
				}
				case 3: {
					if((object)data == null) {
						GameScripts.ArenaLeagueData created = new GameScripts.ArenaLeagueData();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					// The list is reused if one already exists, so new elements are appended after
					// the existing ones. Original remembers which list was there before reading.
					List<TheWallData.Data.TeamRestrictionData> list = data.restrictionLists, original = list;
					if((object)list == null) {
						list = new List<TheWallData.Data.TeamRestrictionData>();
					}
					// The field number is captured so that the loop below consumes a whole run of
					// consecutive field-3 entries in one pass.
					int fieldNumber = reader.FieldNumber;
					// TryReadFieldHeader only advances when the next header has the same field
					// number. For input 3,3,9,3, this pass adds two items, field 9 is handled by
					// its own case, and the final 3 re-enters this case and appends to the
					// now-stored list.
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Each element is read with null, so every entry on the wire becomes a
						// fresh object rather than being merged into an existing element.
						TheWallData.Data.TeamRestrictionData item = ReadTeamRestrictionData(null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					} while(reader.TryReadFieldHeader(fieldNumber));
					// If the existing list was filled in place, original becomes null and nothing
					// is reassigned. Only a newly created list is stored on the object.
					original = ((object)original) == ((object)list) ? null : list;
					if((object)original != null) {
						data.restrictionLists = original;
					}
					break;
				}
				case 4: {
					if((object)data == null) {
						GameScripts.ArenaLeagueData created = new GameScripts.ArenaLeagueData();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					TheWallData.Data.RewardData current = data.winningReward, result;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					result = ReadRewardData(current, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if((object)result != null) {
						data.winningReward = result;
					}
					break;
				}
				case 5: {
					if((object)data == null) {
						GameScripts.ArenaLeagueData created = new GameScripts.ArenaLeagueData();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					TheWallData.Data.RewardData current = data.losingReward, result;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					result = ReadRewardData(current, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if((object)result != null) {
						data.losingReward = result;
					}
					break;
				}
				case 6: {
					if((object)data == null) {
						GameScripts.ArenaLeagueData created = new GameScripts.ArenaLeagueData();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					TheWallData.Data.CostData current = data.costToRefresh, result;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					result = ReadCostData(current, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if((object)result != null) {
						data.costToRefresh = result;
					}
					break;
				}
				case 8: {
					if((object)data == null) {
						GameScripts.ArenaLeagueData created = new GameScripts.ArenaLeagueData();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					List<SolvaRexData.GameDataReference<TheWallData.Data.BattleArenaData>> list = data.possibleBattleArenaBackground, original = list;
					if((object)list == null) {
						list = new List<SolvaRexData.GameDataReference<TheWallData.Data.BattleArenaData>>();
					}
					int fieldNumber = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// ReadGameDataReference returns the non-generic type, so the element is
						// cast to the generic reference type. The cast throws InvalidCastException
						// if a different type comes back.
						SolvaRexData.GameDataReference<TheWallData.Data.BattleArenaData> item = (SolvaRexData.GameDataReference<TheWallData.Data.BattleArenaData>)ReadGameDataReference(null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					} while(reader.TryReadFieldHeader(fieldNumber));
					original = ((object)original) == ((object)list) ? null : list;
					if((object)original != null) {
						data.possibleBattleArenaBackground = original;
					}
					break;
				}
				case 9: {
					if((object)data == null) {
						GameScripts.ArenaLeagueData created = new GameScripts.ArenaLeagueData();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					string text = reader.ReadString();
					if((object)text != null) {
						data.leagueIconReference = text;
					}
					break;
				}
				case 10: {
					if((object)data == null) {
						GameScripts.ArenaLeagueData created = new GameScripts.ArenaLeagueData();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					string text = reader.ReadString();
					if((object)text != null) {
						data.extraCardReference = text;
					}
					break;
				}
				case 11: {
					if((object)data == null) {
						GameScripts.ArenaLeagueData created = new GameScripts.ArenaLeagueData();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					// The interval is merged with its current value and then assigned
					// unconditionally, matching the write side, which always emits field 11.
					TheWallData.Data.IntInterval current = data.scoreInterval, result;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					result = ReadIntInterval(current, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					data.scoreInterval = result;
					break;
				}
				case 12: {
					if((object)data == null) {
						GameScripts.ArenaLeagueData created = new GameScripts.ArenaLeagueData();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					string text = reader.ReadString();
					if((object)text != null) {
						data.iamgeURL = text;
					}
					break;
				}
				case 13: {
					if((object)data == null) {
						GameScripts.ArenaLeagueData created = new GameScripts.ArenaLeagueData();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					List<SolvaRexData.GameDataReference> list = data.linkedGacha, original = list;
					if((object)list == null) {
						list = new List<SolvaRexData.GameDataReference>();
					}
					int fieldNumber = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						SolvaRexData.GameDataReference item = ReadGameDataReference(null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					} while(reader.TryReadFieldHeader(fieldNumber));
					original = ((object)original) == ((object)list) ? null : list;
					if((object)original != null) {
						data.linkedGacha = original;
					}
					break;
				}
				// Unknown field numbers, including 7 and anything above 13, are skipped by wire
				// type. The object is still created, so a message holding only unknown fields
				// yields an empty instance.
				default: {
					if((object)data == null) {
						GameScripts.ArenaLeagueData created = new GameScripts.ArenaLeagueData();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					reader.SkipField();
					break;
				}
			}
		}
		// An empty sub-message never enters the loop. Creating the object here ensures that
		// callers always get a non-null result, even for zero-length input.
		if((object)data == null) {
			GameScripts.ArenaLeagueData created = new GameScripts.ArenaLeagueData();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			data = created;
		}
		return data;
	}
	/// <summary>
	/// Writes an ArenaData body with fields 1 to 6. Like the other writers, it rejects subclasses
	/// and omits null members.
	/// </summary>
	private static void WriteArenaData(GameScripts.ArenaData data, ProtoBuf.ProtoWriter writer) {
		if (((object)(data)).GetType() != typeof(GameScripts.ArenaData)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameScripts.ArenaData), ((object)(data)).GetType());
		}
		if(((object)(data.name)) != null) {
			string name = data.name;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(name, writer);
		}
		if(((object)(data.leagues)) != null) {
			List<GameScripts.ArenaLeagueData> leagues = data.leagues;
			// Each league is written as its own field-2 entry, in list order.
			foreach(GameScripts.ArenaLeagueData item in leagues) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				// Leagues go through WriteGameData rather than WriteArenaLeagueData, so the bytes
				// for each league are whatever WriteGameData produces for that instance.
				// ReadArenaData's field-2 case must read them back through ReadGameData.
				WriteGameData(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// The leaderboard reference is written through the shared WriteGameDataReference, and the
		// read side casts the result back to the generic reference type.
		if(((object)(data.leaderboard)) != null) {
			SolvaRexData.GameDataReference<TheWallData.Data.LeaderBoardDefinitionData> leaderboard = data.leaderboard;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(leaderboard, writer);
			WriteGameDataReference(leaderboard, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Stores the string value of GetStartDateScript as field 4. When it is null, it is not
		// written, and a read leaves the existing value in place.
		if(((object)(data.GetStartDateScript)) != null) {
			string startDateScript = data.GetStartDateScript;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(startDateScript, writer);
		}
		if(((object)(data.duration)) != null) {
			TheWallData.Data.TimeLength duration = data.duration;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(duration, writer);
			WriteTimeLength(duration, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		if(((object)(data.referenceInterface)) != null) {
			string referenceInterface = data.referenceInterface;
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(referenceInterface, writer);
		}
	}
	/// <summary>
	/// Reads an ArenaData body, merging into data when it is non-null and creating a new instance
	/// otherwise. It returns a non-null object in every path.
	/// </summary>
	private static GameScripts.ArenaData ReadArenaData(GameScripts.ArenaData data, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1: {
					if((object)data == null) {
						GameScripts.ArenaData created = new GameScripts.ArenaData();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					string text = reader.ReadString();
					if((object)text != null) {
						data.name = text;
					}
					break;
				}
				case 2: {
					if((object)data == null) {
						GameScripts.ArenaData created = new GameScripts.ArenaData();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					// As with the other repeated fields, an existing leagues list is appended to
					// in place, and only a newly created list is assigned back.
					List<GameScripts.ArenaLeagueData> list = data.leagues, original = list;
					if((object)list == null) {
						list = new List<GameScripts.ArenaLeagueData>();
					}
					int fieldNumber = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// ReadGameData returns a base-typed value, and the cast to ArenaLeagueData
						// throws InvalidCastException if the payload reads back as some other
						// type.
						GameScripts.ArenaLeagueData item = (GameScripts.ArenaLeagueData)(ReadGameData(null, reader));
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					} while(reader.TryReadFieldHeader(fieldNumber));
					original = ((object)original) == ((object)list) ? null : list;
					if((object)original != null) {
						data.leagues = original;
					}
					break;
				}
				case 3: {
					if((object)data == null) {
						GameScripts.ArenaData created = new GameScripts.ArenaData();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					// Reading merges into the current leaderboard reference when one exists. A
					// null result leaves the member untouched.
					SolvaRexData.GameDataReference<TheWallData.Data.LeaderBoardDefinitionData> current = data.leaderboard, result;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// The cast mirrors the write side, which serialized the generic reference
					// through the non-generic WriteGameDataReference.
					result = (SolvaRexData.GameDataReference<TheWallData.Data.LeaderBoardDefinitionData>)ReadGameDataReference(current, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if((object)result != null) {
						data.leaderboard = result;
					}
					break;
				}
				case 4: {
					if((object)data == null) {
						GameScripts.ArenaData created = new GameScripts.ArenaData();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					string text = reader.ReadString();
					if((object)text != null) {
						data.GetStartDateScript = text;
					}
					break;
				}
				case 5: {
					if((object)data == null) {
						GameScripts.ArenaData created = new GameScripts.ArenaData();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					TheWallData.Data.TimeLength current = data.duration, result;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					result = ReadTimeLength(current, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if((object)result != null) {
						data.duration = result;
					}
					break;
				}
				case 6: {
					if((object)data == null) {
						GameScripts.ArenaData created = new GameScripts.ArenaData();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					string text = reader.ReadString();
					if((object)text != null) {
						data.referenceInterface = text;
					}
					break;
				}
				// Any field number outside 1 to 6 is skipped. The object is still created so that
				// the method can return it.
				default: {
					if((object)data == null) {
						GameScripts.ArenaData created = new GameScripts.ArenaData();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					reader.SkipField();
					break;
				}
			}
		}
		if((object)data == null) {
			GameScripts.ArenaData created = new GameScripts.ArenaData();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			data = created;
		}
		return data;
	}
	/// <summary>
	/// Writes a DrawFromPoolPonderate body. The loot reference is optional, while both intervals
	/// are always written.
	/// </summary>
	private static void WriteDrawFromPoolPonderate(GameScripts.DrawFromPoolPonderate data, ProtoBuf.ProtoWriter writer) {
		if (((object)(data)).GetType() != typeof(GameScripts.DrawFromPoolPonderate)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameScripts.DrawFromPoolPonderate), ((object)(data)).GetType());
		}
		if(((object)(data.lootRef)) != null) {
			SolvaRexData.GameDataReference<TheWallData.Data.LootPoolData> lootRef = data.lootRef;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(lootRef, writer);
			WriteGameDataReference(lootRef, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		{
			// The weight interval always produces a field-2 entry, even when it holds default
			// values, because there is no null check on this member.
			TheWallData.Data.FloatInterval weightInterval = data.weightInterval;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
			WriteFloatInterval(weightInterval, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		{
			// The level interval is handled the same way as field 3, with null passed to
			// StartSubItem and the value passed only to WriteIntInterval.
			TheWallData.Data.IntInterval levelInterval = data.levelInterval;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
			WriteIntInterval(levelInterval, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
	}
	/// <summary>
	/// Reads a DrawFromPoolPonderate body. The loot reference is merged only when the result is
	/// non-null, and both intervals are assigned whenever their fields appear.
	/// </summary>
	private static GameScripts.DrawFromPoolPonderate ReadDrawFromPoolPonderate(GameScripts.DrawFromPoolPonderate data, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1: {
					if((object)data == null) {
						GameScripts.DrawFromPoolPonderate created = new GameScripts.DrawFromPoolPonderate();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					SolvaRexData.GameDataReference<TheWallData.Data.LootPoolData> current = data.lootRef, result;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// The loot reference is read through the non-generic reader and cast to the
					// generic type. A mismatch throws InvalidCastException.
					result = (SolvaRexData.GameDataReference<TheWallData.Data.LootPoolData>)ReadGameDataReference(current, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if((object)result != null) {
						data.lootRef = result;
					}
					break;
				}
				case 2: {
					if((object)data == null) {
						GameScripts.DrawFromPoolPonderate created = new GameScripts.DrawFromPoolPonderate();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					// The current interval is passed in so that ReadFloatInterval can merge into
					// it. Its result is then assigned with no null check.
					TheWallData.Data.FloatInterval current = data.weightInterval, result;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					result = ReadFloatInterval(current, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					data.weightInterval = result;
					break;
				}
				case 3: {
					if((object)data == null) {
						GameScripts.DrawFromPoolPonderate created = new GameScripts.DrawFromPoolPonderate();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					TheWallData.Data.IntInterval current = data.levelInterval, result;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					result = ReadIntInterval(current, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					data.levelInterval = result;
					break;
				}
				default: {
					if((object)data == null) {
						GameScripts.DrawFromPoolPonderate created = new GameScripts.DrawFromPoolPonderate();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					reader.SkipField();
					break;
				}
			}
		}
		// An empty message still produces a fresh instance, so the caller never receives null.
		if((object)data == null) {
			GameScripts.DrawFromPoolPonderate created = new GameScripts.DrawFromPoolPonderate();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			data = created;
		}
		return data;
	}
	/// <summary>
	/// Writes a NumberOfCardsData body. Both fields are written every time, so even a zero card
	/// count appears on the wire.
	/// </summary>
	private static void WriteNumberOfCardsData(GameScripts.NumberOfCardsData data, ProtoBuf.ProtoWriter writer) {
		if (((object)(data)).GetType() != typeof(GameScripts.NumberOfCardsData)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameScripts.NumberOfCardsData), ((object)(data)).GetType());
		}
		{
			TheWallData.Data.IntInterval levelInterval = data.levelInterval;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
			WriteIntInterval(levelInterval, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		{
			// The count is not omitted when zero. For example, 0 writes a field-2 header followed
			// by a single zero byte.
			int numberOfCards = data.numberOfCards;
			// Variant is protobuf's base-128 varint encoding. A value of 5 takes one byte and 300
			// takes two, while any negative Int32 is sign-extended to 64 bits and takes ten bytes.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(numberOfCards, writer);
		}
	}
	/// <summary>
	/// Reads a NumberOfCardsData body, merging the level interval into its current value and
	/// overwriting the card count whenever field 2 appears.
	/// </summary>
	private static GameScripts.NumberOfCardsData ReadNumberOfCardsData(GameScripts.NumberOfCardsData data, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1: {
					if((object)data == null) {
						GameScripts.NumberOfCardsData created = new GameScripts.NumberOfCardsData();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					TheWallData.Data.IntInterval current = data.levelInterval, result;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					result = ReadIntInterval(current, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					data.levelInterval = result;
					break;
				}
				case 2: {
					if((object)data == null) {
						GameScripts.NumberOfCardsData created = new GameScripts.NumberOfCardsData();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					// ReadInt32 decodes the varint written by WriteInt32. If field 2 occurs twice,
					// the later value wins, because each occurrence overwrites the count.
					int numberOfCards = reader.ReadInt32();
					data.numberOfCards = numberOfCards;
					break;
				}
				default: {
					if((object)data == null) {
						GameScripts.NumberOfCardsData created = new GameScripts.NumberOfCardsData();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						data = created;
					}
					reader.SkipField();
					break;
				}
			}
		}
		if((object)data == null) {
			GameScripts.NumberOfCardsData created = new GameScripts.NumberOfCardsData();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			data = created;
		}
		return data;
	}
	/// <summary>
	/// ConfigData has no serialized members, so after the exact-type check nothing is written and
	/// its message body is empty.
	/// </summary>
	private static void WriteConfigData(AssemblyCSharp.ConfigData data, ProtoBuf.ProtoWriter writer) {
		if (((object)(data)).GetType() != typeof(AssemblyCSharp.ConfigData)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(AssemblyCSharp.ConfigData), ((object)(data)).GetType());
		}
	}
	/// <summary>
	/// With no known fields, every field header found is skipped. The result is a new or unchanged
	/// ConfigData that is never null.
	/// </summary>
	private static AssemblyCSharp.ConfigData ReadConfigData(AssemblyCSharp.ConfigData data, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			// Creation happens inside the loop, on the first field, just as in the other readers.
			// Skipping a field does not depend on the object existing.
			if((object)data == null) {
				AssemblyCSharp.ConfigData created = new AssemblyCSharp.ConfigData();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				data = created;
			}
			reader.SkipField();
		}
		// For an empty body, the loop never runs, so the instance is created here instead.
		if((object)data == null) {
			AssemblyCSharp.ConfigData created = new AssemblyCSharp.ConfigData();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			data = created;
		}
		return data;
	}
}
#pragma warning restore CS1591
