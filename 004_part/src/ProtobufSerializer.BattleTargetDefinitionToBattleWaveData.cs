public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Decodes one BattleTargetDefinition message by looping over field headers until
		/// ReadFieldHeader returns zero, which marks the end of the current message or sub-item.
		/// The instance argument is either an existing object to merge into or null. When it is
		/// null, a new object is created on the first field seen, or at the end if the message
		/// carried no fields. Fields absent from the stream keep whatever value the instance
		/// already had.
		/// </summary>
		private static global::TheWallData.Data.BattleTargetDefinition ReadBattleTargetDefinition(global::TheWallData.Data.BattleTargetDefinition instance, global::ProtoBuf.ProtoReader reader)
		{
			// These locals only stage each decoded enum value between the cast and the field
			// assignment. They start at the enum's default value.
			global::TheWallData.Data.BattleSide __fieldsWithDefaultValueBattleSide = default(global::TheWallData.Data.BattleSide);
			global::TheWallData.Data.BattleTarget __fieldsWithDefaultValueBattleTarget = default(global::TheWallData.Data.BattleTarget);
			global::TheWallData.Data.BattlePriorityTarget __fieldsWithDefaultValuePriorityTarget = default(global::TheWallData.Data.BattlePriorityTarget);
			int num;
			// Each branch creates the instance first if needed and ends with continue, so the loop
			// keeps reading headers until this message is exhausted. Fields may arrive in any
			// order, and a repeated field number overwrites the earlier value.
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					case 1:
					{
						if (instance == null)
						{
							global::TheWallData.Data.BattleTargetDefinition __newInstance = new global::TheWallData.Data.BattleTargetDefinition();
							// NoteObject registers the new object with the reader before its
							// fields are filled, so the reader's object tracking sees the same
							// instance that is returned.
							global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
							instance = __newInstance;
						}
						// Enum values travel as plain varint integers and are checked against the
						// accepted range before being cast.
						int num2 = reader.ReadInt32();
						// BattleSide accepts only 0 to 2. A wire value of 3 or -1 makes
						// ThrowEnumException raise instead of storing an out-of-range enum.
						if (num2 < 0 || num2 > 2)
							reader.ThrowEnumException(typeof(global::TheWallData.Data.BattleSide), num2);
						__fieldsWithDefaultValueBattleSide = (global::TheWallData.Data.BattleSide)num2;
						// The field is assigned as soon as it passes the check, so an exception
						// thrown by a later field leaves this value already set on the instance.
						instance.battleSide = __fieldsWithDefaultValueBattleSide;
						continue;
					}

					
					case 2:
					{
						if (instance == null)
						{
							global::TheWallData.Data.BattleTargetDefinition __newInstance = new global::TheWallData.Data.BattleTargetDefinition();
							global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
							instance = __newInstance;
						}
						int num2 = reader.ReadInt32();
						// BattleTarget accepts 0 through 24 inclusive, so 24 is stored but 25
						// throws.
						if (num2 < 0 || num2 > 24)
							reader.ThrowEnumException(typeof(global::TheWallData.Data.BattleTarget), num2);
						__fieldsWithDefaultValueBattleTarget = (global::TheWallData.Data.BattleTarget)num2;
						instance.battleTarget = __fieldsWithDefaultValueBattleTarget;
						continue;
					}

					
					case 3:
					{
						if (instance == null)
						{
							global::TheWallData.Data.BattleTargetDefinition __newInstance = new global::TheWallData.Data.BattleTargetDefinition();
							global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
							instance = __newInstance;
						}
						int num2 = reader.ReadInt32();
						// BattlePriorityTarget accepts 0 through 11 inclusive, and anything
						// outside that range fails the read.
						if (num2 < 0 || num2 > 11)
							reader.ThrowEnumException(typeof(global::TheWallData.Data.BattlePriorityTarget), num2);
						__fieldsWithDefaultValuePriorityTarget = (global::TheWallData.Data.BattlePriorityTarget)num2;
						instance.priorityTarget = __fieldsWithDefaultValuePriorityTarget;
						continue;
					}

					
					case 4:
					{
						if (instance == null)
						{
							global::TheWallData.Data.BattleTargetDefinition __newInstance = new global::TheWallData.Data.BattleTargetDefinition();
							global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
							instance = __newInstance;
						}
						// Unlike the enum fields, targetAmount is stored without a range check, so
						// negative values and zero pass through unchanged.
						int num2 = reader.ReadInt32();
						instance.targetAmount = num2;
						continue;
					}

					
					// Unknown field numbers, such as a field 5 written by a newer schema, still
					// create the instance. The whole field is then skipped, which keeps the reader
					// aligned on the next header.
					default:
						{
							if (instance == null)
							{
								global::TheWallData.Data.BattleTargetDefinition __newInstance = new global::TheWallData.Data.BattleTargetDefinition();
								global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
								instance = __newInstance;
							}
							reader.SkipField();
							continue;
						}
				}
			// An empty message never entered the loop body, so the instance is created here.
			// Callers therefore get a non-null object even for zero bytes of input, and a non-null
			// instance passed in is returned as is.
			if (instance == null)
			{
				global::TheWallData.Data.BattleTargetDefinition __newInstance = new global::TheWallData.Data.BattleTargetDefinition();
				global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
				instance = __newInstance;
			}
			return instance;
		}

	
		/// <summary>
		/// Encodes a BattleTeamData as fields 4 to 8 in ascending order, writing each only when its
		/// reference is non-null. A null member leaves no trace on the wire and reads back as the
		/// target instance's default. ReadBattleTeamData uses the same field numbers, so changing
		/// one side requires changing the other.
		/// </summary>
		private static void WriteBattleTeamData(global::TheWallData.Data.BattleTeamData instance, global::ProtoBuf.ProtoWriter writer)
		{
			// Only the exact type is accepted. A derived class would carry members this writer
			// does not know about, so it is rejected instead of being silently truncated.
			if (instance.GetType() != typeof(global::TheWallData.Data.BattleTeamData))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.BattleTeamData), instance.GetType());
			// support and battleIA are references to other game data and go through
			// WriteGameDataReference, while the three model members are embedded in full.
			global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleSupportData> __value_support = instance.support;
			if (__value_support != null)
			{
			// Nested messages use the length-delimited wire type. The header goes first,
			// StartSubItem reserves the length prefix, the body is written, and EndSubItem fills
			// in the length, so these four calls must stay in this order.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken __token_support = global::ProtoBuf.ProtoWriter.StartSubItem(__value_support, writer);
WriteGameDataReference(__value_support, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(__token_support, writer);
			}
			global::TheWallData.Data.HeroModelData __value_heroModel = instance.heroModel;
			if (__value_heroModel != null)
			{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken __token_heroModel = global::ProtoBuf.ProtoWriter.StartSubItem(__value_heroModel, writer);
// Hero, beast and legion models all share WriteBattleUnitModelData, and the reader casts the
// shared result back to the concrete field type.
WriteBattleUnitModelData(__value_heroModel, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(__token_heroModel, writer);
			}
			global::TheWallData.Data.BeastModelData __value_beastModel = instance.beastModel;
			if (__value_beastModel != null)
			{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken __token_beastModel = global::ProtoBuf.ProtoWriter.StartSubItem(__value_beastModel, writer);
WriteBattleUnitModelData(__value_beastModel, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(__token_beastModel, writer);
			}
			global::TheWallData.Data.LegionModelData __value_legionModel = instance.legionModel;
			if (__value_legionModel != null)
			{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken __token_legionModel = global::ProtoBuf.ProtoWriter.StartSubItem(__value_legionModel, writer);
WriteBattleUnitModelData(__value_legionModel, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(__token_legionModel, writer);
			}
			global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleIAData> __value_battleIA = instance.battleIA;
			if (__value_battleIA != null)
			{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken __token_battleIA = global::ProtoBuf.ProtoWriter.StartSubItem(__value_battleIA, writer);
WriteGameDataReference(__value_battleIA, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(__token_battleIA, writer);
			}
		}

	
		/// <summary>
		/// Decodes a BattleTeamData by merging nested messages into the instance's current values.
		/// Each case passes the existing member to the nested reader, so a partial sub-message
		/// updates that object rather than replacing it. Fields 1 to 3 are not recognised here and
		/// fall to the skipping branch.
		/// </summary>
		private static global::TheWallData.Data.BattleTeamData ReadBattleTeamData(global::TheWallData.Data.BattleTeamData instance, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					case 4:
					{
						if (instance == null)
						{
							global::TheWallData.Data.BattleTeamData __newInstance = new global::TheWallData.Data.BattleTeamData();
							global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
							instance = __newInstance;
						}
						global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleSupportData> __value_support = instance.support;
						// StartSubItem reads the length prefix and limits the nested read to that
						// many bytes. EndSubItem afterwards checks that the nested read stopped
						// exactly at that boundary.
						global::ProtoBuf.SubItemToken __token_support = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleSupportData> __tmp_support = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleSupportData>)ReadGameDataReference(__value_support, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(__token_support, reader);
						global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleSupportData> __assign_support = __tmp_support;
						// A null result leaves the existing member untouched rather than clearing
						// it.
						if (__assign_support != null)
							instance.support = __assign_support;
						continue;
					}

					
					case 5:
					{
						if (instance == null)
						{
							global::TheWallData.Data.BattleTeamData __newInstance = new global::TheWallData.Data.BattleTeamData();
							global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
							instance = __newInstance;
						}
						global::TheWallData.Data.HeroModelData __value_heroModel = instance.heroModel;
						global::ProtoBuf.SubItemToken __token_heroModel = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// ReadBattleUnitModelData returns the shared base type, and if it yields
						// an object that is not a HeroModelData, this cast throws
						// InvalidCastException.
						global::TheWallData.Data.HeroModelData __tmp_heroModel = (global::TheWallData.Data.HeroModelData)ReadBattleUnitModelData(__value_heroModel, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(__token_heroModel, reader);
						global::TheWallData.Data.HeroModelData __assign_heroModel = __tmp_heroModel;
						if (__assign_heroModel != null)
							instance.heroModel = __assign_heroModel;
						continue;
					}

					
					case 6:
					{
						if (instance == null)
						{
							global::TheWallData.Data.BattleTeamData __newInstance = new global::TheWallData.Data.BattleTeamData();
							global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
							instance = __newInstance;
						}
						global::TheWallData.Data.BeastModelData __value_beastModel = instance.beastModel;
						global::ProtoBuf.SubItemToken __token_beastModel = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::TheWallData.Data.BeastModelData __tmp_beastModel = (global::TheWallData.Data.BeastModelData)ReadBattleUnitModelData(__value_beastModel, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(__token_beastModel, reader);
						global::TheWallData.Data.BeastModelData __assign_beastModel = __tmp_beastModel;
						if (__assign_beastModel != null)
							instance.beastModel = __assign_beastModel;
						continue;
					}

					
					case 7:
					{
						if (instance == null)
						{
							global::TheWallData.Data.BattleTeamData __newInstance = new global::TheWallData.Data.BattleTeamData();
							global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
							instance = __newInstance;
						}
						global::TheWallData.Data.LegionModelData __value_legionModel = instance.legionModel;
						global::ProtoBuf.SubItemToken __token_legionModel = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::TheWallData.Data.LegionModelData __tmp_legionModel = (global::TheWallData.Data.LegionModelData)ReadBattleUnitModelData(__value_legionModel, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(__token_legionModel, reader);
						global::TheWallData.Data.LegionModelData __assign_legionModel = __tmp_legionModel;
						if (__assign_legionModel != null)
							instance.legionModel = __assign_legionModel;
						continue;
					}

					
					case 8:
					{
						if (instance == null)
						{
							global::TheWallData.Data.BattleTeamData __newInstance = new global::TheWallData.Data.BattleTeamData();
							global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
							instance = __newInstance;
						}
						global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleIAData> __value_battleIA = instance.battleIA;
						global::ProtoBuf.SubItemToken __token_battleIA = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleIAData> __tmp_battleIA = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleIAData>)ReadGameDataReference(__value_battleIA, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(__token_battleIA, reader);
						global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleIAData> __assign_battleIA = __tmp_battleIA;
						if (__assign_battleIA != null)
							instance.battleIA = __assign_battleIA;
						continue;
					}

					
					default:
						{
							if (instance == null)
							{
								global::TheWallData.Data.BattleTeamData __newInstance = new global::TheWallData.Data.BattleTeamData();
								global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
								instance = __newInstance;
							}
							reader.SkipField();
							continue;
						}
				}
			// As in the other readers, a message with no fields yields a fresh default
			// BattleTeamData when no instance was supplied.
			if (instance == null)
			{
				global::TheWallData.Data.BattleTeamData __newInstance = new global::TheWallData.Data.BattleTeamData();
				global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
				instance = __newInstance;
			}
			return instance;
		}

	
		/// <summary>
		/// Encodes a BattleWaveData as fields 1 to 13 in ascending order. Reference-typed members
		/// are written only when non-null, nested data goes through sub-items, and strings are
		/// written directly as length-delimited values. timeLength is always written.
		/// ReadBattleWaveData decodes the same numbering.
		/// </summary>
		private static void WriteBattleWaveData(global::TheWallData.Data.BattleWaveData instance, global::ProtoBuf.ProtoWriter writer)
		{
			if (instance.GetType() != typeof(global::TheWallData.Data.BattleWaveData))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.BattleWaveData), instance.GetType());
			global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleArenaData> __value_arenaData = instance.arenaData;
			if (__value_arenaData != null)
			{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken __token_arenaData = global::ProtoBuf.ProtoWriter.StartSubItem(__value_arenaData, writer);
WriteGameDataReference(__value_arenaData, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(__token_arenaData, writer);
			}
			global::TheWallData.Data.BattleTeamData __value_teamA = instance.teamA;
			if (__value_teamA != null)
			{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken __token_teamA = global::ProtoBuf.ProtoWriter.StartSubItem(__value_teamA, writer);
// Both teams reuse WriteBattleTeamData and are told apart on the wire only by field numbers 2 and
// 3.
WriteBattleTeamData(__value_teamA, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(__token_teamA, writer);
			}
			global::TheWallData.Data.BattleTeamData __value_teamB = instance.teamB;
			if (__value_teamB != null)
			{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken __token_teamB = global::ProtoBuf.ProtoWriter.StartSubItem(__value_teamB, writer);
WriteBattleTeamData(__value_teamB, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(__token_teamB, writer);
			}
			// A null string is omitted. An empty string is still written with a zero length, so it
			// reads back as an empty string rather than null.
			global::System.String __value_introTitle = instance.introTitle;
			if (__value_introTitle != null)
			{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(__value_introTitle, writer);
			}
			global::System.String __value_introSubtitle = instance.introSubtitle;
			if (__value_introSubtitle != null)
			{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(__value_introSubtitle, writer);
			}
			global::System.String __value_introScript = instance.introScript;
			if (__value_introScript != null)
			{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(__value_introScript, writer);
			}
			global::System.String __value_betweenRoundScript = instance.betweenRoundScript;
			if (__value_betweenRoundScript != null)
			{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(__value_betweenRoundScript, writer);
			}
			global::System.String __value_winningScript = instance.winningScript;
			if (__value_winningScript != null)
			{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(__value_winningScript, writer);
			}
			global::System.String __value_losingScript = instance.losingScript;
			if (__value_losingScript != null)
			{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(__value_losingScript, writer);
			}
			// The list is written as a repeated, unpacked field: each element gets its own field
			// 10 header and sub-item. A null list and an empty list both produce no bytes, so a
			// reader cannot tell them apart. For example, three pool references produce three
			// consecutive field 10 entries.
			global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData>> __value_drawFromPool = instance.drawFromPool;
			if (__value_drawFromPool != null)
			{
			global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData>> __toWrite = __value_drawFromPool;
			// The list's struct enumerator is disposed in finally. Adding to or removing from the
			// list during this loop makes MoveNext throw InvalidOperationException.
			global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData>>.Enumerator __value = __toWrite.GetEnumerator();
			try
			{
			while (__value.MoveNext())
			{
				global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData> value = __value.Current;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken __token_drawFromPool = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
WriteGameDataReference(value, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(__token_drawFromPool, writer);
			}
			}
			finally
			{
				__value.Dispose();
			}
		}
			global::TheWallData.Data.TutorialData __value_introDialog = instance.introDialog;
			if (__value_introDialog != null)
			{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken __token_introDialog = global::ProtoBuf.ProtoWriter.StartSubItem(__value_introDialog, writer);
// Dialog data is written through the general WriteGameData path, and the reader casts the result
// back to TutorialData.
WriteGameData(__value_introDialog, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(__token_introDialog, writer);
			}
			global::TheWallData.Data.TutorialData __value_outroDialog = instance.outroDialog;
			if (__value_outroDialog != null)
			{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken __token_outroDialog = global::ProtoBuf.ProtoWriter.StartSubItem(__value_outroDialog, writer);
WriteGameData(__value_outroDialog, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(__token_outroDialog, writer);
			}
			// timeLength has no null state, so field 13 is written on every call, including a
			// value of 0.
			global::System.Single __value_timeLength = instance.timeLength;
			// Fixed32 stores the float as exactly four bytes, which matches the ReadSingle call in
			// case 13 of the reader.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Fixed32, writer);
			global::ProtoBuf.ProtoWriter.WriteSingle(__value_timeLength, writer);
		}

	
		/// <summary>
		/// Decodes a BattleWaveData with the same merge rules as the other readers. The instance is
		/// created lazily, nested members are merged into existing objects, and a null nested
		/// result or null string never clears a value already present.
		/// </summary>
		private static global::TheWallData.Data.BattleWaveData ReadBattleWaveData(global::TheWallData.Data.BattleWaveData instance, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					case 1:
					{
						if (instance == null)
						{
							global::TheWallData.Data.BattleWaveData __newInstance = new global::TheWallData.Data.BattleWaveData();
							global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
							instance = __newInstance;
						}
						global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleArenaData> __value_arenaData = instance.arenaData;
						global::ProtoBuf.SubItemToken __token_arenaData = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleArenaData> __tmp_arenaData = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleArenaData>)ReadGameDataReference(__value_arenaData, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(__token_arenaData, reader);
						global::SolvaRexData.GameDataReference<global::TheWallData.Data.BattleArenaData> __assign_arenaData = __tmp_arenaData;
						if (__assign_arenaData != null)
							instance.arenaData = __assign_arenaData;
						continue;
					}

					
					case 2:
					{
						if (instance == null)
						{
							global::TheWallData.Data.BattleWaveData __newInstance = new global::TheWallData.Data.BattleWaveData();
							global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
							instance = __newInstance;
						}
						global::TheWallData.Data.BattleTeamData __value_teamA = instance.teamA;
						global::ProtoBuf.SubItemToken __token_teamA = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// ReadBattleTeamData already returns BattleTeamData, so no cast is needed.
						// teamA and teamB are each merged into their own existing object.
						global::TheWallData.Data.BattleTeamData __tmp_teamA = ReadBattleTeamData(__value_teamA, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(__token_teamA, reader);
						global::TheWallData.Data.BattleTeamData __assign_teamA = __tmp_teamA;
						if (__assign_teamA != null)
							instance.teamA = __assign_teamA;
						continue;
					}

					
					case 3:
					{
						if (instance == null)
						{
							global::TheWallData.Data.BattleWaveData __newInstance = new global::TheWallData.Data.BattleWaveData();
							global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
							instance = __newInstance;
						}
						global::TheWallData.Data.BattleTeamData __value_teamB = instance.teamB;
						global::ProtoBuf.SubItemToken __token_teamB = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::TheWallData.Data.BattleTeamData __tmp_teamB = ReadBattleTeamData(__value_teamB, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(__token_teamB, reader);
						global::TheWallData.Data.BattleTeamData __assign_teamB = __tmp_teamB;
						if (__assign_teamB != null)
							instance.teamB = __assign_teamB;
						continue;
					}
					case 4:
					{
						if (instance == null)
						{
							global::TheWallData.Data.BattleWaveData __newInstance = new global::TheWallData.Data.BattleWaveData();
							global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
							instance = __newInstance;
						}
						// Strings are read straight from the length-delimited field with no
						// sub-item bracket, mirroring how WriteBattleWaveData wrote them.
						string __tmp_introTitle = reader.ReadString();
						if (__tmp_introTitle != null)
							instance.introTitle = __tmp_introTitle;
						continue;
					}

					
					case 5:
					{
						if (instance == null)
						{
							global::TheWallData.Data.BattleWaveData __newInstance = new global::TheWallData.Data.BattleWaveData();
							global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
							instance = __newInstance;
						}
						string __tmp_introSubtitle = reader.ReadString();
						if (__tmp_introSubtitle != null)
							instance.introSubtitle = __tmp_introSubtitle;
						continue;
					}

					
					case 6:
					{
						if (instance == null)
						{
							global::TheWallData.Data.BattleWaveData __newInstance = new global::TheWallData.Data.BattleWaveData();
							global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
							instance = __newInstance;
						}
						string __tmp_introScript = reader.ReadString();
						if (__tmp_introScript != null)
							instance.introScript = __tmp_introScript;
						continue;
					}

					
					case 7:
					{
						if (instance == null)
						{
							global::TheWallData.Data.BattleWaveData __newInstance = new global::TheWallData.Data.BattleWaveData();
							global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
							instance = __newInstance;
						}
						string __tmp_betweenRoundScript = reader.ReadString();
						if (__tmp_betweenRoundScript != null)
							instance.betweenRoundScript = __tmp_betweenRoundScript;
						continue;
					}

					
					case 8:
					{
						if (instance == null)
						{
							global::TheWallData.Data.BattleWaveData __newInstance = new global::TheWallData.Data.BattleWaveData();
							global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
							instance = __newInstance;
						}
						string __tmp_winningScript = reader.ReadString();
						if (__tmp_winningScript != null)
							instance.winningScript = __tmp_winningScript;
						continue;
					}

					
					case 9:
					{
						if (instance == null)
						{
							global::TheWallData.Data.BattleWaveData __newInstance = new global::TheWallData.Data.BattleWaveData();
							global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
							instance = __newInstance;
						}
						string __tmp_losingScript = reader.ReadString();
						if (__tmp_losingScript != null)
							instance.losingScript = __tmp_losingScript;
						continue;
					}

					
					case 10:
					{
						if (instance == null)
						{
							global::TheWallData.Data.BattleWaveData __newInstance = new global::TheWallData.Data.BattleWaveData();
							global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
							instance = __newInstance;
						}
						// Repeated field 10 appends to the instance's existing list when there is
						// one. For example, merging into an instance whose list already holds two
						// references and reading three entries leaves five. When the instance has
						// no list, a new one is created here.
						global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData>> __value_drawFromPool = instance.drawFromPool;
						global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData>> __assign_drawFromPool = __value_drawFromPool;
						if (__value_drawFromPool == null)
							__value_drawFromPool = new global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData>>();
						// The current field number is remembered so the do/while can keep
						// consuming consecutive entries with that number through
						// TryReadFieldHeader, without returning to the outer switch for each one.
						int __lastFieldNumber_drawFromPool = reader.FieldNumber;
						do
						{
						global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData>> __tmp_drawFromPool = __value_drawFromPool;
						global::ProtoBuf.SubItemToken __token_drawFromPool = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// Each element is read with null as the target, so every entry becomes a
						// new reference object rather than merging into an earlier one.
						global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData> __tmp_drawFromPool_2 = (global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData>)ReadGameDataReference(null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(__token_drawFromPool, reader);
						__tmp_drawFromPool.Add(__tmp_drawFromPool_2);
						} while (reader.TryReadFieldHeader(__lastFieldNumber_drawFromPool));
						
						// If the list being filled is the one the instance already owned, it was
						// updated in place and nothing is assigned; only a newly created list is
						// stored back. If field 10 entries are separated by other fields, this
						// case runs again and appends to the list stored the first time.
						global::System.Collections.Generic.List<global::SolvaRexData.GameDataReference<global::TheWallData.Data.LootPoolData>> __assign_drawFromPool_2 = ((object)__assign_drawFromPool == (object)__value_drawFromPool) ? null : __value_drawFromPool;
						if (__assign_drawFromPool_2 != null)
							instance.drawFromPool = __assign_drawFromPool_2;
						continue;
					}

					
					case 11:
					{
						if (instance == null)
						{
							global::TheWallData.Data.BattleWaveData __newInstance = new global::TheWallData.Data.BattleWaveData();
							global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
							instance = __newInstance;
						}
						global::TheWallData.Data.TutorialData __value_introDialog = instance.introDialog;
						global::ProtoBuf.SubItemToken __token_introDialog = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// ReadGameData returns a general type, and an object that is not a
						// TutorialData makes this cast throw.
						global::TheWallData.Data.TutorialData __tmp_introDialog = (global::TheWallData.Data.TutorialData)ReadGameData(__value_introDialog, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(__token_introDialog, reader);
						global::TheWallData.Data.TutorialData __assign_introDialog = __tmp_introDialog;
						if (__assign_introDialog != null)
							instance.introDialog = __assign_introDialog;
						continue;
					}

					
					case 12:
					{
						if (instance == null)
						{
							global::TheWallData.Data.BattleWaveData __newInstance = new global::TheWallData.Data.BattleWaveData();
							global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
							instance = __newInstance;
						}
						global::TheWallData.Data.TutorialData __value_outroDialog = instance.outroDialog;
						global::ProtoBuf.SubItemToken __token_outroDialog = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::TheWallData.Data.TutorialData __tmp_outroDialog = (global::TheWallData.Data.TutorialData)ReadGameData(__value_outroDialog, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(__token_outroDialog, reader);
						global::TheWallData.Data.TutorialData __assign_outroDialog = __tmp_outroDialog;
						if (__assign_outroDialog != null)
							instance.outroDialog = __assign_outroDialog;
						continue;
					}

					
					case 13:
					{
						if (instance == null)
						{
							global::TheWallData.Data.BattleWaveData __newInstance = new global::TheWallData.Data.BattleWaveData();
							global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
							instance = __newInstance;
						}
						// The float is stored directly with no null guard like the reference
						// fields have, so a zero on the wire overwrites any existing value.
						float __value_timeLength = reader.ReadSingle();
						instance.timeLength = __value_timeLength;
						continue;
					}

					
					// Field numbers above 13, or any other unknown number, are skipped after the
					// instance has been created.
					default:
						{
							if (instance == null)
							{
								global::TheWallData.Data.BattleWaveData __newInstance = new global::TheWallData.Data.BattleWaveData();
								global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
								instance = __newInstance;
							}
							reader.SkipField();
							continue;
						}
				}
			// Reached with a null instance only when the message had no fields at all. A new
			// default BattleWaveData is returned so a null input never produces a null result.
			if (instance == null)
			{
				global::TheWallData.Data.BattleWaveData __newInstance = new global::TheWallData.Data.BattleWaveData();
				global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader);
				instance = __newInstance;
			}
			return instance;
		}
}
