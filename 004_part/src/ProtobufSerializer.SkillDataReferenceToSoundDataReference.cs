/*
 * Converts wrappers that hold one game data object, plus a SpineSwitchableData record, to and from
 * the protobuf wire format using the protobuf-net ProtoWriter and ProtoReader. Each
 * WriteReferenceData overload writes the held object as one length-delimited field 1 by placing a
 * WriteGameData call between StartSubItem and EndSubItem, and writes nothing when Data is null.
 * Each matching Read method loops over field headers until the reader returns zero. It creates the
 * wrapper on the first field it sees, registers it with NoteObject, and passes field 1 to
 * ReadGameData along with the current Data. SpineSwitchableData follows the same loop with five
 * string fields and one float field. Every reader shown returns a non-null instance, even for an
 * empty message.
 */
using global::System;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
using global::SolvaRexData;
using global::TheWallData.Data;
using global::Framework.Data;

public sealed partial class ProtobufSerializer : TypeModel
{

  /// <summary>
  /// Writes a SkillData wrapper as a nested message whose only possible field is 1; the payload
  /// itself comes from WriteGameData.
  /// </summary>
  private static void WriteReferenceData(GameDataReference<SkillData> value, ProtoWriter writer)
  {
    // GetType is called on value directly, so a null value throws before anything is written. Only
    // the exact generic type passes; a derived wrapper raises ThrowUnexpectedSubtype instead of
    // being written in its base form.
    if ((object) ((object) value).GetType() != (object) typeof (GameDataReference<SkillData>))
      TypeModel.ThrowUnexpectedSubtype(typeof (GameDataReference<SkillData>), ((object) value).GetType());
    SkillData data = value.Data;
    // With no Data, the field header is skipped as well, so the wrapper's message ends up with
    // zero bytes rather than an empty field 1.
    if (data == null)
      return;
    // WireType.String is protobuf's length-delimited wire type, which nested messages need. The
    // key byte is (1 << 3) | 2 = 10.
    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
    // The token marks where the nested length belongs. EndSubItem must later be called with this
    // same token, or the length prefix for field 1 is never completed.
    SubItemToken token = ProtoWriter.StartSubItem((object) data, writer);
    ProtobufSerializer.WriteGameData(data, writer);
    ProtoWriter.EndSubItem(token, writer);
  }

