/*
 * Decodes a protobuf-net stream into a GameData object or into one of its many derived types,
 * using per-type Read methods defined elsewhere in this serializer class. ReadGameData loops over
 * field headers. Tag 1 is the base ID string, each tag from 100 to 6300 in steps of 100 names a
 * derived type, and any other tag is skipped. On a derived-type tag, a non-null current object
 * that is not already of that type is swapped for a new instance, and ProtoReader.Merge carries
 * across the fields read so far. The nested message then goes to that type's Read method between
 * StartSubItem and EndSubItem. The possibly replaced object is returned, so callers must use the
 * return value rather than the reference they passed in.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Reads one GameData message from source into value and returns value or a more derived
	/// replacement. A null value survives only if the first field read is a derived-type tag whose
	/// reader returns an object. A null value at tag 1, at an unknown tag or at the end of the
	/// message raises ThrowCannotCreateInstance.
	/// </summary>
	private static SolvaRexData.GameData ReadGameData(SolvaRexData.GameData value, ProtoReader source)
	{
		// Holds the field number of the header just read; it is declared outside the loop because
		// the while condition both assigns and tests it.
		int num;
		// ReadFieldHeader yields the next field number, and 0 or less ends the loop. This happens
		// at the end of the input, or at the end of the enclosing sub-item when this call is
		// itself nested.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Dispatch by field number. Every case ends with continue, which jumps back to the
			// while condition for the next header.
			switch (num)
			{
				// Tag 1 is the base ID field that every derived type shares. It is stored on
				// whatever object value currently refers to.
				case 1:
				{
					// Setting ID needs an existing object, so a null value raises
					// ThrowCannotCreateInstance before the string is read from the stream.
					if (value == null)
					{
						TypeModel.ThrowCannotCreateInstance(typeof(SolvaRexData.GameData));
						value = null;
					}
					string text = source.ReadString();
					// A null result from ReadString leaves the current ID as it was, so an ID
					// already present, for instance on an object passed in by the caller, is not
					// overwritten with null.
					if (text != null)
					{
						value.ID = text;
					}
					continue;
				}
				// Tag 100 selects GameNotificationData. The pattern below is repeated for every
				// derived-type tag that follows, each with its own type and reader.
				case 100:
				{
					// Promotion rule shared by all derived-type cases: a value that already is the
					// target type, or derives from it, is kept; a null value stays null; anything
					// else is replaced. Example: value is a plain GameData whose ID came from tag
					// 1. Tag 100 arrives, a new GameNotificationData is built, the ID is carried
					// over, and value refers to the new object from then on.
					if (value != null && !(value is GameScripts.GameNotificationData))
					{
						GameScripts.GameNotificationData created = new GameScripts.GameNotificationData();
						// NoteObject registers the new instance with the reader's object tracking
						// before any of its fields are read or merged.
						ProtoReader.NoteObject(created, source);
						// Merge copies the data held by the old value into created. The cast back
						// to GameData is needed because Merge returns object.
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					// When value was null this cast yields null, and null is what
					// ReadGameNotificationData receives.
					GameScripts.GameNotificationData item = (GameScripts.GameNotificationData)value;
					// StartSubItem opens the nested message that carries the derived type's own
					// fields. It returns a token that must be handed to the matching EndSubItem.
					SubItemToken token = ProtoReader.StartSubItem(source);
					// The reader's result is stored back into value, so whatever object it returns
					// is the one that later fields and the final return see.
					value = ReadGameNotificationData(item, source);
					// EndSubItem closes the nested message with the same token, so the loop
					// resumes reading the outer GameData fields. Calling it out of order would
					// leave the reader inside the nested scope.
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 200 promotes to CurrencyConversionRate by the same rule as tag 100, then
				// ReadCurrencyConversionRate fills the nested message.
				case 200:
				{
					if (value != null && !(value is GameScripts.CurrencyConversionRate))
					{
						GameScripts.CurrencyConversionRate created = new GameScripts.CurrencyConversionRate();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					GameScripts.CurrencyConversionRate item = (GameScripts.CurrencyConversionRate)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadCurrencyConversionRate(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 300: a second tag 300 in the same message finds value already a
				// WheelGiftPoolData. No new instance is made, and ReadWheelGiftPoolData reads into
				// the existing one.
				case 300:
				{
					if (value != null && !(value is GameScripts.WheelGiftPoolData))
					{
						GameScripts.WheelGiftPoolData created = new GameScripts.WheelGiftPoolData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					GameScripts.WheelGiftPoolData item = (GameScripts.WheelGiftPoolData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadWheelGiftPoolData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 400 maps to ArenaLeagueData. An object that is already some other derived
				// type, such as ArenaData, fails the is test here and is also passed through Merge
				// into a new ArenaLeagueData.
				case 400:
				{
					if (value != null && !(value is GameScripts.ArenaLeagueData))
					{
						GameScripts.ArenaLeagueData created = new GameScripts.ArenaLeagueData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					GameScripts.ArenaLeagueData item = (GameScripts.ArenaLeagueData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadArenaLeagueData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 500 maps to ArenaData, the last of the GameScripts types. The tags after it
				// use types from TheWallData and, at the end, Framework.Data.
				case 500:
				{
					if (value != null && !(value is GameScripts.ArenaData))
					{
						GameScripts.ArenaData created = new GameScripts.ArenaData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					GameScripts.ArenaData item = (GameScripts.ArenaData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadArenaData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 600 maps to TheWallData.MailData, which ReadMailData reads inside its own
				// sub-item.
				case 600:
				{
					if (value != null && !(value is TheWallData.MailData))
					{
						TheWallData.MailData created = new TheWallData.MailData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.MailData item = (TheWallData.MailData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadMailData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 700 maps to ArmorData, the first of the TheWallData.Data types, which run
				// through tag 6100.
				case 700:
				{
					if (value != null && !(value is TheWallData.Data.ArmorData))
					{
						TheWallData.Data.ArmorData created = new TheWallData.Data.ArmorData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.ArmorData item = (TheWallData.Data.ArmorData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadArmorData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 800 maps to ArmyUnitData. As in every such case, the StartSubItem token is
				// closed only after ReadArmyUnitData has returned.
				case 800:
				{
					if (value != null && !(value is TheWallData.Data.ArmyUnitData))
					{
						TheWallData.Data.ArmyUnitData created = new TheWallData.Data.ArmyUnitData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.ArmyUnitData item = (TheWallData.Data.ArmyUnitData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadArmyUnitData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 900 maps to BattleArenaData. The tag number is the only thing on the wire
				// that picks this type, so streams written with 900 rely on this exact pairing.
				case 900:
				{
					if (value != null && !(value is TheWallData.Data.BattleArenaData))
					{
						TheWallData.Data.BattleArenaData created = new TheWallData.Data.BattleArenaData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.BattleArenaData item = (TheWallData.Data.BattleArenaData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadBattleArenaData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 1000 maps to BattleIAData. The type name is used as it stands, and
				// ReadBattleIAData decodes its nested fields.
				case 1000:
				{
					if (value != null && !(value is TheWallData.Data.BattleIAData))
					{
						TheWallData.Data.BattleIAData created = new TheWallData.Data.BattleIAData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.BattleIAData item = (TheWallData.Data.BattleIAData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadBattleIAData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 1100 maps to BattleItemData. Merge runs only for a non-null value of another
				// type, never for null.
				case 1100:
				{
					if (value != null && !(value is TheWallData.Data.BattleItemData))
					{
						TheWallData.Data.BattleItemData created = new TheWallData.Data.BattleItemData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.BattleItemData item = (TheWallData.Data.BattleItemData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadBattleItemData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 1200 maps to BattleSequenceData, decoded by ReadBattleSequenceData inside
				// its own sub-item scope.
				case 1200:
				{
					if (value != null && !(value is TheWallData.Data.BattleSequenceData))
					{
						TheWallData.Data.BattleSequenceData created = new TheWallData.Data.BattleSequenceData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.BattleSequenceData item = (TheWallData.Data.BattleSequenceData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadBattleSequenceData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 1300 maps to BattleSupportData. NoteObject is called before Merge, so the
				// new instance is registered before data is copied into it.
				case 1300:
				{
					if (value != null && !(value is TheWallData.Data.BattleSupportData))
					{
						TheWallData.Data.BattleSupportData created = new TheWallData.Data.BattleSupportData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.BattleSupportData item = (TheWallData.Data.BattleSupportData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadBattleSupportData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 1400 maps to BeastData. If value is already a BeastData, the whole if block
				// is skipped and the cast below succeeds on the same object.
				case 1400:
				{
					if (value != null && !(value is TheWallData.Data.BeastData))
					{
						TheWallData.Data.BeastData created = new TheWallData.Data.BeastData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.BeastData item = (TheWallData.Data.BeastData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadBeastData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 1500 maps to BuildingData, with the same promote, open, read and close
				// sequence as the cases above.
				case 1500:
				{
					if (value != null && !(value is TheWallData.Data.BuildingData))
					{
						TheWallData.Data.BuildingData created = new TheWallData.Data.BuildingData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.BuildingData item = (TheWallData.Data.BuildingData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadBuildingData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 1600 maps to CitizenData. The value returned by ReadCitizenData replaces
				// value even if it differs from the object passed in.
				case 1600:
				{
					if (value != null && !(value is TheWallData.Data.CitizenData))
					{
						TheWallData.Data.CitizenData created = new TheWallData.Data.CitizenData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.CitizenData item = (TheWallData.Data.CitizenData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadCitizenData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 1700 maps to CityData, read through ReadCityData between a paired
				// StartSubItem and EndSubItem.
				case 1700:
				{
					if (value != null && !(value is TheWallData.Data.CityData))
					{
						TheWallData.Data.CityData created = new TheWallData.Data.CityData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.CityData item = (TheWallData.Data.CityData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadCityData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 1800 maps to ShareStoryData. An ID from tag 1 that came earlier in the
				// stream reaches the new instance through Merge.
				case 1800:
				{
					if (value != null && !(value is TheWallData.Data.ShareStoryData))
					{
						TheWallData.Data.ShareStoryData created = new TheWallData.Data.ShareStoryData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.ShareStoryData item = (TheWallData.Data.ShareStoryData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadShareStoryData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 1900 maps to CollectionGroupData, the first of four Collection types on tags
				// 1900 to 2200.
				case 1900:
				{
					if (value != null && !(value is TheWallData.Data.CollectionGroupData))
					{
						TheWallData.Data.CollectionGroupData created = new TheWallData.Data.CollectionGroupData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.CollectionGroupData item = (TheWallData.Data.CollectionGroupData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadCollectionGroupData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 2000 maps to CollectionItemData, which has its own tag and reader separate
				// from CollectionGroupData.
				case 2000:
				{
					if (value != null && !(value is TheWallData.Data.CollectionItemData))
					{
						TheWallData.Data.CollectionItemData created = new TheWallData.Data.CollectionItemData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.CollectionItemData item = (TheWallData.Data.CollectionItemData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadCollectionItemData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 2100 maps to CollectionLineData, decoded by ReadCollectionLineData.
				case 2100:
				{
					if (value != null && !(value is TheWallData.Data.CollectionLineData))
					{
						TheWallData.Data.CollectionLineData created = new TheWallData.Data.CollectionLineData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.CollectionLineData item = (TheWallData.Data.CollectionLineData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadCollectionLineData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 2200 maps to CollectionTreeData, the last of the four Collection types.
				case 2200:
				{
					if (value != null && !(value is TheWallData.Data.CollectionTreeData))
					{
						TheWallData.Data.CollectionTreeData created = new TheWallData.Data.CollectionTreeData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.CollectionTreeData item = (TheWallData.Data.CollectionTreeData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadCollectionTreeData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 2300 maps to DungeonGroup. Its type name lacks the Data suffix, but it
				// follows the same promotion pattern.
				case 2300:
				{
					if (value != null && !(value is TheWallData.Data.DungeonGroup))
					{
						TheWallData.Data.DungeonGroup created = new TheWallData.Data.DungeonGroup();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.DungeonGroup item = (TheWallData.Data.DungeonGroup)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadDungeonGroup(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 2400 maps to GachaData, read by ReadGachaData inside a nested message.
				case 2400:
				{
					if (value != null && !(value is TheWallData.Data.GachaData))
					{
						TheWallData.Data.GachaData created = new TheWallData.Data.GachaData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.GachaData item = (TheWallData.Data.GachaData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadGachaData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 2500 maps to GameValues. This is a separate case from GameValuesSet at 2600,
				// and each has its own reader.
				case 2500:
				{
					if (value != null && !(value is TheWallData.Data.GameValues))
					{
						TheWallData.Data.GameValues created = new TheWallData.Data.GameValues();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.GameValues item = (TheWallData.Data.GameValues)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadGameValues(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 2600 maps to GameValuesSet. A value that is a GameValues fails this is test
				// unless it also derives from GameValuesSet, so it would be merged into a new
				// GameValuesSet.
				case 2600:
				{
					if (value != null && !(value is TheWallData.Data.GameValuesSet))
					{
						TheWallData.Data.GameValuesSet created = new TheWallData.Data.GameValuesSet();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.GameValuesSet item = (TheWallData.Data.GameValuesSet)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadGameValuesSet(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 2700 maps to GenericResource, which ReadGenericResource decodes.
				case 2700:
				{
					if (value != null && !(value is TheWallData.Data.GenericResource))
					{
						TheWallData.Data.GenericResource created = new TheWallData.Data.GenericResource();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.GenericResource item = (TheWallData.Data.GenericResource)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadGenericResource(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 2800 maps to HeritageData. A null value reaches ReadHeritageData as null,
				// because the promotion block is skipped for null.
				case 2800:
				{
					if (value != null && !(value is TheWallData.Data.HeritageData))
					{
						TheWallData.Data.HeritageData created = new TheWallData.Data.HeritageData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.HeritageData item = (TheWallData.Data.HeritageData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadHeritageData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 2900 maps to HeroData, read between its own sub-item token pair.
				case 2900:
				{
					if (value != null && !(value is TheWallData.Data.HeroData))
					{
						TheWallData.Data.HeroData created = new TheWallData.Data.HeroData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.HeroData item = (TheWallData.Data.HeroData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadHeroData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 3000 maps to IslandData, decoded by ReadIslandData.
				case 3000:
				{
					if (value != null && !(value is TheWallData.Data.IslandData))
					{
						TheWallData.Data.IslandData created = new TheWallData.Data.IslandData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.IslandData item = (TheWallData.Data.IslandData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadIslandData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 3100 maps to LegionData. After this case, the loop goes on to read further
				// GameData fields, if any.
				case 3100:
				{
					if (value != null && !(value is TheWallData.Data.LegionData))
					{
						TheWallData.Data.LegionData created = new TheWallData.Data.LegionData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.LegionData item = (TheWallData.Data.LegionData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadLegionData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 3200 maps to LocalNotificationData. This is distinct from
				// GameNotificationData at tag 100, which belongs to GameScripts.
				case 3200:
				{
					if (value != null && !(value is TheWallData.Data.LocalNotificationData))
					{
						TheWallData.Data.LocalNotificationData created = new TheWallData.Data.LocalNotificationData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.LocalNotificationData item = (TheWallData.Data.LocalNotificationData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadLocalNotificationData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 3300 maps to QuestData, separate from QuestRandomPoolData at tag 4800.
				case 3300:
				{
					if (value != null && !(value is TheWallData.Data.QuestData))
					{
						TheWallData.Data.QuestData created = new TheWallData.Data.QuestData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.QuestData item = (TheWallData.Data.QuestData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadQuestData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 3400 maps to ResourcesPackData, read by ReadResourcesPackData.
				case 3400:
				{
					if (value != null && !(value is TheWallData.Data.ResourcesPackData))
					{
						TheWallData.Data.ResourcesPackData created = new TheWallData.Data.ResourcesPackData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.ResourcesPackData item = (TheWallData.Data.ResourcesPackData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadResourcesPackData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 3500 maps to SkillData, with the same promotion and sub-item handling.
				case 3500:
				{
					if (value != null && !(value is TheWallData.Data.SkillData))
					{
						TheWallData.Data.SkillData created = new TheWallData.Data.SkillData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.SkillData item = (TheWallData.Data.SkillData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadSkillData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 3600 maps to TownData, distinct from CityData at tag 1700.
				case 3600:
				{
					if (value != null && !(value is TheWallData.Data.TownData))
					{
						TheWallData.Data.TownData created = new TheWallData.Data.TownData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.TownData item = (TheWallData.Data.TownData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadTownData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 3700 maps to TutorialData, decoded by ReadTutorialData.
				case 3700:
				{
					if (value != null && !(value is TheWallData.Data.TutorialData))
					{
						TheWallData.Data.TutorialData created = new TheWallData.Data.TutorialData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.TutorialData item = (TheWallData.Data.TutorialData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadTutorialData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 3800 maps to XpTableData, read inside its own nested message.
				case 3800:
				{
					if (value != null && !(value is TheWallData.Data.XpTableData))
					{
						TheWallData.Data.XpTableData created = new TheWallData.Data.XpTableData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.XpTableData item = (TheWallData.Data.XpTableData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadXpTableData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 3900 maps to CraftingCostData, decoded by ReadCraftingCostData.
				case 3900:
				{
					if (value != null && !(value is TheWallData.Data.CraftingCostData))
					{
						TheWallData.Data.CraftingCostData created = new TheWallData.Data.CraftingCostData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.CraftingCostData item = (TheWallData.Data.CraftingCostData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadCraftingCostData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 4000 maps to ResearchGroupData, paired with ResearchItemData at the next
				// tag, 4100.
				case 4000:
				{
					if (value != null && !(value is TheWallData.Data.ResearchGroupData))
					{
						TheWallData.Data.ResearchGroupData created = new TheWallData.Data.ResearchGroupData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.ResearchGroupData item = (TheWallData.Data.ResearchGroupData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadResearchGroupData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 4100 maps to ResearchItemData. Like every derived reader,
				// ReadResearchItemData sees only the fields inside its sub-item.
				case 4100:
				{
					if (value != null && !(value is TheWallData.Data.ResearchItemData))
					{
						TheWallData.Data.ResearchItemData created = new TheWallData.Data.ResearchItemData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.ResearchItemData item = (TheWallData.Data.ResearchItemData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadResearchItemData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 4200 maps to RitualData, read by ReadRitualData.
				case 4200:
				{
					if (value != null && !(value is TheWallData.Data.RitualData))
					{
						TheWallData.Data.RitualData created = new TheWallData.Data.RitualData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.RitualData item = (TheWallData.Data.RitualData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadRitualData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 4300 maps to SacrificeData, following the same replace-then-read sequence.
				case 4300:
				{
					if (value != null && !(value is TheWallData.Data.SacrificeData))
					{
						TheWallData.Data.SacrificeData created = new TheWallData.Data.SacrificeData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.SacrificeData item = (TheWallData.Data.SacrificeData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadSacrificeData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 4400 maps to CampaignData, decoded inside its own StartSubItem and
				// EndSubItem pair.
				case 4400:
				{
					if (value != null && !(value is TheWallData.Data.CampaignData))
					{
						TheWallData.Data.CampaignData created = new TheWallData.Data.CampaignData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.CampaignData item = (TheWallData.Data.CampaignData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadCampaignData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 4500 maps to LootPoolData, read by ReadLootPoolData.
				case 4500:
				{
					if (value != null && !(value is TheWallData.Data.LootPoolData))
					{
						TheWallData.Data.LootPoolData created = new TheWallData.Data.LootPoolData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.LootPoolData item = (TheWallData.Data.LootPoolData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadLootPoolData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 4600 maps to EventData, decoded by ReadEventData.
				case 4600:
				{
					if (value != null && !(value is TheWallData.Data.EventData))
					{
						TheWallData.Data.EventData created = new TheWallData.Data.EventData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.EventData item = (TheWallData.Data.EventData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadEventData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 4700 maps to TipsCategoryData. Its result replaces value just as in the
				// other cases.
				case 4700:
				{
					if (value != null && !(value is TheWallData.Data.TipsCategoryData))
					{
						TheWallData.Data.TipsCategoryData created = new TheWallData.Data.TipsCategoryData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.TipsCategoryData item = (TheWallData.Data.TipsCategoryData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadTipsCategoryData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 4800 maps to QuestRandomPoolData, which is distinct from QuestData at tag
				// 3300.
				case 4800:
				{
					if (value != null && !(value is TheWallData.Data.QuestRandomPoolData))
					{
						TheWallData.Data.QuestRandomPoolData created = new TheWallData.Data.QuestRandomPoolData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.QuestRandomPoolData item = (TheWallData.Data.QuestRandomPoolData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadQuestRandomPoolData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 4900 maps to LeaderBoardDefinitionData. It sits beside LeaderBoardRewardData
				// at tag 5000.
				case 4900:
				{
					if (value != null && !(value is TheWallData.Data.LeaderBoardDefinitionData))
					{
						TheWallData.Data.LeaderBoardDefinitionData created = new TheWallData.Data.LeaderBoardDefinitionData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.LeaderBoardDefinitionData item = (TheWallData.Data.LeaderBoardDefinitionData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadLeaderBoardDefinitionData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 5000 maps to LeaderBoardRewardData, read by ReadLeaderBoardRewardData.
				case 5000:
				{
					if (value != null && !(value is TheWallData.Data.LeaderBoardRewardData))
					{
						TheWallData.Data.LeaderBoardRewardData created = new TheWallData.Data.LeaderBoardRewardData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.LeaderBoardRewardData item = (TheWallData.Data.LeaderBoardRewardData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadLeaderBoardRewardData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 5100 maps to ObjectiveData, decoded inside a nested message.
				case 5100:
				{
					if (value != null && !(value is TheWallData.Data.ObjectiveData))
					{
						TheWallData.Data.ObjectiveData created = new TheWallData.Data.ObjectiveData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.ObjectiveData item = (TheWallData.Data.ObjectiveData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadObjectiveData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 5200 maps to PopUpData, read by ReadPopUpData.
				case 5200:
				{
					if (value != null && !(value is TheWallData.Data.PopUpData))
					{
						TheWallData.Data.PopUpData created = new TheWallData.Data.PopUpData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.PopUpData item = (TheWallData.Data.PopUpData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadPopUpData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 5300 maps to LocalMessageData, which is separate from MailData at tag 600.
				case 5300:
				{
					if (value != null && !(value is TheWallData.Data.LocalMessageData))
					{
						TheWallData.Data.LocalMessageData created = new TheWallData.Data.LocalMessageData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.LocalMessageData item = (TheWallData.Data.LocalMessageData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadLocalMessageData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 5400 maps to QuizzPoolData, with the type name used as it stands.
				case 5400:
				{
					if (value != null && !(value is TheWallData.Data.QuizzPoolData))
					{
						TheWallData.Data.QuizzPoolData created = new TheWallData.Data.QuizzPoolData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.QuizzPoolData item = (TheWallData.Data.QuizzPoolData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadQuizzPoolData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 5500 maps to DailyAdventureData. Its category type follows at tag 5600.
				case 5500:
				{
					if (value != null && !(value is TheWallData.Data.DailyAdventureData))
					{
						TheWallData.Data.DailyAdventureData created = new TheWallData.Data.DailyAdventureData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.DailyAdventureData item = (TheWallData.Data.DailyAdventureData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadDailyAdventureData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 5600 maps to DailyAdventureCategoryData, read by
				// ReadDailyAdventureCategoryData.
				case 5600:
				{
					if (value != null && !(value is TheWallData.Data.DailyAdventureCategoryData))
					{
						TheWallData.Data.DailyAdventureCategoryData created = new TheWallData.Data.DailyAdventureCategoryData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.DailyAdventureCategoryData item = (TheWallData.Data.DailyAdventureCategoryData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadDailyAdventureCategoryData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 5700 maps to BoatMissionPool, which follows the same pattern despite having
				// no Data suffix.
				case 5700:
				{
					if (value != null && !(value is TheWallData.Data.BoatMissionPool))
					{
						TheWallData.Data.BoatMissionPool created = new TheWallData.Data.BoatMissionPool();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.BoatMissionPool item = (TheWallData.Data.BoatMissionPool)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadBoatMissionPool(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 5800 maps to AdditionalPackageData, decoded by ReadAdditionalPackageData.
				case 5800:
				{
					if (value != null && !(value is TheWallData.Data.AdditionalPackageData))
					{
						TheWallData.Data.AdditionalPackageData created = new TheWallData.Data.AdditionalPackageData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.AdditionalPackageData item = (TheWallData.Data.AdditionalPackageData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadAdditionalPackageData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 5900 maps to EditableBadgeData. Its list type comes at tag 6000 with a
				// separate reader.
				case 5900:
				{
					if (value != null && !(value is TheWallData.Data.EditableBadgeData))
					{
						TheWallData.Data.EditableBadgeData created = new TheWallData.Data.EditableBadgeData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.EditableBadgeData item = (TheWallData.Data.EditableBadgeData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadEditableBadgeData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 6000 maps to EditableBadgeListData, read by ReadEditableBadgeListData.
				case 6000:
				{
					if (value != null && !(value is TheWallData.Data.EditableBadgeListData))
					{
						TheWallData.Data.EditableBadgeListData created = new TheWallData.Data.EditableBadgeListData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.EditableBadgeListData item = (TheWallData.Data.EditableBadgeListData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadEditableBadgeListData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 6100 maps to UnitClassData, the last TheWallData.Data type in this switch.
				case 6100:
				{
					if (value != null && !(value is TheWallData.Data.UnitClassData))
					{
						TheWallData.Data.UnitClassData created = new TheWallData.Data.UnitClassData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					TheWallData.Data.UnitClassData item = (TheWallData.Data.UnitClassData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadUnitClassData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 6200 maps to Framework.Data.SoundData. This type and the one at 6300 come
				// from the Framework.Data namespace but are still promoted from GameData in the
				// same way.
				case 6200:
				{
					if (value != null && !(value is Framework.Data.SoundData))
					{
						Framework.Data.SoundData created = new Framework.Data.SoundData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					Framework.Data.SoundData item = (Framework.Data.SoundData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadSoundData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Tag 6300 maps to LocalizedStringData, the highest derived-type tag handled here.
				case 6300:
				{
					if (value != null && !(value is Framework.Data.LocalizedStringData))
					{
						Framework.Data.LocalizedStringData created = new Framework.Data.LocalizedStringData();
						ProtoReader.NoteObject(created, source);
						value = (SolvaRexData.GameData)ProtoReader.Merge(source, value, created);
					}
					Framework.Data.LocalizedStringData item = (Framework.Data.LocalizedStringData)value;
					SubItemToken token = ProtoReader.StartSubItem(source);
					value = ReadLocalizedStringData(item, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				// Any other tag, known to neither the base type nor a listed derived type, lands
				// here.
				default:
				{
					// Even an ignored field needs an object to belong to, so a null value raises
					// ThrowCannotCreateInstance before the field is skipped.
					if (value == null)
					{
						TypeModel.ThrowCannotCreateInstance(typeof(SolvaRexData.GameData));
						value = null;
					}
					// SkipField discards the unknown field's payload according to its wire type,
					// so unrecognized data does not stop the rest of the message from decoding.
					source.SkipField();
					continue;
				}
			}
		}
		// An empty message with a null value, or a derived reader that returned null, ends here
		// with ThrowCannotCreateInstance. For example, a caller passing null with no fields in the
		// stream hits this check.
		if (value == null)
		{
			TypeModel.ThrowCannotCreateInstance(typeof(SolvaRexData.GameData));
			value = null;
		}
		// The result may be a different object from the value passed in, whenever a derived-type
		// tag caused a replacement.
		return value;
	}
}
