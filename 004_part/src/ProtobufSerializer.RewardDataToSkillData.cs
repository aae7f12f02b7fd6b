public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Fills a RewardData from the reader's current message and returns it. A non-null obj is updated
  /// in place: only the fields present in the stream are overwritten, and the others keep their
  /// values. A null obj is created the first time any field header is seen. The caller is expected
  /// to have positioned the reader, for example with StartSubItem when this is a nested message.
  /// </summary>
  private static TheWallData.Data.RewardData ReadRewardData(TheWallData.Data.RewardData obj, ProtoBuf.ProtoReader source)
  {
    int num;
    TheWallData.Data.Currencies currencies;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop. Each case handles one field number, and continue moves on to the next header.
    while ((num = source.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          // The same lazy-creation block is repeated in every case, so the instance exists before
          // any property is assigned, whichever field arrives first.
          if (obj == null)
          {
            obj = new TheWallData.Data.RewardData();
            // Registers the new instance with the reader before its fields are read, so the reader
            // knows about the object while nested items below it are still being read.
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // The currency arrives as a varint holding the enum's wire value, not the CLR enum
          // value.
          int value = source.ReadInt32();
          // Maps wire numbers 0 to 10 onto Currencies members one by one. For example, a stored 3
          // becomes GEMS and 10 becomes REAL_MONEY, whatever numeric values the enum members have
          // in code.
          switch (value)
          {
            case 0:
              currencies = TheWallData.Data.Currencies.NONE;
              break;
            case 1:
              currencies = TheWallData.Data.Currencies.COINS;
              break;
            case 2:
              currencies = TheWallData.Data.Currencies.MANA;
              break;
            case 3:
              currencies = TheWallData.Data.Currencies.GEMS;
              break;
            case 4:
              currencies = TheWallData.Data.Currencies.ENERGY;
              break;
            case 5:
              currencies = TheWallData.Data.Currencies.PVP_ENERGY;
              break;
            case 6:
              currencies = TheWallData.Data.Currencies.XP;
              break;
            case 7:
              currencies = TheWallData.Data.Currencies.PvP_POINTS;
              break;
            case 8:
              currencies = TheWallData.Data.Currencies.BATTLE_COINS;
              break;
            case 9:
              currencies = TheWallData.Data.Currencies.BATTLE_MYSTERY_CUBE;
              break;
            case 10:
              currencies = TheWallData.Data.Currencies.REAL_MONEY;
              break;
            default:
              // An unknown wire value such as 11 is reported through ThrowEnumException. If that
              // call returns, continue skips the assignment below, so currency keeps its previous
              // value.
              source.ThrowEnumException(typeof (TheWallData.Data.Currencies), value);
              continue;
          }
          TheWallData.Data.Currencies maybe = currencies;
          obj.currency = maybe;
          continue;
        case 2:
          if (obj == null)
          {
            obj = new TheWallData.Data.RewardData();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // Plain varint int; a negative quantity is read back as written.
          int num1 = source.ReadInt32();
          obj.quantity = num1;
          continue;
        case 3:
          if (obj == null)
          {
            obj = new TheWallData.Data.RewardData();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // The existing reference is handed to ReadGameDataReference so it can be updated in
          // place rather than replaced when the message already holds one.
          SolvaRexData.GameDataReference<TheWallData.Data.BeastData> beast = obj.beast;
          // The reference is a length-delimited nested message. StartSubItem limits reading to its
          // bytes, so the inner loop stops at its end, and EndSubItem then returns the reader to
          // the outer message.
          ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
          SolvaRexData.GameDataReference<TheWallData.Data.BeastData> gameDataReference1 = (SolvaRexData.GameDataReference<TheWallData.Data.BeastData>) ProtobufSerializer.ReadGameDataReference(beast, source);
          ProtoBuf.ProtoReader.EndSubItem(token1, source);
          SolvaRexData.GameDataReference<TheWallData.Data.BeastData> gameDataReference2 = gameDataReference1;
          // A null result leaves obj.beast as it was; only a non-null reference is stored.
          if (gameDataReference2 != null)
          {
            obj.beast = gameDataReference2;
            continue;
          }
          continue;
        case 4:
          if (obj == null)
          {
            obj = new TheWallData.Data.RewardData();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // Same nested-reference pattern as field 3, applied to the hero reference.
          SolvaRexData.GameDataReference<TheWallData.Data.HeroData> hero = obj.hero;
          ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
          SolvaRexData.GameDataReference<TheWallData.Data.HeroData> gameDataReference3 = (SolvaRexData.GameDataReference<TheWallData.Data.HeroData>) ProtobufSerializer.ReadGameDataReference(hero, source);
          ProtoBuf.ProtoReader.EndSubItem(token2, source);
          SolvaRexData.GameDataReference<TheWallData.Data.HeroData> gameDataReference4 = gameDataReference3;
          if (gameDataReference4 != null)
          {
            obj.hero = gameDataReference4;
            continue;
          }
          continue;
        case 5:
          if (obj == null)
          {
            obj = new TheWallData.Data.RewardData();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // Same nested-reference pattern, applied to the legion reference.
          SolvaRexData.GameDataReference<TheWallData.Data.LegionData> legion = obj.legion;
          ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
          SolvaRexData.GameDataReference<TheWallData.Data.LegionData> gameDataReference5 = (SolvaRexData.GameDataReference<TheWallData.Data.LegionData>) ProtobufSerializer.ReadGameDataReference(legion, source);
          ProtoBuf.ProtoReader.EndSubItem(token3, source);
          SolvaRexData.GameDataReference<TheWallData.Data.LegionData> gameDataReference6 = gameDataReference5;
          if (gameDataReference6 != null)
          {
            obj.legion = gameDataReference6;
            continue;
          }
          continue;
        case 6:
          if (obj == null)
          {
            obj = new TheWallData.Data.RewardData();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // The concrete model is passed up as BattleUnitModelData so the shared base reader can
          // fill it.
          TheWallData.Data.BeastModelData beastModel = obj.beastModel;
          ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
          // The result is cast back to BeastModelData, so the object ReadBattleUnitModelData
          // returns must be a BeastModelData or the cast throws InvalidCastException.
          TheWallData.Data.BeastModelData beastModelData = (TheWallData.Data.BeastModelData) ProtobufSerializer.ReadBattleUnitModelData((TheWallData.Data.BattleUnitModelData) beastModel, source);
          ProtoBuf.ProtoReader.EndSubItem(token4, source);
          TheWallData.Data.BeastModelData beastModelData1 = beastModelData;
          if (beastModelData1 != null)
          {
            obj.beastModel = beastModelData1;
            continue;
          }
          continue;
        case 7:
          if (obj == null)
          {
            obj = new TheWallData.Data.RewardData();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          TheWallData.Data.HeroModelData heroModel = obj.heroModel;
          ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(source);
          // Same base-reader round trip as field 6; the result must be a HeroModelData for the
          // cast to succeed.
          TheWallData.Data.HeroModelData heroModelData = (TheWallData.Data.HeroModelData) ProtobufSerializer.ReadBattleUnitModelData((TheWallData.Data.BattleUnitModelData) heroModel, source);
          ProtoBuf.ProtoReader.EndSubItem(token5, source);
          TheWallData.Data.HeroModelData heroModelData1 = heroModelData;
          if (heroModelData1 != null)
          {
            obj.heroModel = heroModelData1;
            continue;
          }
          continue;
        case 8:
          if (obj == null)
          {
            obj = new TheWallData.Data.RewardData();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          TheWallData.Data.LegionModelData legionModel = obj.legionModel;
          ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoReader.StartSubItem(source);
          // Same base-reader round trip as field 6; the result must be a LegionModelData for the
          // cast to succeed.
          TheWallData.Data.LegionModelData legionModelData = (TheWallData.Data.LegionModelData) ProtobufSerializer.ReadBattleUnitModelData((TheWallData.Data.BattleUnitModelData) legionModel, source);
          ProtoBuf.ProtoReader.EndSubItem(token6, source);
          TheWallData.Data.LegionModelData legionModelData1 = legionModelData;
          if (legionModelData1 != null)
          {
            obj.legionModel = legionModelData1;
            continue;
          }
          continue;
        case 9:
          if (obj == null)
          {
            obj = new TheWallData.Data.RewardData();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // A null string leaves actionScript unchanged, while an empty string is stored.
          string str1 = source.ReadString();
          if (str1 != null)
          {
            obj.actionScript = str1;
            continue;
          }
          continue;
        case 10:
          if (obj == null)
          {
            obj = new TheWallData.Data.RewardData();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // refillRate is read with ReadSingle, which takes a single-precision value for this
          // field.
          float single = source.ReadSingle();
          obj.refillRate = single;
          continue;
        case 11:
          if (obj == null)
          {
            obj = new TheWallData.Data.RewardData();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // Same nested-reference pattern as field 3, applied to the generic resource reference.
          SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> genericResource = obj.genericResource;
          ProtoBuf.SubItemToken token7 = ProtoBuf.ProtoReader.StartSubItem(source);
          SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> gameDataReference7 = (SolvaRexData.GameDataReference<TheWallData.Data.GenericResource>) ProtobufSerializer.ReadGameDataReference(genericResource, source);
          ProtoBuf.ProtoReader.EndSubItem(token7, source);
          SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> gameDataReference8 = gameDataReference7;
          if (gameDataReference8 != null)
          {
            obj.genericResource = gameDataReference8;
            continue;
          }
          continue;
        case 12:
          if (obj == null)
          {
            obj = new TheWallData.Data.RewardData();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // Same nested-reference pattern, applied to the loot pool reference stored in
          // drawFromPool.
          SolvaRexData.GameDataReference<TheWallData.Data.LootPoolData> drawFromPool = obj.drawFromPool;
          ProtoBuf.SubItemToken token8 = ProtoBuf.ProtoReader.StartSubItem(source);
          SolvaRexData.GameDataReference<TheWallData.Data.LootPoolData> gameDataReference9 = (SolvaRexData.GameDataReference<TheWallData.Data.LootPoolData>) ProtobufSerializer.ReadGameDataReference(drawFromPool, source);
          ProtoBuf.ProtoReader.EndSubItem(token8, source);
          SolvaRexData.GameDataReference<TheWallData.Data.LootPoolData> gameDataReference10 = gameDataReference9;
          if (gameDataReference10 != null)
          {
            obj.drawFromPool = gameDataReference10;
            continue;
          }
          continue;
        case 13:
          if (obj == null)
          {
            obj = new TheWallData.Data.RewardData();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // Same nested-reference pattern, applied to the gacha reference.
          SolvaRexData.GameDataReference<TheWallData.Data.GachaData> gacha = obj.gacha;
          ProtoBuf.SubItemToken token9 = ProtoBuf.ProtoReader.StartSubItem(source);
          SolvaRexData.GameDataReference<TheWallData.Data.GachaData> gameDataReference11 = (SolvaRexData.GameDataReference<TheWallData.Data.GachaData>) ProtobufSerializer.ReadGameDataReference(gacha, source);
          ProtoBuf.ProtoReader.EndSubItem(token9, source);
          SolvaRexData.GameDataReference<TheWallData.Data.GachaData> gameDataReference12 = gameDataReference11;
          if (gameDataReference12 != null)
          {
            obj.gacha = gameDataReference12;
            continue;
          }
          continue;
        case 14:
          if (obj == null)
          {
            obj = new TheWallData.Data.RewardData();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // Same null handling as field 9: only a non-null string replaces mysteryCardPrefab.
          string str2 = source.ReadString();
          if (str2 != null)
          {
            obj.mysteryCardPrefab = str2;
            continue;
          }
          continue;
        case 15:
          if (obj == null)
          {
            obj = new TheWallData.Data.RewardData();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // Varint int stored directly into increaseMaxEnergy.
          int num2 = source.ReadInt32();
          obj.increaseMaxEnergy = num2;
          continue;
        case 16:
          if (obj == null)
          {
            obj = new TheWallData.Data.RewardData();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // Varint int stored directly into gameStars.
          int num3 = source.ReadInt32();
          obj.gameStars = num3;
          continue;
        default:
          // Field numbers this reader does not know still cause the object to be created.
          if (obj == null)
          {
            obj = new TheWallData.Data.RewardData();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // SkipField moves past the unknown field's payload according to its wire type. This
          // keeps the reader aligned and lets streams carrying extra fields still load.
          source.SkipField();
          continue;
      }
    // A message with no fields at all, or an end reached before any field, still yields a new
    // empty RewardData instead of null.
    if (obj == null)
    {
      obj = new TheWallData.Data.RewardData();
      ProtoBuf.ProtoReader.NoteObject((object) obj, source);
    }
    return obj;
  }

  /// <summary>
  /// Writes the single field of a SkillDataReference. WriteSkillData calls it inside the field-100
  /// sub-item, which carries the subtype's data.
  /// </summary>
  private static void WriteSkillDataReference(TheWallData.Data.SkillDataReference obj, ProtoBuf.ProtoWriter dest)
  {
    // Only the exact SkillDataReference type is accepted. Any further subtype is rejected, because
    // its extra members would have no fields to go into.
    if ((object) obj.GetType() != (object) typeof (TheWallData.Data.SkillDataReference))
    {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (TheWallData.Data.SkillDataReference), obj.GetType());
    }
    string skillID = obj.skillID;
    // A null skillID writes nothing. A reader then leaves skillID at whatever the new or merged
    // object already holds.
    if (skillID != null)
    {
      // Field 1 with the length-delimited wire type produces tag byte (1 << 3) | 2 = 0x0A,
      // followed by the UTF-8 length and bytes.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(skillID, dest);
    }
  }

  /// <summary>
  /// Reads the fields of a SkillDataReference using the same lazy-create, merge-into-obj loop as
  /// ReadRewardData. Field 1 is the only field it keeps.
  /// </summary>
  private static TheWallData.Data.SkillDataReference ReadSkillDataReference(TheWallData.Data.SkillDataReference obj, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          if (obj == null)
          {
            obj = new TheWallData.Data.SkillDataReference();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // As in ReadRewardData, a null string leaves skillID untouched.
          string str = source.ReadString();
          if (str != null)
          {
            obj.skillID = str;
            continue;
          }
          continue;
        default:
          if (obj == null)
          {
            obj = new TheWallData.Data.SkillDataReference();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // Unknown fields are skipped so that data from a stream with extra fields can still be
          // read.
          source.SkipField();
          continue;
      }
    // An empty sub-item still produces a SkillDataReference instance.
    if (obj == null)
    {
      obj = new TheWallData.Data.SkillDataReference();
      ProtoBuf.ProtoReader.NoteObject((object) obj, source);
    }
    return obj;
  }

  /// <summary>
  /// Writes a SkillData message. For the SkillDataReference subtype, the subtype's own fields go
  /// first in a nested field 100, then the base SkillData fields follow in the same message.
  /// </summary>
  private static void WriteSkillData(TheWallData.Data.SkillData obj, ProtoBuf.ProtoWriter dest)
  {
    // The as-cast gives null for plain SkillData, but the result is used only inside the subtype
    // branch, where it is non-null.
    TheWallData.Data.SkillDataReference skillDataReference = obj as TheWallData.Data.SkillDataReference;
    if (obj is TheWallData.Data.SkillDataReference)
    {
      // Field 100 with the length-delimited wire type gives tag 100 * 8 + 2 = 802, which is
      // written as the two varint bytes 0xA2 0x06.
      ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) null, dest);
      ProtobufSerializer.WriteSkillDataReference(skillDataReference, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }
    else if ((object) obj.GetType() != (object) typeof (TheWallData.Data.SkillData))
    {
      // Types other than SkillData and SkillDataReference are refused, so their extra members are
      // never silently dropped.
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (TheWallData.Data.SkillData), obj.GetType());
    }
    // Each nested object is written only when non-null, each as a length-delimited sub-item
    // bracketed by StartSubItem and EndSubItem so its length prefix is filled in.
    TheWallData.Data.BasicDefinitionData definition = obj.definition;
    if (definition != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem((object) definition, dest);
      ProtobufSerializer.WriteBasicDefinitionData((TheWallData.Data.BasicDefinitionData) definition, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
    }
    // The targetDefintion member name is used as declared on SkillData.
    TheWallData.Data.BattleTargetDefinition targetDefintion = obj.targetDefintion;
    if (targetDefintion != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem((object) targetDefintion, dest);
      ProtobufSerializer.WriteBattleTargetDefinition((TheWallData.Data.BattleTargetDefinition) targetDefintion, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
    }
    // A null list writes nothing. An empty list also writes nothing, so null and empty are
    // indistinguishable after a round trip.
    System.Collections.Generic.List<TheWallData.Data.BattleEventData> eventList = obj.eventList;
    if (eventList != null)
    {
      // The list's struct enumerator is used directly. Changing eventList from the event writers
      // would make MoveNext throw InvalidOperationException.
      System.Collections.Generic.List<TheWallData.Data.BattleEventData>.Enumerator enumerator = eventList.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          TheWallData.Data.BattleEventData current = enumerator.Current;
          // Each element becomes its own field-3 record, a repeated non-packed field, so element
          // order in the stream follows list order.
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem((object) current, dest);
          ProtobufSerializer.WriteBattleEventData((TheWallData.Data.BattleEventData) current, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
        }
      }
      finally
      {
        // The finally block disposes the enumerator even when an element writer throws.
        enumerator.Dispose();
      }
    }
    // Texture and atlas names follow the null-means-absent rule; empty strings are still written,
    // as zero-length fields.
    string orbTextureName = obj.orbTextureName;
    if (orbTextureName != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(orbTextureName, dest);
    }
    string orbSymbolTextureName = obj.orbSymbolTextureName;
    if (orbSymbolTextureName != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(orbSymbolTextureName, dest);
    }
    float coolDown = obj.coolDown;
    // coolDown is written unconditionally, even when it is 0. Fixed32 gives tag (6 << 3) | 5 =
    // 0x35 followed by four bytes of the float.
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, dest);
    ProtoBuf.ProtoWriter.WriteSingle(coolDown, dest);
    // Cost is written as a sub-item only when present, so a reader keeps its own default when the
    // field is missing.
    TheWallData.Data.CostData cost = obj.cost;
    if (cost != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem((object) cost, dest);
      ProtobufSerializer.WriteCostData((TheWallData.Data.CostData) cost, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
    }
    TheWallData.Data.AISkillGoal aiGoal = obj.AIGoal;
    // The header is written before the value is checked. Every known AIGoal member then becomes a
    // fixed wire number from 0 to 5, independent of its numeric value in code.
    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
    switch (aiGoal)
    {
      case TheWallData.Data.AISkillGoal.OFFENSIVE:
        ProtoBuf.ProtoWriter.WriteInt32(0, dest);
        break;
      case TheWallData.Data.AISkillGoal.RECOVERY:
        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
        break;
      case TheWallData.Data.AISkillGoal.DEFENSIVE:
        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
        break;
      case TheWallData.Data.AISkillGoal.BUFF:
        ProtoBuf.ProtoWriter.WriteInt32(3, dest);
        break;
      case TheWallData.Data.AISkillGoal.DEBUFF:
        ProtoBuf.ProtoWriter.WriteInt32(4, dest);
        break;
      case TheWallData.Data.AISkillGoal.ULTIMATE:
        ProtoBuf.ProtoWriter.WriteInt32(5, dest);
        break;
      default:
        // An AIGoal value outside the six listed members, for example one produced by a cast from
        // int, is reported through ThrowEnumException instead of being written.
        ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) aiGoal);
        break;
    }
    TheWallData.Data.AISkillZone aiZone = obj.AIZone;
    // AIZone has only two wire values: MONO is written as 0 and AREA as 1.
    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
    switch (aiZone)
    {
      case TheWallData.Data.AISkillZone.MONO:
        ProtoBuf.ProtoWriter.WriteInt32(0, dest);
        break;
      case TheWallData.Data.AISkillZone.AREA:
        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
        break;
      default:
        ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) aiZone);
        break;
    }
    TheWallData.Data.AISkillPower aiSkillPower = obj.AISkillPower;
    // AISkillPower is written as wire values 0 to 2 for WEAK, MEDIUM and STRONG.
    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
    switch (aiSkillPower)
    {
      case TheWallData.Data.AISkillPower.WEAK:
        ProtoBuf.ProtoWriter.WriteInt32(0, dest);
        break;
      case TheWallData.Data.AISkillPower.MEDIUM:
        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
        break;
      case TheWallData.Data.AISkillPower.STRONG:
        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
        break;
      default:
        ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) aiSkillPower);
        break;
    }
    string orbAtlasName = obj.orbAtlasName;
    if (orbAtlasName != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(orbAtlasName, dest);
    }
    // weight is always written as a Fixed32 float under field 12, so a weight of 0 still takes
    // five bytes: one tag byte plus four value bytes.
    float weight = obj.weight;
    ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Fixed32, dest);
    ProtoBuf.ProtoWriter.WriteSingle(weight, dest);
    // Field 13 holds descriptionLine1 and field 14 holds descriptionLine2. Each is written only
    // when its string is non-null.
    string descriptionLine1 = obj.descriptionLine1;
    if (descriptionLine1 != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(descriptionLine1, dest);
    }
    string descriptionLine2 = obj.descriptionLine2;
    if (descriptionLine2 != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(descriptionLine2, dest);
    }
    TheWallData.Data.UnitElements element = obj.element;
    // The element enum is written as a varint under field 15, with wire values running from NONE
    // as 0 to SNOW as 12.
    ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
    switch (element)
    {
      case TheWallData.Data.UnitElements.NONE:
        ProtoBuf.ProtoWriter.WriteInt32(0, dest);
        break;
      case TheWallData.Data.UnitElements.DIRT:
        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
        break;
      case TheWallData.Data.UnitElements.LEAF:
        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
        break;
      case TheWallData.Data.UnitElements.LIFE:
        ProtoBuf.ProtoWriter.WriteInt32(3, dest);
        break;
      case TheWallData.Data.UnitElements.SUN:
        ProtoBuf.ProtoWriter.WriteInt32(4, dest);
        break;
      case TheWallData.Data.UnitElements.BLAZE:
        ProtoBuf.ProtoWriter.WriteInt32(5, dest);
        break;
      case TheWallData.Data.UnitElements.THUNDER:
        ProtoBuf.ProtoWriter.WriteInt32(6, dest);
        break;
      case TheWallData.Data.UnitElements.WIND:
        ProtoBuf.ProtoWriter.WriteInt32(7, dest);
        break;
      case TheWallData.Data.UnitElements.RAIN:
        ProtoBuf.ProtoWriter.WriteInt32(8, dest);
        break;
      case TheWallData.Data.UnitElements.DEATH:
        ProtoBuf.ProtoWriter.WriteInt32(9, dest);
        break;
      case TheWallData.Data.UnitElements.MOON:
        ProtoBuf.ProtoWriter.WriteInt32(10, dest);
        break;
      case TheWallData.Data.UnitElements.STONE:
        ProtoBuf.ProtoWriter.WriteInt32(11, dest);
        break;
      case TheWallData.Data.UnitElements.SNOW:
        ProtoBuf.ProtoWriter.WriteInt32(12, dest);
        break;
      default:
        // Any element value not in the thirteen listed cases is reported through
        // ThrowEnumException rather than written.
        ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) element);
        break;
    }
  }
}