  /// <summary>
  /// Reads the SkillData wrapper. value may be an existing instance to fill, or null, in which case
  /// one is created on demand.
  /// </summary>
  private static GameDataReference<SkillData> ReadGameDataReferenceOfSkillData(GameDataReference<SkillData> value, ProtoReader reader)
  {
    int fieldNumber;
    // The assignment and the test happen in one expression. A header of 0 marks the end of the
    // current message or sub-item and ends the loop.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      // Any field other than 1 is skipped so that newer data with extra fields can still be read.
      // The wrapper is still created first.
      if (fieldNumber != 1)
      {
        if (value == null)
        {
          value = new GameDataReference<SkillData>();
          // The new instance is registered right after it is built and before any nested content
          // is read. This keeps its place in the reader's object list ahead of objects read inside
          // it.
          ProtoReader.NoteObject((object) value, reader);
        }
        reader.SkipField();
      }
      else
      {
        if (value == null)
        {
          value = new GameDataReference<SkillData>();
          ProtoReader.NoteObject((object) value, reader);
        }
        // The current Data, possibly null, goes to ReadGameData as the target, so an object that
        // is already present can be filled rather than a fresh one built.
        SkillData data = value.Data;
        SubItemToken token = ProtoReader.StartSubItem(reader);
        // The cast throws InvalidCastException if ReadGameData returns an object that is not a
        // SkillData.
        SkillData read = (SkillData) ProtobufSerializer.ReadGameData(data, reader);
        ProtoReader.EndSubItem(token, reader);
        SkillData loaded = read;
        // A null result leaves the previous Data in place. If field 1 appears twice, the second
        // pass receives the first result as its target.
        if (loaded != null)
          value.Data = loaded;
      }
    }
    // An empty input, such as a zero-length sub-message, never enters the loop, so a fresh wrapper
    // is created and registered here.
    if (value == null)
    {
      value = new GameDataReference<SkillData>();
      ProtoReader.NoteObject((object) value, reader);
    }
    return value;
  }

  /// <summary>
  /// Same layout as the SkillData writer: a BattleArenaData with data takes 1 key byte, a length
  /// prefix, and the bytes WriteGameData produces.
  /// </summary>
  private static void WriteReferenceData(GameDataReference<BattleArenaData> value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (GameDataReference<BattleArenaData>))
      TypeModel.ThrowUnexpectedSubtype(typeof (GameDataReference<BattleArenaData>), ((object) value).GetType());
    BattleArenaData data = value.Data;
    if (data == null)
      return;
    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
    SubItemToken token = ProtoWriter.StartSubItem((object) data, writer);
    ProtobufSerializer.WriteGameData(data, writer);
    ProtoWriter.EndSubItem(token, writer);
  }

  /// <summary>
  /// Trace: for a message holding field 3 and then field 1, the field 3 branch creates and
  /// registers the wrapper and skips the field. The field 1 branch then finds value non-null and
  /// only reads the arena data.
  /// </summary>
  private static GameDataReference<BattleArenaData> ReadGameDataReferenceOfBattleArenaData(GameDataReference<BattleArenaData> value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (value == null)
        {
          // The unknown-field branch also creates the wrapper, so a message holding only
          // unrecognised fields still yields a registered instance.
          value = new GameDataReference<BattleArenaData>();
          ProtoReader.NoteObject((object) value, reader);
        }
        reader.SkipField();
      }
      else
      {
        if (value == null)
        {
          value = new GameDataReference<BattleArenaData>();
          ProtoReader.NoteObject((object) value, reader);
        }
        BattleArenaData data = value.Data;
        SubItemToken token = ProtoReader.StartSubItem(reader);
        BattleArenaData read = (BattleArenaData) ProtobufSerializer.ReadGameData(data, reader);
        ProtoReader.EndSubItem(token, reader);
        BattleArenaData loaded = read;
        if (loaded != null)
          value.Data = loaded;
      }
    }
    if (value == null)
    {
      value = new GameDataReference<BattleArenaData>();
      ProtoReader.NoteObject((object) value, reader);
    }
    return value;
  }

  /// <summary>
  /// LeaderBoardDefinitionData writer: nothing is written before the type check, so a rejected
  /// subtype leaves the output unchanged by this method.
  /// </summary>
  private static void WriteReferenceData(GameDataReference<LeaderBoardDefinitionData> value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (GameDataReference<LeaderBoardDefinitionData>))
      TypeModel.ThrowUnexpectedSubtype(typeof (GameDataReference<LeaderBoardDefinitionData>), ((object) value).GetType());
    LeaderBoardDefinitionData data = value.Data;
    if (data == null)
      return;
    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
    SubItemToken token = ProtoWriter.StartSubItem((object) data, writer);
    ProtobufSerializer.WriteGameData(data, writer);
    ProtoWriter.EndSubItem(token, writer);
  }

  /// <summary>
  /// When the caller passes a non-null value, this method never calls NoteObject. Registration
  /// happens only for instances created here.
  /// </summary>
  private static GameDataReference<LeaderBoardDefinitionData> ReadGameDataReferenceOfLeaderBoardDefinitionData(GameDataReference<LeaderBoardDefinitionData> value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (value == null)
        {
          value = new GameDataReference<LeaderBoardDefinitionData>();
          ProtoReader.NoteObject((object) value, reader);
        }
        reader.SkipField();
      }
      else
      {
        if (value == null)
        {
          value = new GameDataReference<LeaderBoardDefinitionData>();
          ProtoReader.NoteObject((object) value, reader);
        }
        LeaderBoardDefinitionData data = value.Data;
        SubItemToken token = ProtoReader.StartSubItem(reader);
        // The nested read is bounded by the sub-item that StartSubItem opened, so ReadGameData
        // works only within field 1's length-prefixed bytes.
        LeaderBoardDefinitionData read = (LeaderBoardDefinitionData) ProtobufSerializer.ReadGameData(data, reader);
        ProtoReader.EndSubItem(token, reader);
        LeaderBoardDefinitionData loaded = read;
        if (loaded != null)
          value.Data = loaded;
      }
    }
    if (value == null)
    {
      value = new GameDataReference<LeaderBoardDefinitionData>();
      ProtoReader.NoteObject((object) value, reader);
    }
    return value;
  }

  /// <summary>
  /// LootPoolData writer. Data is read once into a local, so the null test and the write use the
  /// same reference.
  /// </summary>
  private static void WriteReferenceData(GameDataReference<LootPoolData> value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (GameDataReference<LootPoolData>))
      TypeModel.ThrowUnexpectedSubtype(typeof (GameDataReference<LootPoolData>), ((object) value).GetType());
    LootPoolData data = value.Data;
    if (data == null)
      return;
    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
    SubItemToken token = ProtoWriter.StartSubItem((object) data, writer);
    ProtobufSerializer.WriteGameData(data, writer);
    ProtoWriter.EndSubItem(token, writer);
  }

  /// <summary>
  /// LootPoolData reader. The return value may be the same instance that was passed in, or a new
  /// one; callers must use what is returned.
  /// </summary>
  private static GameDataReference<LootPoolData> ReadGameDataReferenceOfLootPoolData(GameDataReference<LootPoolData> value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (value == null)
        {
          value = new GameDataReference<LootPoolData>();
          ProtoReader.NoteObject((object) value, reader);
        }
        reader.SkipField();
      }
      else
      {
        if (value == null)
        {
          value = new GameDataReference<LootPoolData>();
          ProtoReader.NoteObject((object) value, reader);
        }
        LootPoolData data = value.Data;
        SubItemToken token = ProtoReader.StartSubItem(reader);
        LootPoolData read = (LootPoolData) ProtobufSerializer.ReadGameData(data, reader);
        ProtoReader.EndSubItem(token, reader);
        // Assigning only non-null results means a present field 1 can never clear an existing
        // LootPoolData.
        LootPoolData loaded = read;
        if (loaded != null)
          value.Data = loaded;
      }
    }
    if (value == null)
    {
      value = new GameDataReference<LootPoolData>();
      ProtoReader.NoteObject((object) value, reader);
    }
    return value;
  }

  /// <summary>
  /// Writes the five string members as optional fields 1 to 5 and rescaleBy as field 6, in
  /// field-number order.
  /// </summary>
  private static void WriteSpineSwitchableData(SpineSwitchableData value, ProtoWriter writer)
  {
    // Exact-type check as in the wrapper writers; a subclass of SpineSwitchableData is rejected
    // rather than written without its extra members.
    if ((object) ((object) value).GetType() != (object) typeof (SpineSwitchableData))
      TypeModel.ThrowUnexpectedSubtype(typeof (SpineSwitchableData), ((object) value).GetType());
    string switchableSlot = value.switchableSlot;
    // Only null is omitted. An empty string is non-null, so it is written as field 1 with a zero
    // length.
    if (switchableSlot != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      ProtoWriter.WriteString(switchableSlot, writer);
    }
    string switchableRegion = value.switchableRegion;
    if (switchableRegion != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(switchableRegion, writer);
    }
    string switchableAnimation = value.switchableAnimation;
    if (switchableAnimation != null)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      ProtoWriter.WriteString(switchableAnimation, writer);
    }
    string prefab = value.prefab;
    if (prefab != null)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      ProtoWriter.WriteString(prefab, writer);
    }
    string targetBone = value.targetBone;
    if (targetBone != null)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
      ProtoWriter.WriteString(targetBone, writer);
    }
    // rescaleBy is written even when it is 0. With all strings null and rescaleBy 1.5, the output
    // is the key (6 << 3) | 5 = 53 plus 4 float bytes, 5 bytes in total.
    float rescaleBy = value.rescaleBy;
    ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
    ProtoWriter.WriteSingle(rescaleBy, writer);
  }

  /// <summary>
  /// Reads fields in whatever order they arrive. Each case creates and registers the instance if
  /// needed, then assigns just its own member.
  /// </summary>
  private static SpineSwitchableData ReadSpineSwitchableData(SpineSwitchableData value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (value == null)
          {
            value = new SpineSwitchableData();
            ProtoReader.NoteObject((object) value, reader);
          }
          // A null string is not assigned, so a slot name already set on a passed-in instance
          // stays unchanged.
          string switchableSlot = reader.ReadString();
          if (switchableSlot != null)
          {
            value.switchableSlot = switchableSlot;
            continue;
          }
          continue;
        case 2:
          if (value == null)
          {
            value = new SpineSwitchableData();
            ProtoReader.NoteObject((object) value, reader);
          }
          string switchableRegion = reader.ReadString();
          if (switchableRegion != null)
          {
            value.switchableRegion = switchableRegion;
            continue;
          }
          continue;
        case 3:
          if (value == null)
          {
            value = new SpineSwitchableData();
            ProtoReader.NoteObject((object) value, reader);
          }
          string switchableAnimation = reader.ReadString();
          if (switchableAnimation != null)
          {
            value.switchableAnimation = switchableAnimation;
            continue;
          }
          continue;
        case 4:
          if (value == null)
          {
            value = new SpineSwitchableData();
            ProtoReader.NoteObject((object) value, reader);
          }
          string prefab = reader.ReadString();
          if (prefab != null)
          {
            value.prefab = prefab;
            continue;
          }
          continue;
        case 5:
          if (value == null)
          {
            value = new SpineSwitchableData();
            ProtoReader.NoteObject((object) value, reader);
          }
          string targetBone = reader.ReadString();
          if (targetBone != null)
          {
            value.targetBone = targetBone;
            continue;
          }
          continue;
        case 6:
          if (value == null)
          {
            value = new SpineSwitchableData();
            ProtoReader.NoteObject((object) value, reader);
          }
          // The float is assigned without a check. If field 6 appears more than once, the last
          // value read wins.
          float read = reader.ReadSingle();
          float rescaleBy = read;
          value.rescaleBy = rescaleBy;
          continue;
        // Unknown numbers, for example field 7, are skipped after the instance is ensured, which
        // matches the wrapper readers.
        default:
          if (value == null)
          {
            value = new SpineSwitchableData();
            ProtoReader.NoteObject((object) value, reader);
          }
          reader.SkipField();
          continue;
      }
    }
    // A message with no fields gives a new SpineSwitchableData whose members keep their
    // constructor defaults.
    if (value == null)
    {
      value = new SpineSwitchableData();
      ProtoReader.NoteObject((object) value, reader);
    }
    return value;
  }

  /// <summary>
  /// CraftingCostData writer: the field 1 header is written only after the null check, so a wrapper
  /// without data writes no bytes.
  /// </summary>
  private static void WriteReferenceData(GameDataReference<CraftingCostData> value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (GameDataReference<CraftingCostData>))
      TypeModel.ThrowUnexpectedSubtype(typeof (GameDataReference<CraftingCostData>), ((object) value).GetType());
    CraftingCostData data = value.Data;
    if (data == null)
      return;
    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
    SubItemToken token = ProtoWriter.StartSubItem((object) data, writer);
    ProtobufSerializer.WriteGameData(data, writer);
    ProtoWriter.EndSubItem(token, writer);
  }

  /// <summary>
  /// CraftingCostData reader, using the same loop. Data is replaced only when ReadGameData returns
  /// non-null.
  /// </summary>
  private static GameDataReference<CraftingCostData> ReadGameDataReferenceOfCraftingCostData(GameDataReference<CraftingCostData> value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (value == null)
        {
          value = new GameDataReference<CraftingCostData>();
          ProtoReader.NoteObject((object) value, reader);
        }
        reader.SkipField();
      }
      else
      {
        if (value == null)
        {
          value = new GameDataReference<CraftingCostData>();
          ProtoReader.NoteObject((object) value, reader);
        }
        CraftingCostData data = value.Data;
        SubItemToken token = ProtoReader.StartSubItem(reader);
        // Both the read and the cast run inside the sub-item. A failing cast throws before
        // EndSubItem, leaving the sub-item open.
        CraftingCostData read = (CraftingCostData) ProtobufSerializer.ReadGameData(data, reader);
        ProtoReader.EndSubItem(token, reader);
        CraftingCostData loaded = read;
        if (loaded != null)
          value.Data = loaded;
      }
    }
    if (value == null)
    {
      value = new GameDataReference<CraftingCostData>();
      ProtoReader.NoteObject((object) value, reader);
    }
    return value;
  }

  /// <summary>
  /// ArmorData writer. StartSubItem receives the data object itself, not the wrapper, so the nested
  /// message belongs to the ArmorData.
  /// </summary>
  private static void WriteReferenceData(GameDataReference<ArmorData> value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (GameDataReference<ArmorData>))
      TypeModel.ThrowUnexpectedSubtype(typeof (GameDataReference<ArmorData>), ((object) value).GetType());
    ArmorData data = value.Data;
    if (data == null)
      return;
    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
    SubItemToken token = ProtoWriter.StartSubItem((object) data, writer);
    ProtobufSerializer.WriteGameData(data, writer);
    ProtoWriter.EndSubItem(token, writer);
  }

  /// <summary>
  /// ArmorData reader: a missing field 1 yields a wrapper whose Data is whatever the constructor
  /// leaves, or whatever a passed-in instance already held.
  /// </summary>
  private static GameDataReference<ArmorData> ReadGameDataReferenceOfArmorData(GameDataReference<ArmorData> value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (value == null)
        {
          value = new GameDataReference<ArmorData>();
          ProtoReader.NoteObject((object) value, reader);
        }
        reader.SkipField();
      }
      else
      {
        if (value == null)
        {
          value = new GameDataReference<ArmorData>();
          ProtoReader.NoteObject((object) value, reader);
        }
        ArmorData data = value.Data;
        SubItemToken token = ProtoReader.StartSubItem(reader);
        ArmorData read = (ArmorData) ProtobufSerializer.ReadGameData(data, reader);
        ProtoReader.EndSubItem(token, reader);
        ArmorData loaded = read;
        if (loaded != null)
          value.Data = loaded;
      }
    }
    if (value == null)
    {
      value = new GameDataReference<ArmorData>();
      ProtoReader.NoteObject((object) value, reader);
    }
    return value;
  }

  /// <summary>
  /// XpTableData writer. Field 1 is the wrapper's only field, so a reader sees either one nested
  /// message or none.
  /// </summary>
  private static void WriteReferenceData(GameDataReference<XpTableData> value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (GameDataReference<XpTableData>))
      TypeModel.ThrowUnexpectedSubtype(typeof (GameDataReference<XpTableData>), ((object) value).GetType());
    XpTableData data = value.Data;
    if (data == null)
      return;
    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
    SubItemToken token = ProtoWriter.StartSubItem((object) data, writer);
    ProtobufSerializer.WriteGameData(data, writer);
    ProtoWriter.EndSubItem(token, writer);
  }

  /// <summary>
  /// XpTableData reader. Each field 1 occurrence opens and closes its own sub-item, so repeated
  /// entries are read one after another.
  /// </summary>
  private static GameDataReference<XpTableData> ReadGameDataReferenceOfXpTableData(GameDataReference<XpTableData> value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (value == null)
        {
          value = new GameDataReference<XpTableData>();
          ProtoReader.NoteObject((object) value, reader);
        }
        reader.SkipField();
      }
      else
      {
        if (value == null)
        {
          value = new GameDataReference<XpTableData>();
          ProtoReader.NoteObject((object) value, reader);
        }
        XpTableData data = value.Data;
        SubItemToken token = ProtoReader.StartSubItem(reader);
        // The existing XpTableData is passed in, so a second occurrence of field 1 continues from
        // the object the first one produced.
        XpTableData read = (XpTableData) ProtobufSerializer.ReadGameData(data, reader);
        ProtoReader.EndSubItem(token, reader);
        XpTableData loaded = read;
        if (loaded != null)
          value.Data = loaded;
      }
    }
    if (value == null)
    {
      value = new GameDataReference<XpTableData>();
      ProtoReader.NoteObject((object) value, reader);
    }
    return value;
  }

  /// <summary>
  /// UnitClassData writer. A wrapper of a derived type throws before Data is read.
  /// </summary>
  private static void WriteReferenceData(GameDataReference<UnitClassData> value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (GameDataReference<UnitClassData>))
      TypeModel.ThrowUnexpectedSubtype(typeof (GameDataReference<UnitClassData>), ((object) value).GetType());
    UnitClassData data = value.Data;
    if (data == null)
      return;
    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
    SubItemToken token = ProtoWriter.StartSubItem((object) data, writer);
    ProtobufSerializer.WriteGameData(data, writer);
    ProtoWriter.EndSubItem(token, writer);
  }

  /// <summary>
  /// UnitClassData reader; registration with NoteObject happens at most once per call, because
  /// every creation site first checks value for null.
  /// </summary>
  private static GameDataReference<UnitClassData> ReadGameDataReferenceOfUnitClassData(GameDataReference<UnitClassData> value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (value == null)
        {
          value = new GameDataReference<UnitClassData>();
          ProtoReader.NoteObject((object) value, reader);
        }
        reader.SkipField();
      }
      else
      {
        if (value == null)
        {
          value = new GameDataReference<UnitClassData>();
          ProtoReader.NoteObject((object) value, reader);
        }
        UnitClassData data = value.Data;
        SubItemToken token = ProtoReader.StartSubItem(reader);
        UnitClassData read = (UnitClassData) ProtobufSerializer.ReadGameData(data, reader);
        ProtoReader.EndSubItem(token, reader);
        UnitClassData loaded = read;
        if (loaded != null)
          value.Data = loaded;
      }
    }
    if (value == null)
    {
      value = new GameDataReference<UnitClassData>();
      ProtoReader.NoteObject((object) value, reader);
    }
    return value;
  }

  /// <summary>
  /// ShareStoryData writer, with the same field 1 layout as the other wrapper writers.
  /// </summary>
  private static void WriteReferenceData(GameDataReference<ShareStoryData> value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (GameDataReference<ShareStoryData>))
      TypeModel.ThrowUnexpectedSubtype(typeof (GameDataReference<ShareStoryData>), ((object) value).GetType());
    ShareStoryData data = value.Data;
    if (data == null)
      return;
    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
    SubItemToken token = ProtoWriter.StartSubItem((object) data, writer);
    ProtobufSerializer.WriteGameData(data, writer);
    ProtoWriter.EndSubItem(token, writer);
  }

  /// <summary>
  /// ShareStoryData reader. Fields other than 1 are consumed by SkipField, so the loop always
  /// advances to the next header.
  /// </summary>
  private static GameDataReference<ShareStoryData> ReadGameDataReferenceOfShareStoryData(GameDataReference<ShareStoryData> value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (value == null)
        {
          value = new GameDataReference<ShareStoryData>();
          ProtoReader.NoteObject((object) value, reader);
        }
        reader.SkipField();
      }
      else
      {
        if (value == null)
        {
          value = new GameDataReference<ShareStoryData>();
          ProtoReader.NoteObject((object) value, reader);
        }
        ShareStoryData data = value.Data;
        SubItemToken token = ProtoReader.StartSubItem(reader);
        ShareStoryData read = (ShareStoryData) ProtobufSerializer.ReadGameData(data, reader);
        ProtoReader.EndSubItem(token, reader);
        ShareStoryData loaded = read;
        if (loaded != null)
          value.Data = loaded;
      }
    }
    if (value == null)
    {
      value = new GameDataReference<ShareStoryData>();
      ProtoReader.NoteObject((object) value, reader);
    }
    return value;
  }

  /// <summary>
  /// SoundData writer. The length-delimited header is written just before the sub-item opens, and
  /// the two must stay in that order.
  /// </summary>
  private static void WriteReferenceData(GameDataReference<SoundData> value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (GameDataReference<SoundData>))
      TypeModel.ThrowUnexpectedSubtype(typeof (GameDataReference<SoundData>), ((object) value).GetType());
    SoundData data = value.Data;
    if (data == null)
      return;
    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
    SubItemToken token = ProtoWriter.StartSubItem((object) data, writer);
    ProtobufSerializer.WriteGameData(data, writer);
    ProtoWriter.EndSubItem(token, writer);
  }

  /// <summary>
  /// SoundData reader; the final null check covers only the case where no header was read at all.
  /// </summary>
  private static GameDataReference<SoundData> ReadGameDataReferenceOfSoundData(GameDataReference<SoundData> value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (value == null)
        {
          value = new GameDataReference<SoundData>();
          ProtoReader.NoteObject((object) value, reader);
        }
        reader.SkipField();
      }
      else
      {
        if (value == null)
        {
          value = new GameDataReference<SoundData>();
          ProtoReader.NoteObject((object) value, reader);
        }
        SoundData data = value.Data;
        SubItemToken token = ProtoReader.StartSubItem(reader);
        SoundData read = (SoundData) ProtobufSerializer.ReadGameData(data, reader);
        ProtoReader.EndSubItem(token, reader);
        SoundData loaded = read;
        if (loaded != null)
          value.Data = loaded;
      }
    }
    if (value == null)
    {
      value = new GameDataReference<SoundData>();
      ProtoReader.NoteObject((object) value, reader);
    }
    return value;
  }

  /// <summary>
  /// AdditionalPackageData writer. As in the other overloads, a null Data means the wrapper is
  /// written with no fields.
  /// </summary>
  private static void WriteReferenceData(GameDataReference<AdditionalPackageData> value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (GameDataReference<AdditionalPackageData>))
      TypeModel.ThrowUnexpectedSubtype(typeof (GameDataReference<AdditionalPackageData>), ((object) value).GetType());
    AdditionalPackageData data = value.Data;
    if (data == null)
      return;
    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
    SubItemToken token = ProtoWriter.StartSubItem((object) data, writer);
    ProtobufSerializer.WriteGameData(data, writer);
    ProtoWriter.EndSubItem(token, writer);
  }
}
