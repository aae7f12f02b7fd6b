/*
 * Deserializes BasicDefinitionData, with a nested ArmyUnitDefinitionData subtype, from protobuf
 * and serializes ArmyUnitDefinitionData back out using protobuf-net's ProtoReader and ProtoWriter.
 * ReadBasicDefinitionData consumes fields until the current message ends and creates its result
 * lazily, so an existing instance can be merged into. It hands field 100 to
 * ReadArmyUnitDefinitionData, which may replace the result with a derived object.
 * WriteArmyUnitDefinitionData does the reverse for one level. It first writes a subtype envelope
 * (100, 200 or 300) for a derived instance, then writes its own fields 1 to 11 with enums mapped
 * to fixed integers.
 */
using TheWallData.Data;
using SolvaRexData;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
	#region Read/Write Methods

	/// <summary>
	/// Returns the passed value updated in place when it is non-null, and otherwise a new instance;
	/// the result is never null. An empty message still yields a fresh object, because of the check
	/// after the loop.
	/// </summary>
	private static TheWallData.Data.BasicDefinitionData ReadBasicDefinitionData(TheWallData.Data.BasicDefinitionData value, ProtoBuf.ProtoReader source)
	{
		
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends the
		// loop.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					{
						// Every case creates the instance on first use and registers it with
						// NoteObject so the reader can resolve references to it. This creation
						// must happen before any field is stored.
						if (value == null)
						{
							value = new TheWallData.Data.BasicDefinitionData();
							ProtoReader.NoteObject(value, source);
						}
						var newValue = value;
						string tmpName = (source.ReadString());
						// A null string leaves the existing name untouched, so merging into a
						// populated object keeps prior values.
						if (tmpName != null) newValue.name = (tmpName);
						;
						continue;
					}
				case 2:
					{
						if (value == null)
						{
							value = new TheWallData.Data.BasicDefinitionData();
							ProtoReader.NoteObject(value, source);
						}
						var newValue = value;
						string tmpSurName = (source.ReadString());
						if (tmpSurName != null) newValue.surName = (tmpSurName);
						;
						continue;
					}
				case 3:
					{
						if (value == null)
						{
							value = new TheWallData.Data.BasicDefinitionData();
							ProtoReader.NoteObject(value, source);
						}
						var newValue = value;
						// The existing visualData is passed in, so nested fields merge into it
						// rather than replacing it. It is reassigned only when the reader returns
						// a non-null object.
						var tmp_visualData = newValue.visualData;
						SubItemToken token = ProtoReader.StartSubItem(source);
						var tmppp = ReadVisualDefinitionData((tmp_visualData), source);
						ProtoReader.EndSubItem(token, source);
						var tmp__ = (TheWallData.Data.VisualDefinitionData)tmppp;
						if (tmp__ != null) newValue.visualData = tmp__;
						;
						continue;
					}
				case 4:
					{
						if (value == null)
						{
							value = new TheWallData.Data.BasicDefinitionData();
							ProtoReader.NoteObject(value, source);
						}
						var newValue = value;
						string tmp_description = (source.ReadString());
						if (tmp_description != null) newValue.description = (tmp_description);
						;
						continue;
					}
				case 5:
					{
						if (value == null)
						{
							value = new TheWallData.Data.BasicDefinitionData();
							ProtoReader.NoteObject(value, source);
						}
						var newValue = value;
						// tmp keeps the original list reference so the code can tell later whether
						// a new list had to be created.
						var tmp_restrictions = newValue.restrictions;
						var tmp = tmp_restrictions;
						if (tmp_restrictions == null) tmp_restrictions = new System.Collections.Generic.List<TheWallData.Data.PredicateData>();
						// Repeated entries arrive as consecutive field-5 headers. For example,
						// with three entries, the outer loop consumes the first header, and
						// TryReadFieldHeader(5) consumes the next two and then returns false
						// without consuming the following field.
						int endField = source.FieldNumber;
						do {
							SubItemToken token = ProtoReader.StartSubItem(source);
							// Each item is read fresh from null, so items are only ever appended,
							// never merged with existing entries.
							var tmpp_ = (ReadPredicateData(null, source));
							ProtoReader.EndSubItem(token, source);
							tmp_restrictions.Add(tmpp_);
						} while (source.TryReadFieldHeader(endField));
						// If the object already had a list, items were added to it in place and
						// nothing is reassigned. Only a newly created list is stored on the
						// object.
						var tmp__ = ((object)tmp == (object)tmp_restrictions) ? null : (tmp_restrictions );
						if (tmp__ != null) newValue.restrictions = tmp__;
						;
						continue;
					}
				case 6:
					{
						if (value == null)
						{
							value = new TheWallData.Data.BasicDefinitionData();
							ProtoReader.NoteObject(value, source);
						}
						var newValue = value;
						int tmpgenderValue = source.ReadInt32();
						// Any wire value outside 0 to 3 throws instead of producing an undefined
						// enum; a value of 4, for example, raises the enum exception.
						if (tmpgenderValue < 0 || tmpgenderValue > 3) source.ThrowEnumException(typeof(TheWallData.Data.UnitGenders), tmpgenderValue);
						var tmpgender = (TheWallData.Data.UnitGenders)tmpgenderValue;
						newValue.gender = ((TheWallData.Data.UnitGenders)tmpgender);
						;
						continue;
					}
				case 7:
					{
						if (value == null)
						{
							value = new TheWallData.Data.BasicDefinitionData();
							ProtoReader.NoteObject(value, source);
						}
						var newValue = value;
						int tmpageGroupValue = source.ReadInt32();
						// Only values 0 to 2 are accepted for the age group.
						if (tmpageGroupValue < 0 || tmpageGroupValue > 2) source.ThrowEnumException(typeof(TheWallData.Data.AgeGroup), tmpageGroupValue);
						var tmpageGroup = (TheWallData.Data.AgeGroup)tmpageGroupValue;
						newValue.ageGroup = ((TheWallData.Data.AgeGroup)tmpageGroup);
						;
						continue;
					}
				case 8:
					{
						if (value == null)
						{
							value = new TheWallData.Data.BasicDefinitionData();
							ProtoReader.NoteObject(value, source);
						}
						var newValue = value;
						var tmp_evoVisualData = newValue.evoVisualData;
						var tmp = tmp_evoVisualData;
						if (tmp_evoVisualData == null) tmp_evoVisualData = new System.Collections.Generic.List<TheWallData.Data.EvoVisualData>();
						int endField = source.FieldNumber;
						do {
							SubItemToken token = ProtoReader.StartSubItem(source);
							var tmpp_ = (ReadEvoVisualData(null, source));
							ProtoReader.EndSubItem(token, source);
							tmp_evoVisualData.Add(tmpp_);
						} while (source.TryReadFieldHeader(endField));
						var tmp__ = ((object)tmp == (object)tmp_evoVisualData) ? null : (tmp_evoVisualData );
						if (tmp__ != null) newValue.evoVisualData = tmp__;
						;
						continue;
					}
				// Field 100 carries the ArmyUnitDefinitionData subtype payload. If base fields
				// arrived earlier and built a plain BasicDefinitionData, Merge copies them into a
				// new ArmyUnitDefinitionData, which then replaces the original as the result.
				case 100:
					{
						if ((value != null) && !(value is TheWallData.Data.ArmyUnitDefinitionData))
						{
							var mergeTarget = new TheWallData.Data.ArmyUnitDefinitionData();
							ProtoReader.NoteObject(mergeTarget, source);
							value = (TheWallData.Data.BasicDefinitionData)ProtoReader.Merge(source, value, mergeTarget);
							;
						}
						// When value is null the cast yields null and the subtype reader creates
						// the object itself. An existing ArmyUnitDefinitionData or further subtype
						// is passed through unchanged.
						var tmp0 = (TheWallData.Data.ArmyUnitDefinitionData)(value);
						SubItemToken tk = ProtoReader.StartSubItem(source);
						var tmp = ReadArmyUnitDefinitionData(tmp0, source);
						ProtoReader.EndSubItem(tk, source);
						// Later base fields in this loop are stored on the derived object, because
						// value now refers to it.
						value = tmp;
						continue;
					}
					
				default:
					if (value == null)
					{
						value = new TheWallData.Data.BasicDefinitionData();
						ProtoReader.NoteObject(value, source);
					}
					// Unknown field numbers are skipped, so data with extra fields still loads;
					// the instance is created first so the result is non-null.
					source.SkipField();
					break;
			}
		}
		if (value == null)
		{
			value = new TheWallData.Data.BasicDefinitionData();
			ProtoReader.NoteObject(value, source);
		}
		
		return value;
	}

	/// <summary>
	/// Expects a non-null value; value.race is read without a null check. Derived types are tested
	/// most specific first, and each writes its own payload nested under its own field number.
	/// </summary>
	private static void WriteArmyUnitDefinitionData(TheWallData.Data.ArmyUnitDefinitionData value, ProtoBuf.ProtoWriter dest)
	{
		{
			// The subtype envelope is written before any of this level's fields. The reader can
			// then create the derived type first, so base fields land on it directly without
			// needing a merge.
			var heroData = value as TheWallData.Data.HeroDefinitionData
			;
			if (value is TheWallData.Data.HeroDefinitionData)
			{
				ProtoWriter.WriteFieldHeader(100, WireType.String, dest);
				var tk = 
				ProtoWriter.StartSubItem(null, dest);
				WriteHeroDefinitionData(heroData, dest);
				ProtoWriter.EndSubItem(tk,dest);
				
			}
			else 
			{
				var beastData = value as TheWallData.Data.BeastDefinitionData
				;
				if (value is TheWallData.Data.BeastDefinitionData)
				{
					ProtoWriter.WriteFieldHeader(200, WireType.String, dest);
					var tk = 
					ProtoWriter.StartSubItem(null, dest);
					WriteBeastDefinitionData(beastData, dest);
					ProtoWriter.EndSubItem(tk,dest);
					
				}
				else 
				{
					var legionData = value as TheWallData.Data.LegionDefinitionData
					;
					if (value is TheWallData.Data.LegionDefinitionData)
					{
						ProtoWriter.WriteFieldHeader(300, WireType.String, dest);
						var tk = 
						ProtoWriter.StartSubItem(null, dest);
						WriteLegionDefinitionData(legionData, dest);
						ProtoWriter.EndSubItem(tk,dest);
						
					}
					else if (value.GetType() != typeof(TheWallData.Data.ArmyUnitDefinitionData)) 
					{
						TypeModel.ThrowUnexpectedSubtype(typeof(TheWallData.Data.ArmyUnitDefinitionData), value.GetType());
					}
				}
			}
		}
		
		// Every enum is written through an explicit switch, so the wire integer is fixed by these
		// cases rather than by the enum's numeric value. For example, TROLL is always written as
		// 2.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		var tmprace = (value.race);
		switch (tmprace)
		{
			case TheWallData.Data.Races.NEUTRAL:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case TheWallData.Data.Races.HUMAN:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case TheWallData.Data.Races.TROLL:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case TheWallData.Data.Races.BARBOON:
				ProtoWriter.WriteInt32(3, dest);
				break;
			case TheWallData.Data.Races.UNDEAD:
				ProtoWriter.WriteInt32(4, dest);
				break;
			case TheWallData.Data.Races.DINOSAUR:
				ProtoWriter.WriteInt32(5, dest);
				break;
			case TheWallData.Data.Races.DRAGON:
				ProtoWriter.WriteInt32(6, dest);
				break;
			case TheWallData.Data.Races.HYBRID:
				ProtoWriter.WriteInt32(7, dest);
				break;
			case TheWallData.Data.Races.BIRDS:
				ProtoWriter.WriteInt32(8, dest);
				break;
			case TheWallData.Data.Races.LIGHT_BEAST:
				ProtoWriter.WriteInt32(9, dest);
				break;
			case TheWallData.Data.Races.HEAVY_BEAST:
				ProtoWriter.WriteInt32(10, dest);
				break;
			case TheWallData.Data.Races.WINDUS:
				ProtoWriter.WriteInt32(11, dest);
				break;
			case TheWallData.Data.Races.REPTILIAN:
				ProtoWriter.WriteInt32(12, dest);
				break;
			case TheWallData.Data.Races.MONSTER:
				ProtoWriter.WriteInt32(13, dest);
				break;
			case TheWallData.Data.Races.GOD:
				ProtoWriter.WriteInt32(14, dest);
				break;
			case TheWallData.Data.Races.GHOST:
				ProtoWriter.WriteInt32(15, dest);
				break;
			case TheWallData.Data.Races.NONLIVING:
				ProtoWriter.WriteInt32(16, dest);
				break;
			case TheWallData.Data.Races.MECHA:
				ProtoWriter.WriteInt32(17, dest);
				break;
			default:
				// A race value not listed here, such as an integer cast to Races, throws instead
				// of writing an unknown number.
				ProtoWriter.ThrowEnumException(dest, tmprace);
				break;
		}
		;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		var tmpunitClass = (value.unitClass);
		switch (tmpunitClass)
		{
			case TheWallData.Data.UnitClasses.MAGE:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case TheWallData.Data.UnitClasses.SOLDIER:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case TheWallData.Data.UnitClasses.ARCHER:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case TheWallData.Data.UnitClasses.TANK:
				ProtoWriter.WriteInt32(3, dest);
				break;
			case TheWallData.Data.UnitClasses.BRUTE:
				ProtoWriter.WriteInt32(4, dest);
				break;
			case TheWallData.Data.UnitClasses.HEALER:
				ProtoWriter.WriteInt32(5, dest);
				break;
			case TheWallData.Data.UnitClasses.THIEF:
				ProtoWriter.WriteInt32(6, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, tmpunitClass);
				break;
		}
		;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		var tmpelement = (value.element);
		switch (tmpelement)
		{
			case TheWallData.Data.UnitElements.NONE:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case TheWallData.Data.UnitElements.DIRT:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case TheWallData.Data.UnitElements.LEAF:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case TheWallData.Data.UnitElements.LIFE:
				ProtoWriter.WriteInt32(3, dest);
				break;
			case TheWallData.Data.UnitElements.SUN:
				ProtoWriter.WriteInt32(4, dest);
				break;
			case TheWallData.Data.UnitElements.BLAZE:
				ProtoWriter.WriteInt32(5, dest);
				break;
			case TheWallData.Data.UnitElements.THUNDER:
				ProtoWriter.WriteInt32(6, dest);
				break;
			case TheWallData.Data.UnitElements.WIND:
				ProtoWriter.WriteInt32(7, dest);
				break;
			case TheWallData.Data.UnitElements.RAIN:
				ProtoWriter.WriteInt32(8, dest);
				break;
			case TheWallData.Data.UnitElements.DEATH:
				ProtoWriter.WriteInt32(9, dest);
				break;
			case TheWallData.Data.UnitElements.MOON:
				ProtoWriter.WriteInt32(10, dest);
				break;
			case TheWallData.Data.UnitElements.STONE:
				ProtoWriter.WriteInt32(11, dest);
				break;
			case TheWallData.Data.UnitElements.SNOW:
				ProtoWriter.WriteInt32(12, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, tmpelement);
				break;
		}
		;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		// element2 uses the same mapping as element, so identical enum values produce identical
		// wire integers in fields 3 and 4.
		var tmpelement2 = (value.element2);
		switch (tmpelement2)
		{
			case TheWallData.Data.UnitElements.NONE:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case TheWallData.Data.UnitElements.DIRT:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case TheWallData.Data.UnitElements.LEAF:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case TheWallData.Data.UnitElements.LIFE:
				ProtoWriter.WriteInt32(3, dest);
				break;
			case TheWallData.Data.UnitElements.SUN:
				ProtoWriter.WriteInt32(4, dest);
				break;
			case TheWallData.Data.UnitElements.BLAZE:
				ProtoWriter.WriteInt32(5, dest);
				break;
			case TheWallData.Data.UnitElements.THUNDER:
				ProtoWriter.WriteInt32(6, dest);
				break;
			case TheWallData.Data.UnitElements.WIND:
				ProtoWriter.WriteInt32(7, dest);
				break;
			case TheWallData.Data.UnitElements.RAIN:
				ProtoWriter.WriteInt32(8, dest);
				break;
			case TheWallData.Data.UnitElements.DEATH:
				ProtoWriter.WriteInt32(9, dest);
				break;
			case TheWallData.Data.UnitElements.MOON:
				ProtoWriter.WriteInt32(10, dest);
				break;
			case TheWallData.Data.UnitElements.STONE:
				ProtoWriter.WriteInt32(11, dest);
				break;
			case TheWallData.Data.UnitElements.SNOW:
				ProtoWriter.WriteInt32(12, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, tmpelement2);
				break;
		}
		;
		var tmp_xpData = (value.xpData);
		// Reference-type members are written only when non-null, so on reading, the absence of
		// field 5 simply leaves xpData as the reader found it.
		if (tmp_xpData != null) {
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			var tk = 
			ProtoWriter.StartSubItem(tmp_xpData, dest);
			WriteGameDataReference(tmp_xpData, dest);
			ProtoWriter.EndSubItem(tk, dest);
			;
		}
		;
		// rarity is written unconditionally, including zero, unlike the nullable members around
		// it.
		var tmprarity = (value.rarity);
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt32(tmprarity, dest);
		var tmp_buildTime = (value.buildTime);
		if (tmp_buildTime != null) {
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			var tk = 
			ProtoWriter.StartSubItem(tmp_buildTime, dest);
			WriteTimeLength(tmp_buildTime, dest);
			ProtoWriter.EndSubItem(tk, dest);
			;
		}
		;
		var tmp_customClassName = (value.customClassName);
		if (tmp_customClassName != null) {
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			ProtoWriter.WriteString(tmp_customClassName, dest);
			;
		}
		;
		var tmp_storyData = (value.storyData);
		if (tmp_storyData != null) {
			ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
			var tk = 
			ProtoWriter.StartSubItem(tmp_storyData, dest);
			WriteGameDataReference(tmp_storyData, dest);
			ProtoWriter.EndSubItem(tk, dest);
			;
		}
		;
		var tmp_classReference = (value.classReference);
		if (tmp_classReference != null) {
			ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
			var tk = 
			ProtoWriter.StartSubItem(tmp_classReference, dest);
			WriteGameDataReference(tmp_classReference, dest);
			ProtoWriter.EndSubItem(tk, dest);
			;
		}
		;
		// minLevel is also always emitted and ends this level's fields; 11 is the highest field
		// number written here.
		var tmpminLevel = (value.minLevel);
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
		ProtoWriter.WriteInt32(tmpminLevel, dest);
	}
	#endregion
}
