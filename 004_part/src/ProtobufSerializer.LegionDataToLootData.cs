/*
 * Serializes LegionData, LocalNotificationData and LootData to and from the protobuf wire format,
 * field by field, using protobuf-net's ProtoWriter and ProtoReader. Each writer emits its fields
 * in ascending field-number order and wraps nested objects in sub-items, bracketing each between
 * StartSubItem and EndSubItem with the returned token. Each reader loops over field headers and
 * switches on the field number. It creates the target object lazily, registers it with the reader,
 * and merges what it reads into any instance it was handed. Repeated members are written as one
 * header per element and read back with a do/while that keeps consuming headers of the same
 * number. Field numbers and wire types on both sides must stay paired, or data written by one side
 * will not read back on the other.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using GameScripts;
using SolvaRexData;
using TheWallData.Data;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Writes LegionData as fields 1 to 16. Null reference members and null lists are left out
	/// entirely. The floats (6, 13, 14) and both FloatInterval members (9, 11) are written every
	/// time, so a zero volume still costs a header plus four bytes. obj must be non-null, because
	/// obj.GetType() dereferences it before anything else runs.
	/// </summary>
	private static void WriteLegionData(LegionData obj, ProtoWriter dest)
	{
		// Only the exact LegionData type is accepted, because this writer knows only LegionData's
		// own members. A subclass would otherwise be written without its extra data, so it is
		// rejected through ThrowUnexpectedSubtype instead.
		if (obj.GetType() != typeof(LegionData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LegionData), obj.GetType());
		}
		LegionDefinitionData definition = obj.definition;
		if (definition != null)
		{
			// WireType.String marks a length-delimited payload. EndSubItem uses the token from
			// StartSubItem to close the nested message, so every nested write must sit between
			// that pair and in that order.
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken definitionToken = ProtoWriter.StartSubItem(definition, dest);
			// The definition is written by the BasicDefinitionData writer. ReadLegionData casts
			// the value read back to LegionDefinitionData, so the two sides must keep using the
			// same pair of methods.
			WriteBasicDefinitionData(definition, dest);
			ProtoWriter.EndSubItem(definitionToken, dest);
		}
		List<GameDataReference<SkillData>> synergyPool = obj.synergyPool;
		if (synergyPool != null)
		{
			// Each list element gets its own field-2 header rather than one packed block. A pool
			// of three references produces three header-plus-sub-item records. An empty list
			// writes nothing at all, so on the wire it looks the same as a null list.
			using (List<GameDataReference<SkillData>>.Enumerator enumerator = synergyPool.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					GameDataReference<SkillData> current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					SubItemToken synergyToken = ProtoWriter.StartSubItem(current, dest);
					WriteGameDataReference(current, dest);
					ProtoWriter.EndSubItem(synergyToken, dest);
				}
			}
		}
		List<GameDataReference<ArmyUnitData>> extraArmyUnits = obj.extraArmyUnits;
		if (extraArmyUnits != null)
		{
			foreach (GameDataReference<ArmyUnitData> armyUnit in extraArmyUnits)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken armyUnitToken = ProtoWriter.StartSubItem(armyUnit, dest);
				WriteGameDataReference(armyUnit, dest);
				ProtoWriter.EndSubItem(armyUnitToken, dest);
			}
		}
		CostData cost = obj.usageCost;
		if (cost != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			SubItemToken costToken = ProtoWriter.StartSubItem(cost, dest);
			WriteCostData(cost, dest);
			ProtoWriter.EndSubItem(costToken, dest);
		}
		string introSound = obj.introSound;
		if (introSound != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(introSound, dest);
		}
		float introSoundVolume = obj.introSoundVolume;
		// Fixed32 pairs with WriteSingle. The reader's ReadSingle for field 6 expects this
		// four-byte encoding.
		ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(introSoundVolume, dest);
		List<EvolutionData> evos = obj.evos;
		if (evos != null)
		{
			// Evolutions are repeated field 7. Each element is written as its own nested message
			// through WriteEvolutionData, in list order.
			foreach (EvolutionData evolution in evos)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
				SubItemToken evolutionToken = ProtoWriter.StartSubItem(evolution, dest);
				WriteEvolutionData(evolution, dest);
				ProtoWriter.EndSubItem(evolutionToken, dest);
			}
		}
		List<GameDataReference<ArmorData>> compatibleArmor = obj.compatibleArmor;
		if (compatibleArmor != null)
		{
			foreach (GameDataReference<ArmorData> armor in compatibleArmor)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
				SubItemToken armorToken = ProtoWriter.StartSubItem(armor, dest);
				WriteGameDataReference(armor, dest);
				ProtoWriter.EndSubItem(armorToken, dest);
			}
		}
		// There is no null check here, and null is passed to StartSubItem as the instance. The
		// interval is therefore always emitted as field 9, even when it holds default values.
		FloatInterval rentabilityInterval = obj.rentabilityInterval;
		ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
		SubItemToken rentabilityToken = ProtoWriter.StartSubItem(null, dest);
		WriteFloatInterval(rentabilityInterval, dest);
		ProtoWriter.EndSubItem(rentabilityToken, dest);
		SoundDefinitionData soundDefinition = obj.soundDefinition;
		if (soundDefinition != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
			SubItemToken soundToken = ProtoWriter.StartSubItem(soundDefinition, dest);
			WriteSoundDefinitionData(soundDefinition, dest);
			ProtoWriter.EndSubItem(soundToken, dest);
		}
		// Field 11 follows the same unconditional pattern as field 9, so both intervals appear in
		// every written LegionData.
		FloatInterval buildTimeInterval = obj.buildTimeInterval;
		ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
		SubItemToken buildTimeToken = ProtoWriter.StartSubItem(null, dest);
		WriteFloatInterval(buildTimeInterval, dest);
		ProtoWriter.EndSubItem(buildTimeToken, dest);
		List<PassiveSkillData> passiveSkills = obj.passiveSkills;
		if (passiveSkills != null)
		{
			foreach (PassiveSkillData passiveSkill in passiveSkills)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
				SubItemToken passiveSkillToken = ProtoWriter.StartSubItem(passiveSkill, dest);
				WritePassiveSkillData(passiveSkill, dest);
				ProtoWriter.EndSubItem(passiveSkillToken, dest);
			}
		}
		float actionIV = obj.actionIV;
		// actionIV and hpIV are written on every call as fixed32 fields 13 and 14, including when
		// they are zero.
		ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(actionIV, dest);
		float hpIV = obj.hpIV;
		ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(hpIV, dest);
		// The single defensive skill reference shares the GameDataReference writer with the list
		// fields but uses its own field number, 15, so the reader can tell it apart from the
		// skills in field 16.
		GameDataReference<SkillData> defensiveSkill = obj.defensiveSkill;
		if (defensiveSkill != null)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
			SubItemToken defensiveSkillToken = ProtoWriter.StartSubItem(defensiveSkill, dest);
			WriteGameDataReference(defensiveSkill, dest);
			ProtoWriter.EndSubItem(defensiveSkillToken, dest);
		}
		List<GameDataReference<SkillData>> skills = obj.skills;
		if (skills != null)
		{
			using (List<GameDataReference<SkillData>>.Enumerator skillEnumerator = skills.GetEnumerator())
			{
				while (skillEnumerator.MoveNext())
				{
					GameDataReference<SkillData> skill = skillEnumerator.Current;
					ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
					SubItemToken skillToken = ProtoWriter.StartSubItem(skill, dest);
					WriteGameDataReference(skill, dest);
					ProtoWriter.EndSubItem(skillToken, dest);
				}
			}
		}
	}

	/// <summary>
	/// Reads LegionData by merging into obj when one is supplied, or by building a new one on the
	/// first field. The loop ends when ReadFieldHeader returns zero at the end of the current
	/// message. If a field repeats, the last value wins for scalars and nested objects, while list
	/// fields keep appending.
	/// </summary>
	private static LegionData ReadLegionData(LegionData obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					// Every case begins this way, so the object exists before any field is stored
					// into it. NoteObject registers the new instance with the reader before its
					// nested content is read.
					if (obj == null)
					{
						LegionData newLegion = new LegionData();
						ProtoReader.NoteObject(newLegion, source);
						obj = newLegion;
					}
					LegionDefinitionData definition = obj.definition;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// The current definition is passed in so the nested message merges into it
					// rather than replacing it. The cast throws if a different type comes back. A
					// null result leaves the existing definition untouched.
					LegionDefinitionData readDefinition = (LegionDefinitionData)ReadBasicDefinitionData(definition, source);
					ProtoReader.EndSubItem(token, source);
					if (readDefinition != null)
					{
						obj.definition = readDefinition;
					}
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						LegionData newLegion = new LegionData();
						ProtoReader.NoteObject(newLegion, source);
						obj = newLegion;
					}
					List<GameDataReference<SkillData>> synergyPool = obj.synergyPool;
					// The original reference is kept to tell whether obj already owned a list. If
					// it did, new items are appended to that same list in place. If it did not, a
					// fresh list is built and assigned at the end.
					List<GameDataReference<SkillData>> originalSynergyPool = synergyPool;
					if (synergyPool == null)
					{
						synergyPool = new List<GameDataReference<SkillData>>();
					}
					// TryReadFieldHeader consumes the next header only when it carries this same
					// field number. Consecutive elements are therefore read in one pass. Elements
					// separated by other fields re-enter this case later and append to the same
					// list.
					int fieldNumber = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Elements are read with null rather than an existing value, so each entry
						// becomes a new object and is never merged into a neighbour.
						GameDataReference<SkillData> reference = (GameDataReference<SkillData>)ReadGameDataReference(null, source);
						ProtoReader.EndSubItem(token, source);
						synergyPool.Add(reference);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					// If the list was reused, it already holds the new items, so the variable is
					// nulled to skip a needless reassignment. Example: an existing [a] and two
					// field-2 records produce [a, b, c] in the original list instance.
					if (originalSynergyPool == synergyPool)
					{
						synergyPool = null;
					}
					if (synergyPool != null)
					{
						obj.synergyPool = synergyPool;
					}
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						LegionData newLegion = new LegionData();
						ProtoReader.NoteObject(newLegion, source);
						obj = newLegion;
					}
					List<GameDataReference<ArmyUnitData>> extraArmyUnits = obj.extraArmyUnits;
					List<GameDataReference<ArmyUnitData>> originalExtraArmyUnits = extraArmyUnits;
					if (extraArmyUnits == null)
					{
						extraArmyUnits = new List<GameDataReference<ArmyUnitData>>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// The extra army units follow the same append-or-create path as field 2.
						// Existing entries are kept and new ones are added after them.
						GameDataReference<ArmyUnitData> reference = (GameDataReference<ArmyUnitData>)ReadGameDataReference(null, source);
						ProtoReader.EndSubItem(token, source);
						extraArmyUnits.Add(reference);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					if (originalExtraArmyUnits == extraArmyUnits)
					{
						extraArmyUnits = null;
					}
					if (extraArmyUnits != null)
					{
						obj.extraArmyUnits = extraArmyUnits;
					}
					break;
				}
				case 4:
				{
					if (obj == null)
					{
						LegionData newLegion = new LegionData();
						ProtoReader.NoteObject(newLegion, source);
						obj = newLegion;
					}
					// The existing usage cost is handed to ReadCostData so a partial cost message
					// updates it in place. It is replaced only when the reader returns a non-null
					// object.
					CostData usageCost = obj.usageCost;
					SubItemToken token = ProtoReader.StartSubItem(source);
					CostData readCost = ReadCostData(usageCost, source);
					ProtoReader.EndSubItem(token, source);
					if (readCost != null)
					{
						obj.usageCost = readCost;
					}
					break;
				}
				case 5:
				{
					if (obj == null)
					{
						LegionData newLegion = new LegionData();
						ProtoReader.NoteObject(newLegion, source);
						obj = newLegion;
					}
					// A string field that is present always replaces the previous value. An absent
					// field leaves whatever obj already held.
					string introSound = source.ReadString();
					if (introSound != null)
					{
						obj.introSound = introSound;
					}
					break;
				}
				case 6:
				{
					if (obj == null)
					{
						LegionData newLegion = new LegionData();
						ProtoReader.NoteObject(newLegion, source);
						obj = newLegion;
					}
					// The volume is assigned whenever field 6 appears, with no null test, since a
					// float cannot be null.
					float introSoundVolume = source.ReadSingle();
					obj.introSoundVolume = introSoundVolume;
					break;
				}
				case 7:
				{
					if (obj == null)
					{
						LegionData newLegion = new LegionData();
						ProtoReader.NoteObject(newLegion, source);
						obj = newLegion;
					}
					List<EvolutionData> evos = obj.evos;
					List<EvolutionData> originalEvos = evos;
					if (evos == null)
					{
						evos = new List<EvolutionData>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Evolutions are read fresh, like the reference lists, and appended after
						// any evolutions obj already had.
						EvolutionData evolution = ReadEvolutionData(null, source);
						ProtoReader.EndSubItem(token, source);
						evos.Add(evolution);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					if (originalEvos == evos)
					{
						evos = null;
					}
					if (evos != null)
					{
						obj.evos = evos;
					}
					break;
				}
				case 8:
				{
					if (obj == null)
					{
						LegionData newLegion = new LegionData();
						ProtoReader.NoteObject(newLegion, source);
						obj = newLegion;
					}
					List<GameDataReference<ArmorData>> compatibleArmor = obj.compatibleArmor;
					List<GameDataReference<ArmorData>> originalCompatibleArmor = compatibleArmor;
					if (compatibleArmor == null)
					{
						compatibleArmor = new List<GameDataReference<ArmorData>>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						GameDataReference<ArmorData> reference = (GameDataReference<ArmorData>)ReadGameDataReference(null, source);
						ProtoReader.EndSubItem(token, source);
						compatibleArmor.Add(reference);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					if (originalCompatibleArmor == compatibleArmor)
					{
						compatibleArmor = null;
					}
					if (compatibleArmor != null)
					{
						obj.compatibleArmor = compatibleArmor;
					}
					break;
				}
				case 9:
				{
					if (obj == null)
					{
						LegionData newLegion = new LegionData();
						ProtoReader.NoteObject(newLegion, source);
						obj = newLegion;
					}
					FloatInterval rentabilityInterval = obj.rentabilityInterval;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// The current interval is passed as the merge source. The result is assigned
					// without a null check, in contrast to the reference-typed members above.
					FloatInterval readInterval = ReadFloatInterval(rentabilityInterval, source);
					ProtoReader.EndSubItem(token, source);
					obj.rentabilityInterval = readInterval;
					break;
				}
				case 10:
				{
					if (obj == null)
					{
						LegionData newLegion = new LegionData();
						ProtoReader.NoteObject(newLegion, source);
						obj = newLegion;
					}
					SoundDefinitionData soundDefinition = obj.soundDefinition;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// The sound definition merges into any existing one. A null result does not
					// clear it.
					SoundDefinitionData readSound = ReadSoundDefinitionData(soundDefinition, source);
					ProtoReader.EndSubItem(token, source);
					if (readSound != null)
					{
						obj.soundDefinition = readSound;
					}
					break;
				}
				case 11:
				{
					if (obj == null)
					{
						LegionData newLegion = new LegionData();
						ProtoReader.NoteObject(newLegion, source);
						obj = newLegion;
					}
					FloatInterval buildTimeInterval = obj.buildTimeInterval;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// The build-time interval is read the same way as field 9 and always stored
					// back.
					FloatInterval readInterval = ReadFloatInterval(buildTimeInterval, source);
					ProtoReader.EndSubItem(token, source);
					obj.buildTimeInterval = readInterval;
					break;
				}
				case 12:
				{
					if (obj == null)
					{
						LegionData newLegion = new LegionData();
						ProtoReader.NoteObject(newLegion, source);
						obj = newLegion;
					}
					List<PassiveSkillData> passiveSkills = obj.passiveSkills;
					List<PassiveSkillData> originalPassiveSkills = passiveSkills;
					if (passiveSkills == null)
					{
						passiveSkills = new List<PassiveSkillData>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Passive skills are appended after any passive skills obj already held.
						PassiveSkillData passiveSkill = ReadPassiveSkillData(null, source);
						ProtoReader.EndSubItem(token, source);
						passiveSkills.Add(passiveSkill);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					if (originalPassiveSkills == passiveSkills)
					{
						passiveSkills = null;
					}
					if (passiveSkills != null)
					{
						obj.passiveSkills = passiveSkills;
					}
					break;
				}
				case 13:
				{
					if (obj == null)
					{
						LegionData newLegion = new LegionData();
						ProtoReader.NoteObject(newLegion, source);
						obj = newLegion;
					}
					// Fields 13 and 14 overwrite their values directly. If either field appears
					// twice, the later value wins.
					float actionIV = source.ReadSingle();
					obj.actionIV = actionIV;
					break;
				}
				case 14:
				{
					if (obj == null)
					{
						LegionData newLegion = new LegionData();
						ProtoReader.NoteObject(newLegion, source);
						obj = newLegion;
					}
					float hpIV = source.ReadSingle();
					obj.hpIV = hpIV;
					break;
				}
				case 15:
				{
					if (obj == null)
					{
						LegionData newLegion = new LegionData();
						ProtoReader.NoteObject(newLegion, source);
						obj = newLegion;
					}
					GameDataReference<SkillData> defensiveSkill = obj.defensiveSkill;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Unlike the list elements, the defensive skill passes its current value in,
					// so the nested reference merges into it.
					GameDataReference<SkillData> readSkill = (GameDataReference<SkillData>)ReadGameDataReference(defensiveSkill, source);
					ProtoReader.EndSubItem(token, source);
					if (readSkill != null)
					{
						obj.defensiveSkill = readSkill;
					}
					break;
				}
				case 16:
				{
					if (obj == null)
					{
						LegionData newLegion = new LegionData();
						ProtoReader.NoteObject(newLegion, source);
						obj = newLegion;
					}
					List<GameDataReference<SkillData>> skills = obj.skills;
					List<GameDataReference<SkillData>> originalSkills = skills;
					if (skills == null)
					{
						skills = new List<GameDataReference<SkillData>>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Skill references are read the same way as the synergy pool but land in
						// the separate skills list.
						GameDataReference<SkillData> reference = (GameDataReference<SkillData>)ReadGameDataReference(null, source);
						ProtoReader.EndSubItem(token, source);
						skills.Add(reference);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					if (originalSkills == skills)
					{
						skills = null;
					}
					if (skills != null)
					{
						obj.skills = skills;
					}
					break;
				}
				// Unknown field numbers are skipped instead of failing, so data carrying extra
				// fields still loads. The object is still created, so even a message made only of
				// unknown fields returns an instance.
				default:
				{
					if (obj == null)
					{
						LegionData newLegion = new LegionData();
						ProtoReader.NoteObject(newLegion, source);
						obj = newLegion;
					}
					source.SkipField();
					break;
				}
			}
		}
		// An empty message never enters the loop. This ensures a non-null result is still returned
		// and registered.
		if (obj == null)
		{
			LegionData result = new LegionData();
			ProtoReader.NoteObject(result, source);
			obj = result;
		}
		return obj;
	}

	/// <summary>
	/// Writes fields 1 to 6, leaving out null strings and a null Time. DisplayType is always
	/// written as field 4, using SHOW=0 and HIDE=1. Any other enum value throws through
	/// ThrowEnumException.
	/// </summary>
	private static void WriteLocalNotificationData(LocalNotificationData obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(LocalNotificationData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LocalNotificationData), obj.GetType());
		}
		string categoryId = obj.CategoryId;
		if (categoryId != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(categoryId, dest);
		}
		string title = obj.Title;
		if (title != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(title, dest);
		}
		string body = obj.Body;
		if (body != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(body, dest);
		}
		LocalNotificationData.DisplayActionType displayType = obj.DisplayType;
		// The header is written before the value is checked, and the numeric value is mapped
		// explicitly rather than cast. The reader mirrors this exact 0/1 mapping.
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		if (displayType != LocalNotificationData.DisplayActionType.SHOW)
		{
			if (displayType != LocalNotificationData.DisplayActionType.HIDE)
			{
				ProtoWriter.ThrowEnumException(dest, displayType);
			}
			else
			{
				ProtoWriter.WriteInt32(1, dest);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, dest);
		}
		TimeData time = obj.Time;
		if (time != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			SubItemToken timeToken = ProtoWriter.StartSubItem(time, dest);
			WriteTimeData(time, dest);
			ProtoWriter.EndSubItem(timeToken, dest);
		}
		string customInfo = obj.CustomInfo;
		if (customInfo != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			ProtoWriter.WriteString(customInfo, dest);
		}
	}

	private static LocalNotificationData ReadLocalNotificationData(LocalNotificationData obj, ProtoReader source)
	{
		// The local starts at SHOW but is copied to obj only inside case 4. A message without
		// field 4 therefore leaves obj.DisplayType as it already was.
		LocalNotificationData.DisplayActionType displayType = LocalNotificationData.DisplayActionType.SHOW;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (obj == null)
					{
						LocalNotificationData newNotification = new LocalNotificationData();
						ProtoReader.NoteObject(newNotification, source);
						obj = newNotification;
					}
					string categoryId = source.ReadString();
					if (categoryId != null)
					{
						obj.CategoryId = categoryId;
					}
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						LocalNotificationData newNotification = new LocalNotificationData();
						ProtoReader.NoteObject(newNotification, source);
						obj = newNotification;
					}
					string title = source.ReadString();
					if (title != null)
					{
						obj.Title = title;
					}
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						LocalNotificationData newNotification = new LocalNotificationData();
						ProtoReader.NoteObject(newNotification, source);
						obj = newNotification;
					}
					string body = source.ReadString();
					if (body != null)
					{
						obj.Body = body;
					}
					break;
				}
				case 4:
				{
					if (obj == null)
					{
						LocalNotificationData newNotification = new LocalNotificationData();
						ProtoReader.NoteObject(newNotification, source);
						obj = newNotification;
					}
					// Wire values are mapped back explicitly: 0 gives SHOW and 1 gives HIDE. Any
					// other value, for example 2, throws ThrowEnumException with the enum type and
					// the raw value.
					int value = source.ReadInt32();
					if (value != 0)
					{
						if (value != 1)
						{
							source.ThrowEnumException(typeof(LocalNotificationData.DisplayActionType), value);
						}
						else
						{
							displayType = LocalNotificationData.DisplayActionType.HIDE;
						}
					}
					else
					{
						displayType = LocalNotificationData.DisplayActionType.SHOW;
					}
					obj.DisplayType = displayType;
					break;
				}
				case 5:
				{
					if (obj == null)
					{
						LocalNotificationData newNotification = new LocalNotificationData();
						ProtoReader.NoteObject(newNotification, source);
						obj = newNotification;
					}
					TimeData time = obj.Time;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// The existing Time is passed in so the nested message merges into it. A null
					// result keeps the old value.
					TimeData readTime = ReadTimeData(time, source);
					ProtoReader.EndSubItem(token, source);
					if (readTime != null)
					{
						obj.Time = readTime;
					}
					break;
				}
				case 6:
				{
					if (obj == null)
					{
						LocalNotificationData newNotification = new LocalNotificationData();
						ProtoReader.NoteObject(newNotification, source);
						obj = newNotification;
					}
					// CustomInfo follows the same rule as the other strings and is overwritten
					// only when field 6 is present.
					string customInfo = source.ReadString();
					if (customInfo != null)
					{
						obj.CustomInfo = customInfo;
					}
					break;
				}
				default:
				{
					if (obj == null)
					{
						LocalNotificationData newNotification = new LocalNotificationData();
						ProtoReader.NoteObject(newNotification, source);
						obj = newNotification;
					}
					source.SkipField();
					break;
				}
			}
		}
		if (obj == null)
		{
			LocalNotificationData result = new LocalNotificationData();
			ProtoReader.NoteObject(result, source);
			obj = result;
		}
		return obj;
	}

	/// <summary>
	/// Writes LootData. Rewards are repeated sub-messages in field 1. weight, isUnlocking and
	/// minLevel are always written, while the prefab string and unlockLength are omitted when null.
	/// </summary>
	private static void WriteLootData(LootData obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(LootData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LootData), obj.GetType());
		}
		// rewards is typed as IList, so any list implementation is enumerated in its own order.
		// Each reward becomes its own field-1 record.
		IList<RewardData> rewards = obj.rewards;
		if (rewards != null)
		{
			foreach (RewardData reward in rewards)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken rewardToken = ProtoWriter.StartSubItem(reward, dest);
				WriteRewardData(reward, dest);
				ProtoWriter.EndSubItem(rewardToken, dest);
			}
		}
		float weight = obj.weight;
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(weight, dest);
		string mysteryCardPrefab = obj.mysteryCardPrefab;
		if (mysteryCardPrefab != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(mysteryCardPrefab, dest);
		}
		TimeLength unlockLength = obj.unlockLength;
		if (unlockLength != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			SubItemToken unlockLengthToken = ProtoWriter.StartSubItem(unlockLength, dest);
			WriteTimeLength(unlockLength, dest);
			ProtoWriter.EndSubItem(unlockLengthToken, dest);
		}
		bool isUnlocking = obj.isUnlocking;
		// The boolean is written as a varint, 0 or 1, so a false flag still costs a header and one
		// byte.
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(isUnlocking, dest);
		int minLevel = obj.minLevel;
		// minLevel uses a plain varint. Under protobuf's int32 encoding, a negative value such as
		// -1 is sign-extended and takes ten bytes, while 0 to 127 take one.
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt32(minLevel, dest);
	}
}
