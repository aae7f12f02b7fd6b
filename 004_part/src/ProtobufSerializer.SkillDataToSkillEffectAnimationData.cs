/*
 * Reads a SkillData message from a protobuf-net stream, and writes a SkillEffectAnimationData
 * message to one. ReadSkillData loops over field headers until the message ends and creates its
 * result on first need. It merges nested messages into any objects already present and maps enum
 * integers onto named members. Field 100 can swap the result for a SkillDataReference.
 * WriteSkillEffectAnimationData accepts only the exact type, writes fields 1 to 10 in ascending
 * order, leaves out null strings and converts each enum to a fixed integer code.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class ProtobufSerializer : TypeModel
{


    /// <summary>
    /// The caller may pass an existing instance to merge into, or null. The returned object can
    /// differ from the one passed in: it is a new object when null was passed, and field 100 can
    /// replace it with a SkillDataReference. Fields that never appear in the stream keep whatever
    /// value the instance already had.
    /// </summary>
    private static global::TheWallData.Data.SkillData ReadSkillData(global::TheWallData.Data.SkillData instance, global::ProtoBuf.ProtoReader reader)
	{
		// These enum locals live outside the loop and start at each enum's default value. Each
		// case overwrites the matching one just before copying it to the instance.
		global::TheWallData.Data.AISkillGoal valueAISkillGoal = default(global::TheWallData.Data.AISkillGoal);
		global::TheWallData.Data.AISkillZone valueAISkillZone = default(global::TheWallData.Data.AISkillZone);
		global::TheWallData.Data.AISkillPower valueAISkillPower = default(global::TheWallData.Data.AISkillPower);
		global::TheWallData.Data.UnitElements valueElement = default(global::TheWallData.Data.UnitElements);
		int num;
		// ReadFieldHeader returns 0 when the current message or sub-item has no more fields, which
		// ends the loop. Any positive value is a field number handled by the switch below.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			global::ProtoBuf.SubItemToken token;
			switch (num)
			{
			case 1:
			{
				// Every case repeats this lazy creation. That way the object exists before any
				// field is stored, whichever field number arrives first. NoteObject tells the
				// reader about the newly created object before nested reads run.
				if (instance == null)
				{
					instance = new global::TheWallData.Data.SkillData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				// The current definition is handed to the nested reader so the incoming data
				// merges into it. It is only replaced when the nested reader returns a non-null
				// object.
				global::TheWallData.Data.BasicDefinitionData basicDefinitionData = instance.definition;
				// StartSubItem and EndSubItem must bracket the nested read. The token marks the
				// end of the length-delimited sub-message, so ReadBasicDefinitionData stops there
				// and reading resumes at the next SkillData field.
				token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::TheWallData.Data.BasicDefinitionData basicDefinitionData2 = ProtobufSerializer.ReadBasicDefinitionData(basicDefinitionData, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				global::TheWallData.Data.BasicDefinitionData obj = basicDefinitionData2;
				if (obj != null)
				{
					instance.definition = obj;
				}
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					instance = new global::TheWallData.Data.SkillData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				// Same merge pattern as the definition: the existing target definition is passed
				// in, and only a non-null result is stored.
				global::TheWallData.Data.BattleTargetDefinition battleTargetDefinition = instance.targetDefintion;
				token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::TheWallData.Data.BattleTargetDefinition battleTargetDefinition2 = ProtobufSerializer.ReadBattleTargetDefinition(battleTargetDefinition, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				global::TheWallData.Data.BattleTargetDefinition obj2 = battleTargetDefinition2;
				if (obj2 != null)
				{
					instance.targetDefintion = obj2;
				}
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					instance = new global::TheWallData.Data.SkillData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				// The existing list is reused and appended to, so repeated entries accumulate
				// rather than replace. `list` remembers the original reference so the code can
				// later tell whether a new list was made.
				List<global::TheWallData.Data.BattleEventData> eventList = instance.eventList;
				List<global::TheWallData.Data.BattleEventData> list = eventList;
				if (eventList == null)
				{
					eventList = new List<global::TheWallData.Data.BattleEventData>();
				}
				// Consecutive entries with the same field number are read in this single pass. For
				// example, three field-3 entries in a row give three Add calls before
				// TryReadFieldHeader returns false. A later, non-adjacent field-3 entry re-enters
				// this case and appends to the same list.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<global::TheWallData.Data.BattleEventData> list2 = eventList;
					token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					// Each list element is always read into a fresh object, because null is
					// passed, and each one sits in its own sub-item.
					global::TheWallData.Data.BattleEventData obj3 = ProtobufSerializer.ReadBattleEventData(null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list2.Add(obj3);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				// The list is assigned back only when it was newly created here. If the instance
				// already had a list, it was changed in place and needs no assignment.
				list = ((list != eventList) ? eventList : null);
				if (list != null)
				{
					instance.eventList = list;
				}
				continue;
			}
			case 4:
			{
				if (instance == null)
				{
					instance = new global::TheWallData.Data.SkillData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				// A null string from the reader leaves the existing text unchanged. Any non-null
				// value, the empty string included, overwrites it.
				string text = reader.ReadString();
				if (text != null)
				{
					instance.orbTextureName = text;
				}
				continue;
			}
			case 5:
			{
				if (instance == null)
				{
					instance = new global::TheWallData.Data.SkillData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					instance.orbSymbolTextureName = text2;
				}
				continue;
			}
			case 6:
			{
				if (instance == null)
				{
					instance = new global::TheWallData.Data.SkillData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				// Floats are read as 32-bit values and stored unconditionally, so the last
				// occurrence in the stream wins.
				float num2 = reader.ReadSingle();
				instance.coolDown = num2;
				continue;
			}
			case 7:
			{
				if (instance == null)
				{
					instance = new global::TheWallData.Data.SkillData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				// The cost sub-message merges into the existing CostData and is stored back only
				// when the result is non-null.
				global::TheWallData.Data.CostData cost = instance.cost;
				token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::TheWallData.Data.CostData costData = ProtobufSerializer.ReadCostData(cost, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				global::TheWallData.Data.CostData obj4 = costData;
				if (obj4 != null)
				{
					instance.cost = obj4;
				}
				continue;
			}
			case 8:
			{
				if (instance == null)
				{
					instance = new global::TheWallData.Data.SkillData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				// Wire integers 0 to 5 map in order from OFFENSIVE to ULTIMATE; for example, 3
				// becomes BUFF. Any other integer goes to ThrowEnumException on the reader.
				int goalValue = reader.ReadInt32();
				switch (goalValue)
				{
				case 0:
					valueAISkillGoal = global::TheWallData.Data.AISkillGoal.OFFENSIVE;
					break;
				case 1:
					valueAISkillGoal = global::TheWallData.Data.AISkillGoal.RECOVERY;
					break;
				case 2:
					valueAISkillGoal = global::TheWallData.Data.AISkillGoal.DEFENSIVE;
					break;
				case 3:
					valueAISkillGoal = global::TheWallData.Data.AISkillGoal.BUFF;
					break;
				case 4:
					valueAISkillGoal = global::TheWallData.Data.AISkillGoal.DEBUFF;
					break;
				case 5:
					valueAISkillGoal = global::TheWallData.Data.AISkillGoal.ULTIMATE;
					break;
				default:
					reader.ThrowEnumException(typeof(global::TheWallData.Data.AISkillGoal), goalValue);
					break;
				}
				instance.AIGoal = valueAISkillGoal;
				continue;
			}
			case 9:
			{
				if (instance == null)
				{
					instance = new global::TheWallData.Data.SkillData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				// Only 0 (MONO) and 1 (AREA) are accepted here. Other integers go to
				// ThrowEnumException.
				int zoneValue = reader.ReadInt32();
				switch (zoneValue)
				{
				case 0:
					valueAISkillZone = global::TheWallData.Data.AISkillZone.MONO;
					break;
				case 1:
					valueAISkillZone = global::TheWallData.Data.AISkillZone.AREA;
					break;
				default:
					reader.ThrowEnumException(typeof(global::TheWallData.Data.AISkillZone), zoneValue);
					break;
				}
				instance.AIZone = valueAISkillZone;
				continue;
			}
			case 10:
			{
				if (instance == null)
				{
					instance = new global::TheWallData.Data.SkillData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				// Wire integers 0, 1 and 2 map to WEAK, MEDIUM and STRONG. Any other value goes to
				// ThrowEnumException.
				int powerValue = reader.ReadInt32();
				switch (powerValue)
				{
				case 0:
					valueAISkillPower = global::TheWallData.Data.AISkillPower.WEAK;
					break;
				case 1:
					valueAISkillPower = global::TheWallData.Data.AISkillPower.MEDIUM;
					break;
				case 2:
					valueAISkillPower = global::TheWallData.Data.AISkillPower.STRONG;
					break;
				default:
					reader.ThrowEnumException(typeof(global::TheWallData.Data.AISkillPower), powerValue);
					break;
				}
				instance.AISkillPower = valueAISkillPower;
				continue;
			}
			case 11:
			{
				if (instance == null)
				{
					instance = new global::TheWallData.Data.SkillData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				// The atlas name follows the same null-keeps-old-value rule as the other string
				// fields.
				string text3 = reader.ReadString();
				if (text3 != null)
				{
					instance.orbAtlasName = text3;
				}
				continue;
			}
			case 12:
			{
				if (instance == null)
				{
					instance = new global::TheWallData.Data.SkillData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				// The weight is stored as read, with no range check.
				float num3 = reader.ReadSingle();
				instance.weight = num3;
				continue;
			}
			case 13:
			{
				if (instance == null)
				{
					instance = new global::TheWallData.Data.SkillData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				// The two description lines are separate fields, 13 and 14, and each is assigned
				// independently.
				string text4 = reader.ReadString();
				if (text4 != null)
				{
					instance.descriptionLine1 = text4;
				}
				continue;
			}
			case 14:
			{
				if (instance == null)
				{
					instance = new global::TheWallData.Data.SkillData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				string text5 = reader.ReadString();
				if (text5 != null)
				{
					instance.descriptionLine2 = text5;
				}
				continue;
			}
			case 15:
			{
				if (instance == null)
				{
					instance = new global::TheWallData.Data.SkillData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				// Wire integers 0 to 12 map in declaration order from NONE to SNOW; for example, 7
				// becomes WIND and 12 becomes SNOW. Any other value goes to ThrowEnumException.
				int elementValue = reader.ReadInt32();
				switch (elementValue)
				{
				case 0:
					valueElement = global::TheWallData.Data.UnitElements.NONE;
					break;
				case 1:
					valueElement = global::TheWallData.Data.UnitElements.DIRT;
					break;
				case 2:
					valueElement = global::TheWallData.Data.UnitElements.LEAF;
					break;
				case 3:
					valueElement = global::TheWallData.Data.UnitElements.LIFE;
					break;
				case 4:
					valueElement = global::TheWallData.Data.UnitElements.SUN;
					break;
				case 5:
					valueElement = global::TheWallData.Data.UnitElements.BLAZE;
					break;
				case 6:
					valueElement = global::TheWallData.Data.UnitElements.THUNDER;
					break;
				case 7:
					valueElement = global::TheWallData.Data.UnitElements.WIND;
					break;
				case 8:
					valueElement = global::TheWallData.Data.UnitElements.RAIN;
					break;
				case 9:
					valueElement = global::TheWallData.Data.UnitElements.DEATH;
					break;
				case 10:
					valueElement = global::TheWallData.Data.UnitElements.MOON;
					break;
				case 11:
					valueElement = global::TheWallData.Data.UnitElements.STONE;
					break;
				case 12:
					valueElement = global::TheWallData.Data.UnitElements.SNOW;
					break;
				default:
					reader.ThrowEnumException(typeof(global::TheWallData.Data.UnitElements), elementValue);
					break;
				}
				instance.element = valueElement;
				continue;
			}
			// Field 100 carries the SkillDataReference part of the object.
			case 100:
			{
				// If a plain SkillData was already built from earlier fields, a SkillDataReference
				// is created, noted on the reader, and the values read so far are merged into it
				// through ProtoReader.Merge. That way the earlier fields are kept on the subtype
				// object. Nothing is converted when the instance is null or already a
				// SkillDataReference.
				if (instance != null && !(instance is global::TheWallData.Data.SkillDataReference))
				{
					global::ProtoBuf.ProtoReader protoReader = reader;
					global::TheWallData.Data.SkillData value = instance;
					global::TheWallData.Data.SkillDataReference obj5 = new global::TheWallData.Data.SkillDataReference();
					global::ProtoBuf.ProtoReader.NoteObject(obj5, reader);
					instance = (global::TheWallData.Data.SkillData)global::ProtoBuf.ProtoReader.Merge(protoReader, value, obj5);
				}
				// At this point instance is either null or a SkillDataReference. A null reference
				// cast here stays null and is passed on as is.
				global::TheWallData.Data.SkillDataReference instance2 = (global::TheWallData.Data.SkillDataReference)(object)instance;
				token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::TheWallData.Data.SkillDataReference value2 = ProtobufSerializer.ReadSkillDataReference(instance2, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				// The subtype result becomes the working instance, so any later SkillData fields
				// are stored on it and it is what the method returns.
				instance = value2;
				continue;
			}
			default:
				// Unknown field numbers are skipped without error. The instance is still created,
				// so a message that holds only unknown fields still yields an object.
				if (instance == null)
				{
					instance = new global::TheWallData.Data.SkillData();
					global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				}
				reader.SkipField();
				continue;
			}
		}
		// An empty message, where the first header read is 0, still yields a new SkillData when
		// null was passed in. In that case the method does not return null.
		if (instance == null)
		{
			instance = new global::TheWallData.Data.SkillData();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}



	/// <summary>
	/// Writes the fields of one SkillEffectAnimationData in ascending field-number order, 1 to 10.
	/// Strings are written only when non-null. Floats, both vectors and both enums are written on
	/// every call.
	/// </summary>
	private static void WriteSkillEffectAnimationData(global::TheWallData.Data.SkillEffectAnimationData instance, global::ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted. An instance of any subclass goes to
		// ThrowUnexpectedSubtype, because this writer has no subtype fields to emit.
		if (((object)instance).GetType() != typeof(global::TheWallData.Data.SkillEffectAnimationData))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.SkillEffectAnimationData), ((object)instance).GetType());
		}
		// A null animation script emits neither header nor value, so field 1 is absent from the
		// output.
		string animationScript = instance.animationScript;
		if (animationScript != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(animationScript, writer);
		}
		float duration = instance.duration;
		// Fixed32 float fields are written even when the value is 0, so duration and the other
		// floats are always present on the wire.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
		global::ProtoBuf.ProtoWriter.WriteSingle(duration, writer);
		float executeNextAnimationIn = instance.executeNextAnimationIn;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
		global::ProtoBuf.ProtoWriter.WriteSingle(executeNextAnimationIn, writer);
		// Each vector is written as a length-delimited sub-item. The header uses WireType.String,
		// and EndSubItem closes the block that StartSubItem opened, around WriteVector3Data.
		global::TheWallData.Data.Vector3Data initVector = instance.initVector;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
		global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
		WriteVector3Data(initVector, writer);
		global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		// The end vector repeats the same sub-item pattern under field 5.
		global::TheWallData.Data.Vector3Data endVector = instance.endVector;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
		token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
		WriteVector3Data(endVector, writer);
		global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		// customValue1 goes out under field 6 as a plain Fixed32 float.
		float customValue = instance.customValue1;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
		global::ProtoBuf.ProtoWriter.WriteSingle(customValue, writer);
		global::TheWallData.Data.AnimationType animationType = instance.animationType;
		// The field header is written before the enum value is checked. Known members map to codes
		// 0 to 18 in the order listed; for example, JUMPTO writes 8 and FOLLOW_TARGET writes 18. A
		// value outside these cases goes to ThrowEnumException on the writer.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
		switch (animationType)
		{
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, animationType);
			break;
		case global::TheWallData.Data.AnimationType.SET_ON_RANDOM_TARGET:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			break;
		case global::TheWallData.Data.AnimationType.MOVETO:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
		case global::TheWallData.Data.AnimationType.MOVETOTARGET:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
		case global::TheWallData.Data.AnimationType.MOVEBY:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
			break;
		case global::TheWallData.Data.AnimationType.MOVEFROM:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
			break;
		case global::TheWallData.Data.AnimationType.ROTATETO:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
			break;
		case global::TheWallData.Data.AnimationType.ROTATEBY:
			global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
			break;
		case global::TheWallData.Data.AnimationType.ROTATEFROM:
			global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
			break;
		case global::TheWallData.Data.AnimationType.JUMPTO:
			global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
			break;
		case global::TheWallData.Data.AnimationType.JUMPTOTARGET:
			global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
			break;
		case global::TheWallData.Data.AnimationType.JUMPFROM:
			global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
			break;
		case global::TheWallData.Data.AnimationType.BALLISTICTOTARGET:
			global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
			break;
		case global::TheWallData.Data.AnimationType.JUMPBY:
			global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
			break;
		case global::TheWallData.Data.AnimationType.SHAKE:
			global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
			break;
		case global::TheWallData.Data.AnimationType.SCALETO:
			global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
			break;
		case global::TheWallData.Data.AnimationType.SCALEBY:
			global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
			break;
		case global::TheWallData.Data.AnimationType.DESTROYELEMENT:
			global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
			break;
		case global::TheWallData.Data.AnimationType.SET_POSITION:
			global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
			break;
		case global::TheWallData.Data.AnimationType.FOLLOW_TARGET:
			global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
			break;
		}
		Holoville.HOTween.EaseType easeType = instance.easeType;
		// Each listed EaseType member maps to a code from 0 to 34 as a varint. For example,
		// EaseInOutSine writes 3, AnimationCurve writes 31 and EaseInOutStrong writes 34. Any
		// other value goes to ThrowEnumException.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
		switch (easeType)
		{
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, easeType);
			break;
		case Holoville.HOTween.EaseType.Linear:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			break;
		case Holoville.HOTween.EaseType.EaseInSine:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
		case Holoville.HOTween.EaseType.EaseOutSine:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
		case Holoville.HOTween.EaseType.EaseInOutSine:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
			break;
		case Holoville.HOTween.EaseType.EaseInQuad:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
			break;
		case Holoville.HOTween.EaseType.EaseOutQuad:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
			break;
		case Holoville.HOTween.EaseType.EaseInOutQuad:
			global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
			break;
		case Holoville.HOTween.EaseType.EaseInCubic:
			global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
			break;
		case Holoville.HOTween.EaseType.EaseOutCubic:
			global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
			break;
		case Holoville.HOTween.EaseType.EaseInOutCubic:
			global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
			break;
		case Holoville.HOTween.EaseType.EaseInQuart:
			global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
			break;
		case Holoville.HOTween.EaseType.EaseOutQuart:
			global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
			break;
		case Holoville.HOTween.EaseType.EaseInOutQuart:
			global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
			break;
		case Holoville.HOTween.EaseType.EaseInQuint:
			global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
			break;
		case Holoville.HOTween.EaseType.EaseOutQuint:
			global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
			break;
		case Holoville.HOTween.EaseType.EaseInOutQuint:
			global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
			break;
		case Holoville.HOTween.EaseType.EaseInExpo:
			global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
			break;
		case Holoville.HOTween.EaseType.EaseOutExpo:
			global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
			break;
		case Holoville.HOTween.EaseType.EaseInOutExpo:
			global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
			break;
		case Holoville.HOTween.EaseType.EaseInCirc:
			global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
			break;
		case Holoville.HOTween.EaseType.EaseOutCirc:
			global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
			break;
		case Holoville.HOTween.EaseType.EaseInOutCirc:
			global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
			break;
		case Holoville.HOTween.EaseType.EaseInElastic:
			global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
			break;
		case Holoville.HOTween.EaseType.EaseOutElastic:
			global::ProtoBuf.ProtoWriter.WriteInt32(23, writer);
			break;
		case Holoville.HOTween.EaseType.EaseInOutElastic:
			global::ProtoBuf.ProtoWriter.WriteInt32(24, writer);
			break;
		case Holoville.HOTween.EaseType.EaseInBack:
			global::ProtoBuf.ProtoWriter.WriteInt32(25, writer);
			break;
		case Holoville.HOTween.EaseType.EaseOutBack:
			global::ProtoBuf.ProtoWriter.WriteInt32(26, writer);
			break;
		case Holoville.HOTween.EaseType.EaseInOutBack:
			global::ProtoBuf.ProtoWriter.WriteInt32(27, writer);
			break;
		case Holoville.HOTween.EaseType.EaseInBounce:
			global::ProtoBuf.ProtoWriter.WriteInt32(28, writer);
			break;
		case Holoville.HOTween.EaseType.EaseOutBounce:
			global::ProtoBuf.ProtoWriter.WriteInt32(29, writer);
			break;
		case Holoville.HOTween.EaseType.EaseInOutBounce:
			global::ProtoBuf.ProtoWriter.WriteInt32(30, writer);
			break;
		case Holoville.HOTween.EaseType.AnimationCurve:
			global::ProtoBuf.ProtoWriter.WriteInt32(31, writer);
			break;
		case Holoville.HOTween.EaseType.EaseInStrong:
			global::ProtoBuf.ProtoWriter.WriteInt32(32, writer);
			break;
		case Holoville.HOTween.EaseType.EaseOutStrong:
			global::ProtoBuf.ProtoWriter.WriteInt32(33, writer);
			break;
		case Holoville.HOTween.EaseType.EaseInOutStrong:
			global::ProtoBuf.ProtoWriter.WriteInt32(34, writer);
			break;
		}
		// playSound follows the same rule as animationScript: field 9 is left out when the string
		// is null.
		string playSound = instance.playSound;
		if (playSound != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(playSound, writer);
		}
		// The sound volume is written last, as field 10, with no range check on its value.
		float soundVolume = instance.soundVolume;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, writer);
		global::ProtoBuf.ProtoWriter.WriteSingle(soundVolume, writer);
	}
}
