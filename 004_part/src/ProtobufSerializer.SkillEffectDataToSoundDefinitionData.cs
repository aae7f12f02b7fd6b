/*
 * Converts SkillEffectData and SoundDefinitionData objects to and from the protobuf wire format
 * using protobuf-net's low-level ProtoWriter and ProtoReader calls. Each writer emits fields in
 * ascending field-number order and hands nested objects to sibling Write methods inside
 * StartSubItem/EndSubItem pairs. Each reader loops over field headers in whatever order they
 * arrive and dispatches on the field number. A reader merges into the instance it is given, or
 * creates one lazily, and never returns null. The field numbers and enum wire values in a Write
 * method must match those in its Read method, or data already stored will no longer read back
 * correctly.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {

	/// <summary>
	/// Serializes every SkillEffectData field as fields 1 to 18. Scalars are always written, even
	/// when zero. Strings, references and the list are written only when non-null.
	/// </summary>
	private static void WriteSkillEffectData(global::TheWallData.Data.SkillEffectData obj, global::ProtoBuf.ProtoWriter writer) {
		// Only the exact SkillEffectData type is accepted. A derived instance is rejected instead
		// of being written as its base type, because its extra fields would otherwise be silently
		// lost.
		if (((object)obj).GetType() != typeof(global::TheWallData.Data.SkillEffectData))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.SkillEffectData), ((object)obj).GetType());
		global::TheWallData.Data.ActionType value1 = obj.actionType;
		// The header is written before the switch, so the value written inside the switch becomes
		// the body of field 1.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		// Each ActionType member is mapped to a fixed wire integer rather than cast, so the wire
		// values do not depend on the enum's numeric values. For example, HEAL is written as 1 and
		// APPLY_MODIFICATOR as 23. ReadSkillEffectData's case 1 must keep the same table.
		switch (value1) {
			case global::TheWallData.Data.ActionType.ATTACK:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			break;
			case global::TheWallData.Data.ActionType.HEAL:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
			case global::TheWallData.Data.ActionType.PUSH:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
			case global::TheWallData.Data.ActionType.MODIFY_SPEED:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
			break;
			case global::TheWallData.Data.ActionType.MODIFY_ACTION:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
			break;
			case global::TheWallData.Data.ActionType.MODIFY_BLOCK:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
			break;
			case global::TheWallData.Data.ActionType.MODIFY_CRITICAL:
			global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
			break;
			case global::TheWallData.Data.ActionType.VAMPIRE:
			global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
			break;
			case global::TheWallData.Data.ActionType.SEND_PROJECTILE:
			global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
			break;
			case global::TheWallData.Data.ActionType.SPAWN_OBJECT:
			global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
			break;
			case global::TheWallData.Data.ActionType.CURE_ALL_EFFECT:
			global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
			break;
			case global::TheWallData.Data.ActionType.ADD_MODIFICATOR:
			global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
			break;
			case global::TheWallData.Data.ActionType.MODIFY_SLEEP:
			global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
			break;
			case global::TheWallData.Data.ActionType.MODIFY_DEATH_SENTENCE:
			global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
			break;
			case global::TheWallData.Data.ActionType.MODIFY_CONFUSION:
			global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
			break;
			case global::TheWallData.Data.ActionType.MODIFY_RESURECTION:
			global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
			break;
			case global::TheWallData.Data.ActionType.MODIFY_FURY:
			global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
			break;
			case global::TheWallData.Data.ActionType.MODIFY_POISON:
			global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
			break;
			case global::TheWallData.Data.ActionType.MODIFY_SILENCE:
			global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
			break;
			case global::TheWallData.Data.ActionType.MODIFY_REFLECT:
			global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
			break;
			case global::TheWallData.Data.ActionType.MODIFY_RESIST:
			global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
			break;
			case global::TheWallData.Data.ActionType.MODIFY_SEAGULL:
			global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
			break;
			case global::TheWallData.Data.ActionType.MODIFy_GOLD_BOOSTER:
			global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
			break;
			case global::TheWallData.Data.ActionType.APPLY_MODIFICATOR:
			global::ProtoBuf.ProtoWriter.WriteInt32(23, writer);
			break;
			// A value that is not one of the 24 listed members, such as an arbitrary integer cast
			// to ActionType, is not written as a number but passed to ThrowEnumException.
			default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)value1);
			break;
		}
		global::TheWallData.Data.FloatInterval actionInterval = obj.actionInterval;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
		// Unlike the later sub-items, this one passes null instead of the value, and it writes
		// actionInterval with no null check. The one token variable is reused for every later
		// sub-item, which works because each pair is ended before the next one starts.
		global::ProtoBuf.SubItemToken token_actionInterval = global::ProtoBuf.ProtoWriter.StartSubItem((object)null, writer);
		global::ProtobufSerializer.WriteFloatInterval(actionInterval, writer);
		global::ProtoBuf.ProtoWriter.EndSubItem(token_actionInterval, writer);
		global::TheWallData.Data.DecayData decayTable = obj.decayTable;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
		// decayTable follows the same pattern as actionInterval: it is written unconditionally as
		// field 3, and null is passed to StartSubItem.
		token_actionInterval = global::ProtoBuf.ProtoWriter.StartSubItem((object)null, writer);
		global::ProtobufSerializer.WriteDecayData(decayTable, writer);
		global::ProtoBuf.ProtoWriter.EndSubItem(token_actionInterval, writer);
		float explosionRadius = obj.explosionRadius;
		// Floats use the Fixed32 wire type, so each one always takes four bytes after its header,
		// whatever its value.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
		global::ProtoBuf.ProtoWriter.WriteSingle(explosionRadius, writer);
		float explosionPower = obj.explosionPower;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
		global::ProtoBuf.ProtoWriter.WriteSingle(explosionPower, writer);
		global::TheWallData.Data.ExplosionTarget explosionTarget = obj.explosionTarget;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
		// ExplosionTarget uses its own fixed table: SELF_SIDE is 0, OPPONENT_SIDE is 1 and
		// ALL_SIDE is 2. Any other value reaches ThrowEnumException.
		switch (explosionTarget) {
			case global::TheWallData.Data.ExplosionTarget.SELF_SIDE:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			break;
			case global::TheWallData.Data.ExplosionTarget.OPPONENT_SIDE:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
			case global::TheWallData.Data.ExplosionTarget.ALL_SIDE:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
			default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)explosionTarget);
			break;
		}
		float effectLength = obj.effectLength;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
		global::ProtoBuf.ProtoWriter.WriteSingle(effectLength, writer);
		string actionScript = obj.actionScript;
		// A null actionScript writes no field at all, so a reader leaves its own actionScript
		// unchanged. An empty string is still written.
		if (actionScript != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(actionScript, writer);
		}
		global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData> playSound = obj.playSound;
		// playSound is written only when present. Passing the instance to StartSubItem, rather
		// than null, gives protobuf-net the object for this sub-item.
		if ((object)playSound != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
			token_actionInterval = global::ProtoBuf.ProtoWriter.StartSubItem((object)playSound, writer);
			global::ProtobufSerializer.WriteGameDataReference(playSound, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token_actionInterval, writer);
		}
		float soundVolume = obj.soundVolume;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, writer);
		global::ProtoBuf.ProtoWriter.WriteSingle(soundVolume, writer);
		float duration = obj.duration;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, writer);
		global::ProtoBuf.ProtoWriter.WriteSingle(duration, writer);
		float delay = obj.delay;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Fixed32, writer);
		global::ProtoBuf.ProtoWriter.WriteSingle(delay, writer);
		float pauseBetweenEffect = obj.pauseBetweenEffect;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Fixed32, writer);
		global::ProtoBuf.ProtoWriter.WriteSingle(pauseBetweenEffect, writer);
		bool displayVisualOnAllTargets = obj.displayVisualOnAllTargets;
		// The bool is written as a varint, 0 or 1, under field 14.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteBoolean(displayVisualOnAllTargets, writer);
		global::System.Collections.Generic.List<global::TheWallData.Data.SkillEffectAnimationElementData> elementsToSpawn = obj.elementsToSpawn;
		// A null list and an empty list both produce no field-15 entries, so a reader cannot tell
		// them apart.
		if (elementsToSpawn != null) {
			foreach (global::TheWallData.Data.SkillEffectAnimationElementData current in elementsToSpawn) {
				// This is the unpacked repeated-field layout: every element gets its own field-15
				// header and length-prefixed body. With three elements, field 15 appears three
				// times in a row.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
				token_actionInterval = global::ProtoBuf.ProtoWriter.StartSubItem((object)current, writer);
				global::ProtobufSerializer.WriteSkillEffectAnimationElementData(current, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token_actionInterval, writer);
			}
		}
		global::TheWallData.Data.BattleTargetDefinition targetDefinition = obj.targetDefinition;
		if ((object)targetDefinition != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
			token_actionInterval = global::ProtoBuf.ProtoWriter.StartSubItem((object)targetDefinition, writer);
			global::ProtobufSerializer.WriteBattleTargetDefinition(targetDefinition, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token_actionInterval, writer);
		}
		int repeat = obj.repeat;
		// repeat is written as a plain int32 varint. Under the protobuf standard, a negative value
		// takes ten bytes.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(repeat, writer);
		global::TheWallData.Data.BattleModificatorData modificator = obj.modificator;
		// modificator is field 18, the highest number, and is omitted when null. Any field added
		// later needs a new unused number in both Write and Read.
		if ((object)modificator != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, writer);
			token_actionInterval = global::ProtoBuf.ProtoWriter.StartSubItem((object)modificator, writer);
			global::ProtobufSerializer.WriteBattleModificatorData(modificator, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token_actionInterval, writer);
		}
	}

	/// <summary>
	/// Fills the given SkillEffectData, or a new one when it is null, from the fields of the
	/// current message. Fields that are absent keep the values the object already had.
	/// </summary>
	private static global::TheWallData.Data.SkillEffectData ReadSkillEffectData(global::TheWallData.Data.SkillEffectData skillEffectData, global::ProtoBuf.ProtoReader reader) {
		global::TheWallData.Data.ActionType actionType1;
		global::TheWallData.Data.ExplosionTarget explosionTarget1;
		int num;
		// ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends the
		// loop. Fields may arrive in any order, and a later duplicate overwrites an earlier
		// scalar.
		while ((num = reader.ReadFieldHeader()) > 0) {
			// The instance is created only once a field actually arrives. NoteObject registers it
			// with the reader before any nested object is read.
			if (skillEffectData == null) {
				global::TheWallData.Data.SkillEffectData skillEffectData1 = new global::TheWallData.Data.SkillEffectData();
				global::ProtoBuf.ProtoReader.NoteObject((object)skillEffectData1, reader);
				skillEffectData = skillEffectData1;
			}
			switch (num) {
				case 1: {
					int num1 = reader.ReadInt32();
					// This is the inverse of the writer's table: wire 0 gives ATTACK and wire 23
					// gives APPLY_MODIFICATOR.
					switch (num1) {
						case 0:
						actionType1 = global::TheWallData.Data.ActionType.ATTACK;
						break;
						case 1:
						actionType1 = global::TheWallData.Data.ActionType.HEAL;
						break;
						case 2:
						actionType1 = global::TheWallData.Data.ActionType.PUSH;
						break;
						case 3:
						actionType1 = global::TheWallData.Data.ActionType.MODIFY_SPEED;
						break;
						case 4:
						actionType1 = global::TheWallData.Data.ActionType.MODIFY_ACTION;
						break;
						case 5:
						actionType1 = global::TheWallData.Data.ActionType.MODIFY_BLOCK;
						break;
						case 6:
						actionType1 = global::TheWallData.Data.ActionType.MODIFY_CRITICAL;
						break;
						case 7:
						actionType1 = global::TheWallData.Data.ActionType.VAMPIRE;
						break;
						case 8:
						actionType1 = global::TheWallData.Data.ActionType.SEND_PROJECTILE;
						break;
						case 9:
						actionType1 = global::TheWallData.Data.ActionType.SPAWN_OBJECT;
						break;
						case 10:
						actionType1 = global::TheWallData.Data.ActionType.CURE_ALL_EFFECT;
						break;
						case 11:
						actionType1 = global::TheWallData.Data.ActionType.ADD_MODIFICATOR;
						break;
						case 12:
						actionType1 = global::TheWallData.Data.ActionType.MODIFY_SLEEP;
						break;
						case 13:
						actionType1 = global::TheWallData.Data.ActionType.MODIFY_DEATH_SENTENCE;
						break;
						case 14:
						actionType1 = global::TheWallData.Data.ActionType.MODIFY_CONFUSION;
						break;
						case 15:
						actionType1 = global::TheWallData.Data.ActionType.MODIFY_RESURECTION;
						break;
						case 16:
						actionType1 = global::TheWallData.Data.ActionType.MODIFY_FURY;
						break;
						case 17:
						actionType1 = global::TheWallData.Data.ActionType.MODIFY_POISON;
						break;
						case 18:
						actionType1 = global::TheWallData.Data.ActionType.MODIFY_SILENCE;
						break;
						case 19:
						actionType1 = global::TheWallData.Data.ActionType.MODIFY_REFLECT;
						break;
						case 20:
						actionType1 = global::TheWallData.Data.ActionType.MODIFY_RESIST;
						break;
						case 21:
						actionType1 = global::TheWallData.Data.ActionType.MODIFY_SEAGULL;
						break;
						case 22:
						actionType1 = global::TheWallData.Data.ActionType.MODIFy_GOLD_BOOSTER;
						break;
						case 23:
						actionType1 = global::TheWallData.Data.ActionType.APPLY_MODIFICATOR;
						break;
						// A wire value outside 0 to 23, such as 24, is passed to
						// ThrowEnumException. The ATTACK assignment that follows only gives the
						// local a value on this path.
						default:
						reader.ThrowEnumException(typeof(global::TheWallData.Data.ActionType), num1);
						actionType1 = global::TheWallData.Data.ActionType.ATTACK;
						break;
					}
					skillEffectData.actionType = actionType1;
					break;
				}
				case 2: {
					// The current actionInterval is passed to ReadFloatInterval so that the
					// incoming fields can merge into it. StartSubItem limits that read to this
					// field's length-prefixed body.
					global::TheWallData.Data.FloatInterval actionInterval = skillEffectData.actionInterval;
					global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::TheWallData.Data.FloatInterval data = global::ProtobufSerializer.ReadFloatInterval(actionInterval, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
					// Unlike fields 9, 16 and 18, the result here is assigned without a null
					// check.
					skillEffectData.actionInterval = data;
					break;
				}
				case 3: {
					global::TheWallData.Data.DecayData decayData = skillEffectData.decayTable;
					global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::TheWallData.Data.DecayData data = global::ProtobufSerializer.ReadDecayData(decayData, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
					skillEffectData.decayTable = data;
					break;
				}
				case 4:
					// ReadSingle consumes the four Fixed32 bytes that WriteSingle produced for
					// field 4.
					skillEffectData.explosionRadius = reader.ReadSingle();
					break;
				case 5:
					skillEffectData.explosionPower = reader.ReadSingle();
					break;
				case 6: {
					int num1 = reader.ReadInt32();
					switch (num1) {
						case 0:
						explosionTarget1 = global::TheWallData.Data.ExplosionTarget.SELF_SIDE;
						break;
						case 1:
						explosionTarget1 = global::TheWallData.Data.ExplosionTarget.OPPONENT_SIDE;
						break;
						case 2:
						explosionTarget1 = global::TheWallData.Data.ExplosionTarget.ALL_SIDE;
						break;
						default:
						reader.ThrowEnumException(typeof(global::TheWallData.Data.ExplosionTarget), num1);
						explosionTarget1 = global::TheWallData.Data.ExplosionTarget.SELF_SIDE;
						break;
					}
					skillEffectData.explosionTarget = explosionTarget1;
					break;
				}
				case 7:
					skillEffectData.effectLength = reader.ReadSingle();
					break;
				case 8: {
					string actionScript = reader.ReadString();
					// A null result leaves the existing actionScript in place rather than clearing
					// it.
					if (actionScript != null)
						skillEffectData.actionScript = actionScript;
					break;
				}
				case 9: {
					global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData> playSound = skillEffectData.playSound;
					global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					// The existing reference is passed in for merging, and the returned object is
					// cast back to the sound-typed GameDataReference.
					global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData> data = (global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData>)(object)global::ProtobufSerializer.ReadGameDataReference(playSound, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
					// A null result keeps the previous playSound instead of overwriting it.
					if ((object)data != null)
						skillEffectData.playSound = data;
					break;
				}
				case 10:
					skillEffectData.soundVolume = reader.ReadSingle();
					break;
				case 11:
					skillEffectData.duration = reader.ReadSingle();
					break;
				case 12:
					skillEffectData.delay = reader.ReadSingle();
					break;
				case 13:
					skillEffectData.pauseBetweenEffect = reader.ReadSingle();
					break;
				case 14:
					skillEffectData.displayVisualOnAllTargets = reader.ReadBoolean();
					break;
				case 15: {
					// Incoming elements are appended to an existing list rather than replacing it.
					// A new list is made only when none exists.
					global::System.Collections.Generic.List<global::TheWallData.Data.SkillEffectAnimationElementData> elementsToSpawn = skillEffectData.elementsToSpawn;
					global::System.Collections.Generic.List<global::TheWallData.Data.SkillEffectAnimationElementData> list = elementsToSpawn;
					if (list == null)
						list = new global::System.Collections.Generic.List<global::TheWallData.Data.SkillEffectAnimationElementData>();
					// The current field number, 15, is saved so TryReadFieldHeader can keep
					// consuming consecutive field-15 entries in one pass. A non-15 header stops
					// the loop and is handled by the outer switch.
					int fieldNumber = reader.FieldNumber;
					do {
						global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// Each element is read with null, so every entry becomes a fresh
						// SkillEffectAnimationElementData rather than merging into an existing
						// element.
						global::TheWallData.Data.SkillEffectAnimationElementData element = global::ProtobufSerializer.ReadSkillEffectAnimationElementData(null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
						list.Add(element);
					} while (reader.TryReadFieldHeader(fieldNumber));
					// The field is assigned only when a new list was created. An existing list has
					// already been appended to in place.
					if ((object)elementsToSpawn != (object)list)
						skillEffectData.elementsToSpawn = list;
					break;
				}
				case 16: {
					global::TheWallData.Data.BattleTargetDefinition battleTargetDefinition = skillEffectData.targetDefinition;
					global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::TheWallData.Data.BattleTargetDefinition data = global::ProtobufSerializer.ReadBattleTargetDefinition(battleTargetDefinition, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
					if ((object)data != null)
						skillEffectData.targetDefinition = data;
					break;
				}
				case 17:
					// repeat is read back as the same int32 varint that the writer produced for
					// field 17.
					skillEffectData.repeat = reader.ReadInt32();
					break;
				case 18: {
					global::TheWallData.Data.BattleModificatorData battleModificatorData = skillEffectData.modificator;
					global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::TheWallData.Data.BattleModificatorData data = global::ProtobufSerializer.ReadBattleModificatorData(battleModificatorData, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
					if ((object)data != null)
						skillEffectData.modificator = data;
					break;
				}
				// Unknown field numbers are skipped, so data containing fields this code does not
				// know still reads without error.
				default:
					reader.SkipField();
					break;
			}
		}
		// An empty message never enters the loop. A new instance is still created and noted here,
		// so callers never receive null.
		if (skillEffectData == null) {
			global::TheWallData.Data.SkillEffectData skillEffectData1 = new global::TheWallData.Data.SkillEffectData();
			global::ProtoBuf.ProtoReader.NoteObject((object)skillEffectData1, reader);
			skillEffectData = skillEffectData1;
		}
		return skillEffectData;
	}

	/// <summary>
	/// Writes SoundDefinitionData as five optional fields: two strings (1 and 2) followed by three
	/// sound references (3 to 5). Each field is omitted when null, and derived types are rejected
	/// as in WriteSkillEffectData.
	/// </summary>
	private static void WriteSoundDefinitionData(global::TheWallData.Data.SoundDefinitionData obj, global::ProtoBuf.ProtoWriter writer) {
		if (((object)obj).GetType() != typeof(global::TheWallData.Data.SoundDefinitionData))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TheWallData.Data.SoundDefinitionData), ((object)obj).GetType());
		// hurtSound and deadSound are plain strings, while hurt, attack and roar are sound
		// references. Each pair is a separate field, so both forms can be present at the same
		// time.
		string hurtSound = obj.hurtSound;
		if (hurtSound != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(hurtSound, writer);
		}
		string deadSound = obj.deadSound;
		if (deadSound != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(deadSound, writer);
		}
		// Each reference uses its own token and passes the instance to StartSubItem, the same way
		// playSound does in WriteSkillEffectData.
		global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData> hurt = obj.hurt;
		if ((object)hurt != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token_hurt = global::ProtoBuf.ProtoWriter.StartSubItem((object)hurt, writer);
			global::ProtobufSerializer.WriteGameDataReference(hurt, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token_hurt, writer);
		}
		global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData> attack = obj.attack;
		if ((object)attack != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token_attack = global::ProtoBuf.ProtoWriter.StartSubItem((object)attack, writer);
			global::ProtobufSerializer.WriteGameDataReference(attack, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token_attack, writer);
		}
		global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData> roar = obj.roar;
		if ((object)roar != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token_roar = global::ProtoBuf.ProtoWriter.StartSubItem((object)roar, writer);
			global::ProtobufSerializer.WriteGameDataReference(roar, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token_roar, writer);
		}
	}

	/// <summary>
	/// Mirrors ReadSkillEffectData: lazy creation with NoteObject on the first field,
	/// merge-into-existing for references, and a fresh empty instance when no fields arrive.
	/// </summary>
	private static global::TheWallData.Data.SoundDefinitionData ReadSoundDefinitionData(global::TheWallData.Data.SoundDefinitionData soundDefinitionData, global::ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (soundDefinitionData == null) {
				global::TheWallData.Data.SoundDefinitionData soundDefinitionData1 = new global::TheWallData.Data.SoundDefinitionData();
				global::ProtoBuf.ProtoReader.NoteObject((object)soundDefinitionData1, reader);
				soundDefinitionData = soundDefinitionData1;
			}
			switch (num) {
				case 1: {
					// A null string does not clear a hurtSound that the caller's object already
					// holds.
					string hurtSound = reader.ReadString();
					if (hurtSound != null)
						soundDefinitionData.hurtSound = hurtSound;
					break;
				}
				case 2: {
					string deadSound = reader.ReadString();
					if (deadSound != null)
						soundDefinitionData.deadSound = deadSound;
					break;
				}
				case 3: {
					// The existing hurt reference is passed to ReadGameDataReference for merging.
					// A non-null result replaces it.
					global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData> hurt = soundDefinitionData.hurt;
					global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData> data = (global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData>)(object)global::ProtobufSerializer.ReadGameDataReference(hurt, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
					if ((object)data != null)
						soundDefinitionData.hurt = data;
					break;
				}
				case 4: {
					global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData> attack = soundDefinitionData.attack;
					global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData> data = (global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData>)(object)global::ProtobufSerializer.ReadGameDataReference(attack, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
					if ((object)data != null)
						soundDefinitionData.attack = data;
					break;
				}
				case 5: {
					global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData> roar = soundDefinitionData.roar;
					global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData> data = (global::SolvaRexData.GameDataReference<global::Framework.Data.SoundData>)(object)global::ProtobufSerializer.ReadGameDataReference(roar, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
					if ((object)data != null)
						soundDefinitionData.roar = data;
					break;
				}
				default:
					// Field numbers other than 1 to 5 are skipped so that additional data does not
					// break the read.
					reader.SkipField();
					break;
			}
		}
		// This runs when the message had no fields and no instance was supplied, so an empty
		// message still yields a default SoundDefinitionData.
		if (soundDefinitionData == null) {
			global::TheWallData.Data.SoundDefinitionData soundDefinitionData1 = new global::TheWallData.Data.SoundDefinitionData();
			global::ProtoBuf.ProtoReader.NoteObject((object)soundDefinitionData1, reader);
			soundDefinitionData = soundDefinitionData1;
		}
		return soundDefinitionData;
	}

}
