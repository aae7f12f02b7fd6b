/*
 * Serializes a SolvaRexData.GameData object, or one of its listed subclasses, into a protobuf
 * stream through a ProtoWriter. WriteGameData first finds the runtime subclass by testing type
 * after type in a fixed order. It writes that subclass's own fields as a length-prefixed nested
 * message under a field number reserved for that type, and hands the inner content to the matching
 * per-type Write method of this partial class. After that it writes the base class's ID as field
 * 1. The only shared state is the writer, whose nesting must stay balanced by pairing each start
 * call with its end call.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

using  Framework.Data ;
using  GameScripts ;
using  SolvaRexData ;
using  TheWallData ;
using  TheWallData.Data ;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Emits the base-message form of solvaRexGameData: at most one subclass field, numbered 100
	/// through 6300 in steps of 100, then field 1. The argument must not be null, because every is
	/// test fails on null and the final GetType call would then throw NullReferenceException. An
	/// object whose exact type is GameData writes only the ID part. An object of a subclass not
	/// listed here throws through ThrowUnexpectedSubtype before its ID is written. In every branch
	/// a null ID is skipped, so a plain GameData with a null ID adds no bytes at all.
	/// </summary>
	private static void WriteGameData (SolvaRexData.GameData solvaRexGameData, ProtoBuf.ProtoWriter writer)
	{
		{
			// Tests run top to bottom and stop at the first match, and an is test also matches any
			// type derived from the tested one. If one listed type derives from another, the
			// derived type must be tested first, or its data would be written under the ancestor's
			// number by the ancestor's writer. A new subclass therefore needs a branch placed with
			// that in mind, plus a field number not yet used.
			if ((solvaRexGameData is GameScripts.GameNotificationData))
			{
				// The as cast cannot give null here, since the is test just above has already
				// succeeded on the same reference.
				GameScripts.GameNotificationData instance100 = solvaRexGameData as GameScripts.GameNotificationData;
				// WireType.String (2) marks a length-delimited field, which is how protobuf-net
				// nests a subclass message inside its base message. The key written is (field <<
				// 3) | 2; for field 100 that is 802, encoded as the two varint bytes 0xA2 0x06.
				ProtoBuf.ProtoWriter.WriteFieldHeader (100, ProtoBuf.WireType.String, writer);
				// StartSubItem opens the nested message; the token it returns records where the
				// length prefix belongs, and the writer fills that length in only when EndSubItem
				// is called with this token.
				ProtoBuf.SubItemToken token100 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				// Everything the delegated writer emits lands inside the nested message, so that
				// type's own field numbers live in a separate message and cannot clash with field
				// 1 or with the subclass numbers chosen in this chain.
				WriteGameNotificationData (instance100, writer);
				// EndSubItem must get the token from the matching StartSubItem and must run before
				// anything else is written at this level; skipping it, or ending tokens out of
				// order, leaves the nested message open, so the ID written below would not sit at
				// the base level.
				ProtoBuf.ProtoWriter.EndSubItem (token100, writer);
			}
			else if ((solvaRexGameData is GameScripts.CurrencyConversionRate))
			{
				GameScripts.CurrencyConversionRate instance200 = solvaRexGameData as GameScripts.CurrencyConversionRate;
				// Each type is tied to its number only by this line; changing a number changes the
				// bytes produced for that type, so data written earlier would carry a number no
				// longer assigned to it.
				ProtoBuf.ProtoWriter.WriteFieldHeader (200, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token200 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteCurrencyConversionRate (instance200, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token200, writer);
			}
			else if ((solvaRexGameData is GameScripts.WheelGiftPoolData))
			{
				GameScripts.WheelGiftPoolData instance300 = solvaRexGameData as GameScripts.WheelGiftPoolData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (300, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token300 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteWheelGiftPoolData (instance300, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token300, writer);
			}
			else if ((solvaRexGameData is GameScripts.ArenaLeagueData))
			{
				GameScripts.ArenaLeagueData instance400 = solvaRexGameData as GameScripts.ArenaLeagueData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (400, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token400 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteArenaLeagueData (instance400, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token400, writer);
			}
			else if ((solvaRexGameData is GameScripts.ArenaData))
			{
				GameScripts.ArenaData instance500 = solvaRexGameData as GameScripts.ArenaData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (500, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token500 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteArenaData (instance500, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token500, writer);
			}
			else if ((solvaRexGameData is TheWallData.MailData))
			{
				TheWallData.MailData instance600 = solvaRexGameData as TheWallData.MailData;
				// From here the tested types come from the TheWallData namespaces; the first five
				// come from GameScripts and the last two from Framework.Data. The namespace plays
				// no part in the encoding: all of these types share the one numbering inside
				// GameData.
				ProtoBuf.ProtoWriter.WriteFieldHeader (600, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token600 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteMailData (instance600, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token600, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.ArmorData))
			{
				TheWallData.Data.ArmorData instance700 = solvaRexGameData as TheWallData.Data.ArmorData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (700, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token700 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteArmorData (instance700, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token700, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.ArmyUnitData))
			{
				TheWallData.Data.ArmyUnitData instance800 = solvaRexGameData as TheWallData.Data.ArmyUnitData;
				// Worked key for this branch: 800 << 3 | 2 = 6402, which as a varint is 0x82 0x32
				// (6402 = 50 × 128 + 2).
				ProtoBuf.ProtoWriter.WriteFieldHeader (800, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token800 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteArmyUnitData (instance800, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token800, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.BattleArenaData))
			{
				TheWallData.Data.BattleArenaData instance900 = solvaRexGameData as TheWallData.Data.BattleArenaData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (900, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token900 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteBattleArenaData (instance900, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token900, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.BattleIAData))
			{
				TheWallData.Data.BattleIAData instance1000 = solvaRexGameData as TheWallData.Data.BattleIAData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (1000, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token1000 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteBattleIAData (instance1000, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token1000, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.BattleItemData))
			{
				TheWallData.Data.BattleItemData instance1100 = solvaRexGameData as TheWallData.Data.BattleItemData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (1100, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token1100 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				// The per-type writer receives the same writer, so any sub-messages it starts
				// itself nest inside this one and must be closed before it returns, or this
				// branch's EndSubItem would be ending the wrong level.
				WriteBattleItemData (instance1100, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token1100, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.BattleSequenceData))
			{
				TheWallData.Data.BattleSequenceData instance1200 = solvaRexGameData as TheWallData.Data.BattleSequenceData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (1200, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token1200 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteBattleSequenceData (instance1200, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token1200, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.BattleSupportData))
			{
				TheWallData.Data.BattleSupportData instance1300 = solvaRexGameData as TheWallData.Data.BattleSupportData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (1300, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token1300 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteBattleSupportData (instance1300, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token1300, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.BeastData))
			{
				TheWallData.Data.BeastData instance1400 = solvaRexGameData as TheWallData.Data.BeastData;
				// Because the length prefix covers only this nested message, a protobuf reader
				// that does not know field 1400 can still skip over it by that length and go on to
				// field 1.
				ProtoBuf.ProtoWriter.WriteFieldHeader (1400, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token1400 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteBeastData (instance1400, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token1400, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.BuildingData))
			{
				TheWallData.Data.BuildingData instance1500 = solvaRexGameData as TheWallData.Data.BuildingData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (1500, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token1500 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteBuildingData (instance1500, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token1500, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.CitizenData))
			{
				TheWallData.Data.CitizenData instance1600 = solvaRexGameData as TheWallData.Data.CitizenData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (1600, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token1600 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteCitizenData (instance1600, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token1600, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.CityData))
			{
				TheWallData.Data.CityData instance1700 = solvaRexGameData as TheWallData.Data.CityData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (1700, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token1700 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteCityData (instance1700, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token1700, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.ShareStoryData))
			{
				TheWallData.Data.ShareStoryData instance1800 = solvaRexGameData as TheWallData.Data.ShareStoryData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (1800, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token1800 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteShareStoryData (instance1800, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token1800, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.CollectionGroupData))
			{
				TheWallData.Data.CollectionGroupData instance1900 = solvaRexGameData as TheWallData.Data.CollectionGroupData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (1900, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token1900 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteCollectionGroupData (instance1900, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token1900, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.CollectionItemData))
			{
				TheWallData.Data.CollectionItemData instance2000 = solvaRexGameData as TheWallData.Data.CollectionItemData;
				// Field 2000 still fits a two-byte key: 2000 << 3 | 2 = 16002, encoded as 0x82
				// 0x7D, because it stays below 16384, the first value that needs a third varint
				// byte.
				ProtoBuf.ProtoWriter.WriteFieldHeader (2000, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2000 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteCollectionItemData (instance2000, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token2000, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.CollectionLineData))
			{
				TheWallData.Data.CollectionLineData instance2100 = solvaRexGameData as TheWallData.Data.CollectionLineData;
				// Field 2100 is the first number in this chain whose key needs three bytes: 2100
				// << 3 | 2 = 16802, which is at least 16384 and encodes as 0xA2 0x83 0x01. Every
				// later branch likewise costs three bytes of key.
				ProtoBuf.ProtoWriter.WriteFieldHeader (2100, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2100 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteCollectionLineData (instance2100, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token2100, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.CollectionTreeData))
			{
				TheWallData.Data.CollectionTreeData instance2200 = solvaRexGameData as TheWallData.Data.CollectionTreeData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (2200, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2200 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteCollectionTreeData (instance2200, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token2200, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.DungeonGroup))
			{
				TheWallData.Data.DungeonGroup instance2300 = solvaRexGameData as TheWallData.Data.DungeonGroup;
				ProtoBuf.ProtoWriter.WriteFieldHeader (2300, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2300 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteDungeonGroup (instance2300, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token2300, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.GachaData))
			{
				TheWallData.Data.GachaData instance2400 = solvaRexGameData as TheWallData.Data.GachaData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (2400, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2400 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteGachaData (instance2400, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token2400, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.GameValues))
			{
				TheWallData.Data.GameValues instance2500 = solvaRexGameData as TheWallData.Data.GameValues;
				// The test is on the object's runtime type, not on the declared type of the
				// reference the caller holds, so a GameValues passed through a GameData-typed
				// variable still takes this branch.
				ProtoBuf.ProtoWriter.WriteFieldHeader (2500, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2500 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteGameValues (instance2500, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token2500, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.GameValuesSet))
			{
				TheWallData.Data.GameValuesSet instance2600 = solvaRexGameData as TheWallData.Data.GameValuesSet;
				ProtoBuf.ProtoWriter.WriteFieldHeader (2600, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2600 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteGameValuesSet (instance2600, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token2600, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.GenericResource))
			{
				TheWallData.Data.GenericResource instance2700 = solvaRexGameData as TheWallData.Data.GenericResource;
				ProtoBuf.ProtoWriter.WriteFieldHeader (2700, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2700 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteGenericResource (instance2700, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token2700, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.HeritageData))
			{
				TheWallData.Data.HeritageData instance2800 = solvaRexGameData as TheWallData.Data.HeritageData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (2800, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2800 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteHeritageData (instance2800, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token2800, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.HeroData))
			{
				TheWallData.Data.HeroData instance2900 = solvaRexGameData as TheWallData.Data.HeroData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (2900, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2900 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteHeroData (instance2900, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token2900, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.IslandData))
			{
				TheWallData.Data.IslandData instance3000 = solvaRexGameData as TheWallData.Data.IslandData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (3000, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token3000 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				// Every branch follows the same four steps. A new branch copied from here needs
				// all four, with the header, the start, the type-specific writer and the end all
				// using one type and one number.
				WriteIslandData (instance3000, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token3000, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.LegionData))
			{
				TheWallData.Data.LegionData instance3100 = solvaRexGameData as TheWallData.Data.LegionData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (3100, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token3100 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteLegionData (instance3100, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token3100, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.LocalNotificationData))
			{
				TheWallData.Data.LocalNotificationData instance3200 = solvaRexGameData as TheWallData.Data.LocalNotificationData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (3200, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token3200 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteLocalNotificationData (instance3200, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token3200, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.QuestData))
			{
				TheWallData.Data.QuestData instance3300 = solvaRexGameData as TheWallData.Data.QuestData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (3300, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token3300 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteQuestData (instance3300, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token3300, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.ResourcesPackData))
			{
				TheWallData.Data.ResourcesPackData instance3400 = solvaRexGameData as TheWallData.Data.ResourcesPackData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (3400, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token3400 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteResourcesPackData (instance3400, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token3400, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.SkillData))
			{
				TheWallData.Data.SkillData instance3500 = solvaRexGameData as TheWallData.Data.SkillData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (3500, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token3500 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteSkillData (instance3500, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token3500, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.TownData))
			{
				TheWallData.Data.TownData instance3600 = solvaRexGameData as TheWallData.Data.TownData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (3600, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token3600 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteTownData (instance3600, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token3600, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.TutorialData))
			{
				TheWallData.Data.TutorialData instance3700 = solvaRexGameData as TheWallData.Data.TutorialData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (3700, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token3700 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteTutorialData (instance3700, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token3700, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.XpTableData))
			{
				TheWallData.Data.XpTableData instance3800 = solvaRexGameData as TheWallData.Data.XpTableData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (3800, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token3800 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteXpTableData (instance3800, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token3800, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.CraftingCostData))
			{
				TheWallData.Data.CraftingCostData instance3900 = solvaRexGameData as TheWallData.Data.CraftingCostData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (3900, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token3900 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteCraftingCostData (instance3900, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token3900, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.ResearchGroupData))
			{
				TheWallData.Data.ResearchGroupData instance4000 = solvaRexGameData as TheWallData.Data.ResearchGroupData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (4000, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token4000 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteResearchGroupData (instance4000, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token4000, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.ResearchItemData))
			{
				TheWallData.Data.ResearchItemData instance4100 = solvaRexGameData as TheWallData.Data.ResearchItemData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (4100, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token4100 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteResearchItemData (instance4100, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token4100, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.RitualData))
			{
				TheWallData.Data.RitualData instance4200 = solvaRexGameData as TheWallData.Data.RitualData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (4200, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token4200 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteRitualData (instance4200, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token4200, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.SacrificeData))
			{
				TheWallData.Data.SacrificeData instance4300 = solvaRexGameData as TheWallData.Data.SacrificeData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (4300, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token4300 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteSacrificeData (instance4300, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token4300, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.CampaignData))
			{
				TheWallData.Data.CampaignData instance4400 = solvaRexGameData as TheWallData.Data.CampaignData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (4400, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token4400 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteCampaignData (instance4400, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token4400, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.LootPoolData))
			{
				TheWallData.Data.LootPoolData instance4500 = solvaRexGameData as TheWallData.Data.LootPoolData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (4500, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token4500 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteLootPoolData (instance4500, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token4500, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.EventData))
			{
				TheWallData.Data.EventData instance4600 = solvaRexGameData as TheWallData.Data.EventData;
				// A nested message is written even if the delegated writer emits nothing: for
				// field 4600 that is the key 0xC2 0x9F 0x02 (36802) followed by a zero length
				// byte, four bytes in total.
				ProtoBuf.ProtoWriter.WriteFieldHeader (4600, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token4600 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteEventData (instance4600, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token4600, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.TipsCategoryData))
			{
				TheWallData.Data.TipsCategoryData instance4700 = solvaRexGameData as TheWallData.Data.TipsCategoryData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (4700, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token4700 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteTipsCategoryData (instance4700, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token4700, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.QuestRandomPoolData))
			{
				TheWallData.Data.QuestRandomPoolData instance4800 = solvaRexGameData as TheWallData.Data.QuestRandomPoolData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (4800, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token4800 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteQuestRandomPoolData (instance4800, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token4800, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.LeaderBoardDefinitionData))
			{
				TheWallData.Data.LeaderBoardDefinitionData instance4900 = solvaRexGameData as TheWallData.Data.LeaderBoardDefinitionData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (4900, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token4900 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteLeaderBoardDefinitionData (instance4900, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token4900, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.LeaderBoardRewardData))
			{
				TheWallData.Data.LeaderBoardRewardData instance5000 = solvaRexGameData as TheWallData.Data.LeaderBoardRewardData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (5000, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token5000 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteLeaderBoardRewardData (instance5000, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token5000, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.ObjectiveData))
			{
				TheWallData.Data.ObjectiveData instance5100 = solvaRexGameData as TheWallData.Data.ObjectiveData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (5100, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token5100 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteObjectiveData (instance5100, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token5100, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.PopUpData))
			{
				TheWallData.Data.PopUpData instance5200 = solvaRexGameData as TheWallData.Data.PopUpData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (5200, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token5200 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WritePopUpData (instance5200, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token5200, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.LocalMessageData))
			{
				TheWallData.Data.LocalMessageData instance5300 = solvaRexGameData as TheWallData.Data.LocalMessageData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (5300, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token5300 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteLocalMessageData (instance5300, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token5300, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.QuizzPoolData))
			{
				TheWallData.Data.QuizzPoolData instance5400 = solvaRexGameData as TheWallData.Data.QuizzPoolData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (5400, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token5400 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteQuizzPoolData (instance5400, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token5400, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.DailyAdventureData))
			{
				TheWallData.Data.DailyAdventureData instance5500 = solvaRexGameData as TheWallData.Data.DailyAdventureData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (5500, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token5500 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteDailyAdventureData (instance5500, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token5500, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.DailyAdventureCategoryData))
			{
				TheWallData.Data.DailyAdventureCategoryData instance5600 = solvaRexGameData as TheWallData.Data.DailyAdventureCategoryData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (5600, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token5600 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteDailyAdventureCategoryData (instance5600, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token5600, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.BoatMissionPool))
			{
				TheWallData.Data.BoatMissionPool instance5700 = solvaRexGameData as TheWallData.Data.BoatMissionPool;
				ProtoBuf.ProtoWriter.WriteFieldHeader (5700, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token5700 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteBoatMissionPool (instance5700, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token5700, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.AdditionalPackageData))
			{
				TheWallData.Data.AdditionalPackageData instance5800 = solvaRexGameData as TheWallData.Data.AdditionalPackageData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (5800, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token5800 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteAdditionalPackageData (instance5800, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token5800, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.EditableBadgeData))
			{
				TheWallData.Data.EditableBadgeData instance5900 = solvaRexGameData as TheWallData.Data.EditableBadgeData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (5900, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token5900 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteEditableBadgeData (instance5900, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token5900, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.EditableBadgeListData))
			{
				TheWallData.Data.EditableBadgeListData instance6000 = solvaRexGameData as TheWallData.Data.EditableBadgeListData;
				// ProtoWriter accepts any positive field number, so keeping each number unique
				// within GameData, including apart from the base's field 1, is up to this chain
				// alone.
				ProtoBuf.ProtoWriter.WriteFieldHeader (6000, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token6000 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteEditableBadgeListData (instance6000, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token6000, writer);
			}
			else if ((solvaRexGameData is TheWallData.Data.UnitClassData))
			{
				TheWallData.Data.UnitClassData instance6100 = solvaRexGameData as TheWallData.Data.UnitClassData;
				ProtoBuf.ProtoWriter.WriteFieldHeader (6100, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token6100 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteUnitClassData (instance6100, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token6100, writer);
			}
			else if ((solvaRexGameData is Framework.Data.SoundData))
			{
				Framework.Data.SoundData instance6200 = solvaRexGameData as Framework.Data.SoundData;
				// The two Framework.Data types are tested last, after every game-specific type,
				// and take the top two numbers, 6200 and 6300.
				ProtoBuf.ProtoWriter.WriteFieldHeader (6200, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token6200 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteSoundData (instance6200, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token6200, writer);
			}
			else if ((solvaRexGameData is Framework.Data.LocalizedStringData))
			{
				// As the last listed type, a LocalizedStringData object passes through 62 failed
				// is tests before it matches, so the cost of finding a type grows with its
				// position in the chain.
				Framework.Data.LocalizedStringData instance6300 = solvaRexGameData as Framework.Data.LocalizedStringData;
				// Highest key in the chain: 6300 << 3 | 2 = 50402, encoded as 0xE2 0x89 0x03
				// (50402 = 393 × 128 + 98 and 393 = 3 × 128 + 9).
				ProtoBuf.ProtoWriter.WriteFieldHeader (6300, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token6300 = ProtoBuf.ProtoWriter.StartSubItem (null, writer);
				WriteLocalizedStringData (instance6300, writer);
				ProtoBuf.ProtoWriter.EndSubItem (token6300, writer);
			}
			else if (solvaRexGameData.GetType () != typeof(SolvaRexData.GameData))
			{
				// Reached only for a GameData subclass that none of the tests above matched.
				// ThrowUnexpectedSubtype throws in that case, so nothing for this object has been
				// written by this method and the ID block below is never reached. An object of
				// exactly GameData fails the condition and falls through with no subclass field.
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype (typeof(SolvaRexData.GameData), solvaRexGameData.GetType ());
			}
		}//Discriminator: SolvaRexData.GameData

		{
			// Runs after the subclass branch, so in the output the nested subclass message comes
			// before field 1. It also runs when no branch matched, which is the case for an object
			// of exactly GameData.
			string ID = solvaRexGameData.ID;
			// A null ID writes neither header nor value, so field 1 is simply absent from the
			// output rather than written as an empty field.
			if (ID != null)
			{
				// Field 1 with wire type 2 gives the key 1 << 3 | 2 = 10, the single byte 0x0A;
				// field numbers 1 to 15 all fit a one-byte key.
				ProtoBuf.ProtoWriter.WriteFieldHeader (1, ProtoBuf.WireType.String, writer);
				// WriteString writes the string's length as a varint and then its UTF-8 bytes; for
				// an ID of "ab" the whole field is 0x0A 0x02 0x61 0x62.
				ProtoBuf.ProtoWriter.WriteString (ID, writer);
			}
		}
	}
}
