using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using GameScripts;
using TheWallData;
using TheWallData.Data;
using SolvaRexData;

public sealed partial class ProtobufSerializer : TypeModel {
  /// <summary>
  /// Emits fields 1 to 16 of a BeastData. Null references and null lists are omitted entirely, and
  /// an empty list also writes nothing, so after a round trip an empty list comes back as whatever
  /// the target already held. The two FloatInterval members, fields 14 and 15, are the exception:
  /// they have no null check and are written on every call.
  /// </summary>
  private static void WriteBeastData(BeastData value, ProtoWriter writer) {
    // The comparison is on the exact runtime type, so any subclass instance is rejected with
    // ThrowUnexpectedSubtype instead of being written with only its BeastData members.
    if ((object) value.GetType() != (object) typeof (BeastData))
      TypeModel.ThrowUnexpectedSubtype(typeof (BeastData), value.GetType());
    BeastDefinitionData definition = value.definition;
    if (definition != null) {
      // WireType.String marks a length-delimited payload. StartSubItem returns a token that must
      // be handed back to EndSubItem after the nested writer finishes, so the length prefix can be
      // completed; the calls must nest in matching order.
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) definition, writer);
      // The definition goes through the writer for its base type BasicDefinitionData.
      // ReadBeastData case 1 reads it back through the matching base reader and casts the result
      // to BeastDefinitionData.
      ProtobufSerializer.WriteBasicDefinitionData((BasicDefinitionData) definition, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    ObtainConditionData obtainCondition = value.obtainCondition;
    if (obtainCondition != null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) obtainCondition, writer);
      ProtobufSerializer.WriteObtainConditionData(obtainCondition, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    BattleDefinitionData battleDefinition = value.battleDefinition;
    if (battleDefinition != null) {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) battleDefinition, writer);
      ProtobufSerializer.WriteBattleDefinitionData(battleDefinition, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    SoundDefinitionData soundDefinition = value.soundDefinition;
    if (soundDefinition != null) {
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) soundDefinition, writer);
      ProtobufSerializer.WriteSoundDefinitionData(soundDefinition, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    List<GameDataReference<SkillData>> skills = value.skills;
    if (skills != null) {
      // Each element gets its own field-5 header and sub-item, so a list of three references
      // writes three consecutive field-5 entries in list order.
      using (List<GameDataReference<SkillData>>.Enumerator enumerator = skills.GetEnumerator()) {
        while (enumerator.MoveNext()) {
          GameDataReference<SkillData> item = enumerator.Current;
          ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) item, writer);
          ProtobufSerializer.WriteGameDataReference(item, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    // deathSkills uses the same per-element layout as skills, under field 6, which keeps the two
    // lists distinguishable on the wire.
    List<GameDataReference<SkillData>> deathSkills = value.deathSkills;
    if (deathSkills != null) {
      using (List<GameDataReference<SkillData>>.Enumerator enumerator = deathSkills.GetEnumerator()) {
        while (enumerator.MoveNext()) {
          GameDataReference<SkillData> item = enumerator.Current;
          ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) item, writer);
          ProtobufSerializer.WriteGameDataReference(item, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    // A single optional reference, written once under field 7, unlike the repeated skill lists
    // around it.
    GameDataReference<SkillData> defensiveSkill = value.defensiveSkill;
    if (defensiveSkill != null) {
      ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) defensiveSkill, writer);
      ProtobufSerializer.WriteGameDataReference(defensiveSkill, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    List<GameDataReference<SkillData>> battleSkills = value.battleSkills;
    if (battleSkills != null) {
      using (List<GameDataReference<SkillData>>.Enumerator enumerator = battleSkills.GetEnumerator()) {
        while (enumerator.MoveNext()) {
          GameDataReference<SkillData> item = enumerator.Current;
          ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) item, writer);
          ProtobufSerializer.WriteGameDataReference(item, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    // Army unit references use the same generic reference writer as the skill references, only
    // under field 9.
    List<GameDataReference<ArmyUnitData>> extraArmyUnits = value.extraArmyUnits;
    if (extraArmyUnits != null) {
      using (List<GameDataReference<ArmyUnitData>>.Enumerator enumerator = extraArmyUnits.GetEnumerator()) {
        while (enumerator.MoveNext()) {
          GameDataReference<ArmyUnitData> item = enumerator.Current;
          ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) item, writer);
          ProtobufSerializer.WriteGameDataReference(item, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    GameDataReference<ArmorData> defaultArmor = value.defaultArmor;
    if (defaultArmor != null) {
      ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) defaultArmor, writer);
      ProtobufSerializer.WriteGameDataReference(defaultArmor, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    List<GameDataReference<ArmorData>> compatibleArmor = value.compatibleArmor;
    if (compatibleArmor != null) {
      using (List<GameDataReference<ArmorData>>.Enumerator enumerator = compatibleArmor.GetEnumerator()) {
        while (enumerator.MoveNext()) {
          GameDataReference<ArmorData> item = enumerator.Current;
          ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) item, writer);
          ProtobufSerializer.WriteGameDataReference(item, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    // usageCost is one nested CostData message under field 12. BuildingAttribute writes its own
    // CostData the same way, under field 7.
    CostData usageCost = value.usageCost;
    if (usageCost != null) {
      ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) usageCost, writer);
      ProtobufSerializer.WriteCostData(usageCost, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    // Evolution entries are full EvolutionData messages, one per element, each written under field
    // 13.
    List<EvolutionData> evos = value.evos;
    if (evos != null) {
      using (List<EvolutionData>.Enumerator enumerator = evos.GetEnumerator()) {
        while (enumerator.MoveNext()) {
          EvolutionData item = enumerator.Current;
          ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) item, writer);
          ProtobufSerializer.WriteEvolutionData(item, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    // StartSubItem receives null rather than the interval, and there is no null test, so this
    // sub-message appears in every encoded BeastData.
    FloatInterval rentabilityInterval = value.rentabilityInterval;
    ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
    SubItemToken token1 = ProtoWriter.StartSubItem((object) null, writer);
    ProtobufSerializer.WriteFloatInterval(rentabilityInterval, writer);
    ProtoWriter.EndSubItem(token1, writer);
    // Same unconditional handling as field 14: build time is always present in the output.
    FloatInterval buildTimeInterval = value.buildTimeInterval;
    ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
    SubItemToken token2 = ProtoWriter.StartSubItem((object) null, writer);
    ProtobufSerializer.WriteFloatInterval(buildTimeInterval, writer);
    ProtoWriter.EndSubItem(token2, writer);
    // passiveSkills is the highest field number. Returning early on null therefore skips nothing
    // else.
    List<PassiveSkillData> passiveSkills = value.passiveSkills;
    if (passiveSkills == null)
      return;
    using (List<PassiveSkillData>.Enumerator enumerator = passiveSkills.GetEnumerator()) {
      while (enumerator.MoveNext()) {
        PassiveSkillData item = enumerator.Current;
        ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
        // Passive skill items are passed to StartSubItem without an explicit object cast, which
        // converts to object implicitly and matches the other sub-items.
        SubItemToken token3 = ProtoWriter.StartSubItem(item, writer);
        ProtobufSerializer.WritePassiveSkillData(item, writer);
        ProtoWriter.EndSubItem(token3, writer);
      }
    }
  }

  /// <summary>
  /// Reads headers until ReadFieldHeader returns 0, which marks the end of the current message or
  /// sub-item. When value is given, fields are merged into it; otherwise an instance is created on
  /// the first field or at the end. The result is never null.
  /// </summary>
  private static BeastData ReadBeastData(BeastData value, ProtoReader reader) {
    for (int fieldNumber = reader.ReadFieldHeader(); fieldNumber > 0; fieldNumber = reader.ReadFieldHeader()) {
      switch (fieldNumber) {
        case 1:
          // Every case creates the instance lazily before touching a member, so the first field
          // seen, whatever its number, triggers creation. NoteObject registers the new instance
          // with the reader before any nested read runs.
          if (value == null)
            ProtoReader.NoteObject((object) (value = new BeastData()), reader);
          SubItemToken token1 = ProtoReader.StartSubItem(reader);
          // The existing definition is passed in, so a second field-1 entry merges into the first
          // instead of replacing it. The cast back assumes the base reader hands back a
          // BeastDefinitionData.
          BeastDefinitionData beastDefinitionData = (BeastDefinitionData) ProtobufSerializer.ReadBasicDefinitionData((BasicDefinitionData) value.definition, reader);
          ProtoReader.EndSubItem(token1, reader);
          BeastDefinitionData definitionData = beastDefinitionData;
          // The member is assigned only when the nested read returns non-null; otherwise the
          // previous value stays in place.
          if (definitionData != null) {
            value.definition = definitionData;
            continue;
          }
          continue;
        case 2:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new BeastData()), reader);
          SubItemToken token2 = ProtoReader.StartSubItem(reader);
          ObtainConditionData obtainConditionData = ProtobufSerializer.ReadObtainConditionData(value.obtainCondition, reader);
          ProtoReader.EndSubItem(token2, reader);
          ObtainConditionData conditionData = obtainConditionData;
          if (conditionData != null) {
            value.obtainCondition = conditionData;
            continue;
          }
          continue;
        case 3:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new BeastData()), reader);
          SubItemToken token3 = ProtoReader.StartSubItem(reader);
          BattleDefinitionData battleDefinitionData = ProtobufSerializer.ReadBattleDefinitionData(value.battleDefinition, reader);
          ProtoReader.EndSubItem(token3, reader);
          BattleDefinitionData battleDefinition = battleDefinitionData;
          if (battleDefinition != null) {
            value.battleDefinition = battleDefinition;
            continue;
          }
          continue;
        case 4:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new BeastData()), reader);
          SubItemToken token4 = ProtoReader.StartSubItem(reader);
          SoundDefinitionData soundDefinitionData = ProtobufSerializer.ReadSoundDefinitionData(value.soundDefinition, reader);
          ProtoReader.EndSubItem(token4, reader);
          SoundDefinitionData soundDefinition = soundDefinitionData;
          if (soundDefinition != null) {
            value.soundDefinition = soundDefinition;
            continue;
          }
          continue;
        case 5:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new BeastData()), reader);
          // The existing list is reused and appended to. A new list is created only when the
          // member is null, so reading into a populated BeastData adds to its skills rather than
          // replacing them.
          List<GameDataReference<SkillData>> skills = value.skills;
          List<GameDataReference<SkillData>> originalSkills = skills;
          if (skills == null)
            skills = new List<GameDataReference<SkillData>>();
          // The field number is captured because the first header has already been consumed by the
          // loop above; the do-while reads that first element before checking for more.
          int skillsField = reader.FieldNumber;
          do {
            List<GameDataReference<SkillData>> target = skills;
            SubItemToken itemToken = ProtoReader.StartSubItem(reader);
            // Each element is read into a fresh object (null is passed), so elements never merge
            // into one another.
            GameDataReference<SkillData> skillData = (GameDataReference<SkillData>) ProtobufSerializer.ReadGameDataReference((GameDataReference<SkillData>) null, reader);
            ProtoReader.EndSubItem(itemToken, reader);
            target.Add(skillData);
          }
          while (reader.TryReadFieldHeader(skillsField));
          // When the existing list was reused it has already been changed in place, so the ternary
          // yields null and no assignment happens. Only a newly created list needs storing.
          List<GameDataReference<SkillData>> newSkills = !object.ReferenceEquals((object) originalSkills, (object) skills) ? skills : (List<GameDataReference<SkillData>>) null;
          if (newSkills != null) {
            value.skills = newSkills;
            continue;
          }
          continue;
        case 6:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new BeastData()), reader);
          // Follows the skills pattern for field 6. Consecutive death-skill entries accumulate
          // into deathSkills, and an existing list is extended, not replaced.
          List<GameDataReference<SkillData>> deathSkills = value.deathSkills;
          List<GameDataReference<SkillData>> originalDeathSkills = deathSkills;
          if (deathSkills == null)
            deathSkills = new List<GameDataReference<SkillData>>();
          int deathSkillsField = reader.FieldNumber;
          do {
            List<GameDataReference<SkillData>> target = deathSkills;
            SubItemToken itemToken = ProtoReader.StartSubItem(reader);
            GameDataReference<SkillData> skillData = (GameDataReference<SkillData>) ProtobufSerializer.ReadGameDataReference((GameDataReference<SkillData>) null, reader);
            ProtoReader.EndSubItem(itemToken, reader);
            target.Add(skillData);
          }
          while (reader.TryReadFieldHeader(deathSkillsField));
          List<GameDataReference<SkillData>> newDeathSkills = !object.ReferenceEquals((object) originalDeathSkills, (object) deathSkills) ? deathSkills : (List<GameDataReference<SkillData>>) null;
          if (newDeathSkills != null) {
            value.deathSkills = newDeathSkills;
            continue;
          }
          continue;
        case 7:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new BeastData()), reader);
          SubItemToken token6 = ProtoReader.StartSubItem(reader);
          // Unlike the list cases, the current defensiveSkill is passed in, so a repeated field 7
          // merges into the same reference object.
          GameDataReference<SkillData> readDefensiveSkill = (GameDataReference<SkillData>) ProtobufSerializer.ReadGameDataReference(value.defensiveSkill, reader);
          ProtoReader.EndSubItem(token6, reader);
          GameDataReference<SkillData> defensiveSkill = readDefensiveSkill;
          if (defensiveSkill != null) {
            value.defensiveSkill = defensiveSkill;
            continue;
          }
          continue;
        case 8:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new BeastData()), reader);
          // Battle skills follow the same append-or-create flow under field 8, with the loop
          // stopping at the first header that is not 8.
          List<GameDataReference<SkillData>> battleSkills = value.battleSkills;
          List<GameDataReference<SkillData>> originalBattleSkills = battleSkills;
          if (battleSkills == null)
            battleSkills = new List<GameDataReference<SkillData>>();
          int battleSkillsField = reader.FieldNumber;
          do {
            List<GameDataReference<SkillData>> target = battleSkills;
            SubItemToken itemToken = ProtoReader.StartSubItem(reader);
            GameDataReference<SkillData> skillData = (GameDataReference<SkillData>) ProtobufSerializer.ReadGameDataReference((GameDataReference<SkillData>) null, reader);
            ProtoReader.EndSubItem(itemToken, reader);
            target.Add(skillData);
          }
          while (reader.TryReadFieldHeader(battleSkillsField));
          List<GameDataReference<SkillData>> newBattleSkills = !object.ReferenceEquals((object) originalBattleSkills, (object) battleSkills) ? battleSkills : (List<GameDataReference<SkillData>>) null;
          if (newBattleSkills != null) {
            value.battleSkills = newBattleSkills;
            continue;
          }
          continue;
        case 9:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new BeastData()), reader);
          List<GameDataReference<ArmyUnitData>> extraArmyUnits = value.extraArmyUnits;
          List<GameDataReference<ArmyUnitData>> originalExtraArmyUnits = extraArmyUnits;
          if (extraArmyUnits == null)
            extraArmyUnits = new List<GameDataReference<ArmyUnitData>>();
          int extraArmyUnitsField = reader.FieldNumber;
          do {
            List<GameDataReference<ArmyUnitData>> target = extraArmyUnits;
            SubItemToken itemToken = ProtoReader.StartSubItem(reader);
            // Each army unit reference is read from scratch with null and cast to the ArmyUnitData
            // reference type before being appended.
            GameDataReference<ArmyUnitData> armyUnitReference = (GameDataReference<ArmyUnitData>) ProtobufSerializer.ReadGameDataReference((GameDataReference<ArmyUnitData>) null, reader);
            ProtoReader.EndSubItem(itemToken, reader);
            target.Add(armyUnitReference);
          }
          while (reader.TryReadFieldHeader(extraArmyUnitsField));
          List<GameDataReference<ArmyUnitData>> newExtraArmyUnits = !object.ReferenceEquals((object) originalExtraArmyUnits, (object) extraArmyUnits) ? extraArmyUnits : (List<GameDataReference<ArmyUnitData>>) null;
          if (newExtraArmyUnits != null) {
            value.extraArmyUnits = newExtraArmyUnits;
            continue;
          }
          continue;
        case 10:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new BeastData()), reader);
          SubItemToken token7 = ProtoReader.StartSubItem(reader);
          // Merges into the current defaultArmor when one exists; a null result leaves the member
          // unchanged.
          GameDataReference<ArmorData> readDefaultArmor = (GameDataReference<ArmorData>) ProtobufSerializer.ReadGameDataReference(value.defaultArmor, reader);
          ProtoReader.EndSubItem(token7, reader);
          GameDataReference<ArmorData> defaultArmor = readDefaultArmor;
          if (defaultArmor != null) {
            value.defaultArmor = defaultArmor;
            continue;
          }
          continue;
        case 11:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new BeastData()), reader);
          // compatibleArmor is appended to in place when present, so armor entries from several
          // messages read into one object accumulate.
          List<GameDataReference<ArmorData>> compatibleArmor = value.compatibleArmor;
          List<GameDataReference<ArmorData>> originalCompatibleArmor = compatibleArmor;
          if (compatibleArmor == null)
            compatibleArmor = new List<GameDataReference<ArmorData>>();
          int compatibleArmorField = reader.FieldNumber;
          do {
            List<GameDataReference<ArmorData>> target = compatibleArmor;
            SubItemToken itemToken = ProtoReader.StartSubItem(reader);
            GameDataReference<ArmorData> armorReference = (GameDataReference<ArmorData>) ProtobufSerializer.ReadGameDataReference((GameDataReference<ArmorData>) null, reader);
            ProtoReader.EndSubItem(itemToken, reader);
            target.Add(armorReference);
          }
          while (reader.TryReadFieldHeader(compatibleArmorField));
          List<GameDataReference<ArmorData>> newCompatibleArmor = !object.ReferenceEquals((object) originalCompatibleArmor, (object) compatibleArmor) ? compatibleArmor : (List<GameDataReference<ArmorData>>) null;
          if (newCompatibleArmor != null) {
            value.compatibleArmor = newCompatibleArmor;
            continue;
          }
          continue;
        case 12:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new BeastData()), reader);
          SubItemToken token8 = ProtoReader.StartSubItem(reader);
          // The current usageCost is handed to ReadCostData, which lets field 12 merge into an
          // existing cost object.
          CostData costData = ProtobufSerializer.ReadCostData(value.usageCost, reader);
          ProtoReader.EndSubItem(token8, reader);
          CostData usageCost = costData;
          if (usageCost != null) {
            value.usageCost = usageCost;
            continue;
          }
          continue;
        case 13:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new BeastData()), reader);
          List<EvolutionData> evos = value.evos;
          List<EvolutionData> originalEvos = evos;
          if (evos == null)
            evos = new List<EvolutionData>();
          int evosField = reader.FieldNumber;
          do {
            List<EvolutionData> target = evos;
            SubItemToken itemToken = ProtoReader.StartSubItem(reader);
            // Each evolution element is decoded independently, starting from null, and appended in
            // wire order.
            EvolutionData evolutionData = ProtobufSerializer.ReadEvolutionData((EvolutionData) null, reader);
            ProtoReader.EndSubItem(itemToken, reader);
            target.Add(evolutionData);
          }
          while (reader.TryReadFieldHeader(evosField));
          List<EvolutionData> newEvos = !object.ReferenceEquals((object) originalEvos, (object) evos) ? evos : (List<EvolutionData>) null;
          if (newEvos != null) {
            value.evos = newEvos;
            continue;
          }
          continue;
        case 14:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new BeastData()), reader);
          // The current interval is read, merged with the incoming data and written back with no
          // null test. The assignment happens on every occurrence of field 14, unlike the
          // reference members, which keep their old value on a null result.
          FloatInterval currentRentability = value.rentabilityInterval;
          SubItemToken token9 = ProtoReader.StartSubItem(reader);
          FloatInterval readRentability = ProtobufSerializer.ReadFloatInterval(currentRentability, reader);
          ProtoReader.EndSubItem(token9, reader);
          FloatInterval rentabilityInterval = readRentability;
          value.rentabilityInterval = rentabilityInterval;
          continue;
        case 15:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new BeastData()), reader);
          // Build time follows the same read-merge-assign sequence as rentability, under field 15.
          FloatInterval currentBuildTime = value.buildTimeInterval;
          SubItemToken token10 = ProtoReader.StartSubItem(reader);
          FloatInterval readBuildTime = ProtobufSerializer.ReadFloatInterval(currentBuildTime, reader);
          ProtoReader.EndSubItem(token10, reader);
          FloatInterval buildTimeInterval = readBuildTime;
          value.buildTimeInterval = buildTimeInterval;
          continue;
        case 16:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new BeastData()), reader);
          List<PassiveSkillData> passiveSkills = value.passiveSkills;
          List<PassiveSkillData> originalPassiveSkills = passiveSkills;
          if (passiveSkills == null)
            passiveSkills = new List<PassiveSkillData>();
          int passiveSkillsField = reader.FieldNumber;
          do {
            List<PassiveSkillData> target = passiveSkills;
            SubItemToken itemToken = ProtoReader.StartSubItem(reader);
            // Passive skills are decoded one per field-16 entry, each starting from null, and
            // appended in wire order.
            PassiveSkillData passiveSkillData = ProtobufSerializer.ReadPassiveSkillData((PassiveSkillData) null, reader);
            ProtoReader.EndSubItem(itemToken, reader);
            target.Add(passiveSkillData);
          }
          while (reader.TryReadFieldHeader(passiveSkillsField));
          List<PassiveSkillData> newPassiveSkills = !object.ReferenceEquals((object) originalPassiveSkills, (object) passiveSkills) ? passiveSkills : (List<PassiveSkillData>) null;
          if (newPassiveSkills != null) {
            value.passiveSkills = newPassiveSkills;
            continue;
          }
          continue;
        // Unrecognised field numbers are discarded by SkipField according to their wire type, so
        // extra fields do not stop decoding. The instance is still created first.
        default:
          if (value == null)
            ProtoReader.NoteObject((object) (value = new BeastData()), reader);
          reader.SkipField();
          continue;
      }
    }
    // An empty message, with no fields at all, yields a new default BeastData rather than null.
    if (value == null)
      ProtoReader.NoteObject((object) (value = new BeastData()), reader);
    return value;
  }

  /// <summary>
  /// Emits fields 1 to 8 of a BuildingAttribute under the same exact-type rule as WriteBeastData.
  /// Strings are written directly as length-delimited values, without a sub-item bracket. maxCycle
  /// is always written.
  /// </summary>
  private static void WriteBuildingAttribute(BuildingAttribute value, ProtoWriter writer) {
    if ((object) value.GetType() != (object) typeof (BuildingAttribute))
      TypeModel.ThrowUnexpectedSubtype(typeof (BuildingAttribute), value.GetType());
    LootData cyclicReward = value.cyclicReward;
    // The loot, the two time lengths and the cost are each a nested message, omitted when null.
    if (cyclicReward != null) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) cyclicReward, writer);
      ProtobufSerializer.WriteLootData(cyclicReward, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    TimeLength timeToCollect = value.timeToCollect;
    if (timeToCollect != null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) timeToCollect, writer);
      ProtobufSerializer.WriteTimeLength(timeToCollect, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    TimeLength buildingTime = value.buildingTime;
    if (buildingTime != null) {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) buildingTime, writer);
      ProtobufSerializer.WriteTimeLength(buildingTime, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    string description = value.description;
    // A null description writes nothing. An empty string still writes a header with zero length,
    // so the two cases stay distinguishable on the wire.
    if (description != null) {
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      ProtoWriter.WriteString(description, writer);
    }
    // maxCycle is a value member and is always emitted as a varint, even when zero. Under the
    // standard protobuf int32 rule, a negative value takes ten bytes.
    int maxCycle = value.maxCycle;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
    ProtoWriter.WriteInt32(maxCycle, writer);
    // Each prefab string becomes its own field-6 entry, in list order. A null or empty list writes
    // nothing.
    List<string> additionalPrefabs = value.AdditionalPrefabs;
    if (additionalPrefabs != null) {
      using (List<string>.Enumerator enumerator = additionalPrefabs.GetEnumerator()) {
        while (enumerator.MoveNext()) {
          string str = enumerator.Current;
          ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
          ProtoWriter.WriteString(str, writer);
        }
      }
    }
    CostData costData = value.CostData;
    if (costData != null) {
      ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) costData, writer);
      ProtobufSerializer.WriteCostData(costData, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    // techModificator is the last field, so the early return on null only ends the method. Each
    // entry is otherwise written as a nested ResearchValueData message under field 8.
    List<ResearchValueData> techModificator = value.techModificator;
    if (techModificator == null)
      return;
    using (List<ResearchValueData>.Enumerator enumerator = techModificator.GetEnumerator()) {
      while (enumerator.MoveNext()) {
        ResearchValueData item = enumerator.Current;
        ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
        ProtobufSerializer.WriteResearchValueData(item, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
  }
}
