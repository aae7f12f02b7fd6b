/*
 * Converts mission, campaign and cinematic records to and from the protobuf wire format by hand,
 * inside a protobuf-net TypeModel that hands each method a ProtoReader or ProtoWriter. Each Read
 * method loops over field headers until the reader reports the end of the current message,
 * dispatches on the field number, and creates its object lazily, so a caller may instead pass an
 * existing instance to merge into. Nested messages are wrapped in StartSubItem/EndSubItem and
 * passed to the matching Read or Write method: CampaignData contains MissionData records, and
 * CinematicInterfaceData contains a CinematicCharacterData. Writers emit fields in ascending
 * number and omit null references, and readers leave a field unchanged when the value they read
 * back is null.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using TheWallData.Data;
using SolvaRexData;

public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Fills instance from the current message, or a new MissionData when instance is null, and
    /// returns it; the result is never null, even for a message with no fields. The shown Read
    /// methods all work this way: they set fields on the object they are given and return that same
    /// object, so the sub-message readers below can merge into existing objects.
    /// </summary>
    private static MissionData ReadMissionData(MissionData instance, ProtoReader source) {
        // Holds the decoded enum only until it is stored; it is read only after the inner switch
        // has either assigned it or thrown.
        MissionType missionType = default(MissionType);
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message, or at the end of the sub-item the
        // caller opened with StartSubItem, so the loop never reads past this record's boundary.
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            int value;
            List<TeamRestrictionData> assignedRestrictions;
            switch(fieldNumber) {
                case 1:
                    // Every case repeats this lazy creation, because any field may arrive first;
                    // NoteObject registers the new object with the reader's reference tracking
                    // before nested reads can refer to it.
                    if(instance == null) {
                        MissionData created = new MissionData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Wire numbers map to MissionType members by name, so the format stays fixed
                    // whatever numeric values the members have; for example, wire value 6 becomes
                    // PVP_BATTLE and 9 becomes TREASURE_ROOM.
                    value = source.ReadInt32();
                    switch(value) {
                        case 0:
                            missionType = MissionType.BATTLE_DESTROY_OBJECTIVE;
                            break;
                        case 1:
                            missionType = MissionType.BATTLE_SAVE_CITIZEN;
                            break;
                        case 2:
                            missionType = MissionType.BATTLE_BOSS;
                            break;
                        case 3:
                            missionType = MissionType.BATTLE_CAPTURE_CREATURE;
                            break;
                        case 4:
                            missionType = MissionType.BONUS_RANDOM_LUCK;
                            break;
                        case 5:
                            missionType = MissionType.RESOURCE_CRAFT;
                            break;
                        case 6:
                            missionType = MissionType.PVP_BATTLE;
                            break;
                        case 7:
                            missionType = MissionType.QUIZZ;
                            break;
                        case 8:
                            missionType = MissionType.BATTLE_SPEEDRUN;
                            break;
                        case 9:
                            missionType = MissionType.TREASURE_ROOM;
                            break;
                        default:
                            // A number outside 0–9, such as 10, makes protobuf-net raise an
                            // exception here, so an unknown type is never stored.
                            source.ThrowEnumException(typeof(MissionType), value);
                            break;
                    }
                    // Unlike the string fields, the enum is stored without a null check, because a
                    // decoded value always replaces the previous one.
                    instance.missionType = missionType;
                    continue;
                case 2:
                    if(instance == null) {
                        MissionData created = new MissionData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // A null result keeps whatever name the instance already has; the same pattern
                    // applies to fields 3, 4, 5 and 10.
                    string name = source.ReadString();
                    if(name != null) {
                        instance.name = name;
                    }
                    continue;
                case 3:
                    if(instance == null) {
                        MissionData created = new MissionData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    string iconPreviewName = source.ReadString();
                    if(iconPreviewName != null) {
                        instance.iconPreviewName = iconPreviewName;
                    }
                    continue;
                case 4:
                    if(instance == null) {
                        MissionData created = new MissionData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    string missionIconInterface = source.ReadString();
                    if(missionIconInterface != null) {
                        instance.missionIconInterface = missionIconInterface;
                    }
                    continue;
                case 5:
                    if(instance == null) {
                        MissionData created = new MissionData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    string missionObjectiveInterface = source.ReadString();
                    if(missionObjectiveInterface != null) {
                        instance.missionObjectiveInterface = missionObjectiveInterface;
                    }
                    continue;
                case 6:
                    if(instance == null) {
                        MissionData created = new MissionData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // The current battleSequence is passed in so the nested reader can fill it in
                    // place. The cast raises InvalidCastException if ReadGameData returns some
                    // other type.
                    BattleSequenceData currentBattleSequence = instance.battleSequence;
                    SubItemToken battleSequenceToken = ProtoReader.StartSubItem(source);
                    BattleSequenceData readBattleSequence = (BattleSequenceData)ReadGameData(currentBattleSequence, source);
                    ProtoReader.EndSubItem(battleSequenceToken, source);
                    BattleSequenceData battleSequence = readBattleSequence;
                    if(battleSequence != null) {
                        instance.battleSequence = battleSequence;
                    }
                    continue;
                case 7:
                    if(instance == null) {
                        MissionData created = new MissionData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Field 7 holds a reference and field 6 an inline BattleSequenceData; they are
                    // separate members, and reading one does not clear the other.
                    GameDataReference<BattleSequenceData> currentBattleSequenceRef = instance.battleSequenceRef;
                    SubItemToken battleSequenceRefToken = ProtoReader.StartSubItem(source);
                    GameDataReference<BattleSequenceData> readBattleSequenceRef = (GameDataReference<BattleSequenceData>)ReadGameDataReference(currentBattleSequenceRef, source);
                    ProtoReader.EndSubItem(battleSequenceRefToken, source);
                    GameDataReference<BattleSequenceData> battleSequenceRef = readBattleSequenceRef;
                    if(battleSequenceRef != null) {
                        instance.battleSequenceRef = battleSequenceRef;
                    }
                    continue;
                case 8:
                    if(instance == null) {
                        MissionData created = new MissionData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Booleans are stored directly, so a later field 8 in the same stream
                    // overwrites an earlier one.
                    bool isReplayable = source.ReadBoolean();
                    instance.isReplayable = isReplayable;
                    continue;
                case 9:
                    if(instance == null) {
                        MissionData created = new MissionData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Repeated field 9 appends to the list already on the instance and creates a
                    // new list only when there is none; for example, an existing list of 2
                    // restrictions followed by 3 field-9 records ends with 5 entries in the same
                    // list object.
                    List<TeamRestrictionData> restrictionList = instance.restrictionList;
                    List<TeamRestrictionData> previousRestrictionList = restrictionList;
                    if(restrictionList == null) {
                        restrictionList = (new List<TeamRestrictionData>());
                    }
                    // Keeps the current field number, 9, so TryReadFieldHeader consumes only
                    // directly following field-9 headers; any other header is left for the outer
                    // loop to dispatch. If a later run of field 9 appears after other fields, this
                    // case runs again and appends to the same list.
                    value = source.FieldNumber;
                    do {
                        List<TeamRestrictionData> target = restrictionList;
                        SubItemToken restrictionToken = ProtoReader.StartSubItem(source);
                        // Each element is read with a null target, so every entry is a new
                        // TeamRestrictionData rather than a merge into an existing one.
                        TeamRestrictionData restriction = ReadTeamRestrictionData(null, source);
                        ProtoReader.EndSubItem(restrictionToken, source);
                        target.Add(restriction);
                    } while(source.TryReadFieldHeader(value));
                    // The property is assigned only when a new list was created above; an existing
                    // list already contains the appended entries.
                    assignedRestrictions = previousRestrictionList != restrictionList ? restrictionList : null;
                    if(assignedRestrictions != null) {
                        instance.restrictionList = assignedRestrictions;
                    }
                    continue;
                case 10:
                    if(instance == null) {
                        MissionData created = new MissionData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    string missionSpecialInterface = source.ReadString();
                    if(missionSpecialInterface != null) {
                        instance.missionSpecialInterface = missionSpecialInterface;
                    }
                    continue;
                case 11:
                    if(instance == null) {
                        MissionData created = new MissionData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Existing loot is handed to ReadLootData to merge into; a non-null result
                    // replaces the member.
                    LootData currentFinalLoot = instance.finalLoot;
                    SubItemToken finalLootToken = ProtoReader.StartSubItem(source);
                    LootData readFinalLoot = ReadLootData(currentFinalLoot, source);
                    ProtoReader.EndSubItem(finalLootToken, source);
                    LootData finalLoot = readFinalLoot;
                    if(finalLoot != null) {
                        instance.finalLoot = finalLoot;
                    }
                    continue;
                case 12:
                    if(instance == null) {
                        MissionData created = new MissionData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Read the same way as battleSequenceRef, through ReadGameDataReference and a
                    // cast to the specific reference type.
                    GameDataReference<QuizzPoolData> currentQuizzPoolRef = instance.quizzPoolRef;
                    SubItemToken quizzPoolRefToken = ProtoReader.StartSubItem(source);
                    GameDataReference<QuizzPoolData> readQuizzPoolRef = (GameDataReference<QuizzPoolData>)ReadGameDataReference(currentQuizzPoolRef, source);
                    ProtoReader.EndSubItem(quizzPoolRefToken, source);
                    GameDataReference<QuizzPoolData> quizzPoolRef = readQuizzPoolRef;
                    if(quizzPoolRef != null) {
                        instance.quizzPoolRef = quizzPoolRef;
                    }
                    continue;
                case 13:
                    if(instance == null) {
                        MissionData created = new MissionData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Stored as read, with no range check, so negative or very large retry counts
                    // pass through unchanged.
                    value = source.ReadInt32();
                    instance.nbBattleRetry = value;
                    continue;
                case 14:
                    if(instance == null) {
                        MissionData created = new MissionData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // CraftingCostData goes through the general ReadGameData reader and is cast
                    // back, like battleSequence and story below.
                    CraftingCostData currentCraftingCost = instance.craftingCost;
                    SubItemToken craftingCostToken = ProtoReader.StartSubItem(source);
                    CraftingCostData readCraftingCost = (CraftingCostData)ReadGameData(currentCraftingCost, source);
                    ProtoReader.EndSubItem(craftingCostToken, source);
                    CraftingCostData craftingCost = readCraftingCost;
                    if(craftingCost != null) {
                        instance.craftingCost = craftingCost;
                    }
                    continue;
                case 15:
                    if(instance == null) {
                        MissionData created = new MissionData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    TutorialData currentStory = instance.story;
                    SubItemToken storyToken = ProtoReader.StartSubItem(source);
                    TutorialData readStory = (TutorialData)ReadGameData(currentStory, source);
                    ProtoReader.EndSubItem(storyToken, source);
                    TutorialData story = readStory;
                    if(story != null) {
                        instance.story = story;
                    }
                    continue;
                case 16:
                    if(instance == null) {
                        MissionData created = new MissionData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // unlockLength uses the same TimeLength reader that CampaignData uses for its
                    // start date and duration.
                    TimeLength currentUnlockLength = instance.unlockLength;
                    SubItemToken unlockLengthToken = ProtoReader.StartSubItem(source);
                    TimeLength readUnlockLength = ReadTimeLength(currentUnlockLength, source);
                    ProtoReader.EndSubItem(unlockLengthToken, source);
                    TimeLength unlockLength = readUnlockLength;
                    if(unlockLength != null) {
                        instance.unlockLength = unlockLength;
                    }
                    continue;
                // Unknown field numbers are skipped rather than rejected, so a stream with extra
                // fields still loads; the instance is still created so that the result is not
                // null.
                default:
                    if(instance == null) {
                        MissionData created = new MissionData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    source.SkipField();
                    continue;
            }
        }
        // Reached when the message had no fields at all; the caller then gets a MissionData whose
        // members all have their constructor defaults.
        if(instance == null) {
            MissionData created = new MissionData();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }

        return instance;
    }

    /// <summary>
    /// Writes a CampaignData as fields 1 to 7 in ascending order. instance must be non-null,
    /// because its runtime type is checked first.
    /// </summary>
    private static void WriteCampaignData(CampaignData instance, ProtoWriter dest) {
        // Only the exact CampaignData type is accepted. A subclass instance is rejected rather
        // than silently written without its extra members.
        if(instance.GetType() != typeof(CampaignData)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(CampaignData), (instance).GetType());
        }

        List<MissionData> allMissions = instance.allMissions;
        if(allMissions != null) {
            // The explicit enumerator and finally block dispose it even if a nested write throws;
            // if the list is changed during the write, List's MoveNext raises
            // InvalidOperationException.
            List<MissionData>.Enumerator enumerator = allMissions.GetEnumerator();
            try {
                {
                    while(enumerator.MoveNext()) {
                        MissionData mission = enumerator.Current;
                        // Each mission is written as its own length-delimited field-1 record
                        // rather than as a packed block, which is the shape the reader's
                        // TryReadFieldHeader loop expects.
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(mission, dest);
                        WriteMissionData(mission, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            finally {
                enumerator.Dispose();
            }
        }

        // A null name omits field 2 entirely; when read back into an existing object, that
        // object's name is then left unchanged.
        string name = instance.name;
        if(name != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }

        string campaignInterfaceName = instance.campaignInterfaceName;
        if(campaignInterfaceName != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(campaignInterfaceName, dest);
        }

        // startDate and duration are both TimeLength and share WriteTimeLength, and differ only in
        // field number, 4 or 5.
        TimeLength startDate = instance.startDate;
        if(startDate != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(startDate, dest);
            WriteTimeLength(startDate, dest);
            ProtoWriter.EndSubItem(token, dest);
        }

        TimeLength duration = instance.duration;
        if(duration != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(duration, dest);
            WriteTimeLength(duration, dest);
            ProtoWriter.EndSubItem(token, dest);
        }

        List<UnlockQuestEventData> questToUnlock = instance.questToUnlock;
        if(questToUnlock != null) {
            // Quests are written the same way as missions, one field-6 sub-message per list
            // element, in list order.
            List<UnlockQuestEventData>.Enumerator enumerator = questToUnlock.GetEnumerator();
            try {
                {
                    while(enumerator.MoveNext()) {
                        UnlockQuestEventData quest = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(quest, dest);
                        WriteUnlockQuestEventData(quest, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            finally {
                enumerator.Dispose();
            }
        }

        // missionMenuBgUrl is written last as field 7; a null value omits it.
        string missionMenuBgUrl = instance.missionMenuBgUrl;
        if(missionMenuBgUrl != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(missionMenuBgUrl, dest);
        }
    }

    /// <summary>
    /// Mirror of WriteCampaignData: fills instance or a new CampaignData, and always returns a
    /// non-null object.
    /// </summary>
    private static CampaignData ReadCampaignData(CampaignData instance, ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            int repeatedField;
            List<MissionData> assignedMissions;
            switch(fieldNumber) {
                case 1:
                    if(instance == null) {
                        CampaignData created = new CampaignData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Missions are appended to any existing allMissions list, so reading into an
                    // object that already has 4 missions, from a stream with 2, leaves 6.
                    List<MissionData> allMissions = instance.allMissions;
                    List<MissionData> previousAllMissions = allMissions;
                    if(allMissions == null) {
                        allMissions = (new List<MissionData>());
                    }
                    // Records field 1, so only consecutive field-1 headers continue the do-while;
                    // the first non-matching header goes back to the outer switch.
                    repeatedField = source.FieldNumber;
                    do {
                        List<MissionData> target = allMissions;
                        SubItemToken missionToken = ProtoReader.StartSubItem(source);
                        // Passing null makes ReadMissionData build and register a fresh
                        // MissionData for each element.
                        MissionData mission = ReadMissionData(null, source);
                        ProtoReader.EndSubItem(missionToken, source);
                        target.Add(mission);
                    } while(source.TryReadFieldHeader(repeatedField));
                    // Assigns the list back only when it was created in this call; an existing
                    // list was already updated in place.
                    assignedMissions = previousAllMissions != allMissions ? allMissions : null;
                    if(assignedMissions != null) {
                        instance.allMissions = assignedMissions;
                    }
                    continue;
                case 2:
                    if(instance == null) {
                        CampaignData created = new CampaignData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    string name = source.ReadString();
                    if(name != null) {
                        instance.name = name;
                    }
                    continue;
                case 3:
                    if(instance == null) {
                        CampaignData created = new CampaignData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    string campaignInterfaceName = source.ReadString();
                    if(campaignInterfaceName != null) {
                        instance.campaignInterfaceName = campaignInterfaceName;
                    }
                    continue;
                case 4:
                    if(instance == null) {
                        CampaignData created = new CampaignData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Existing start date is passed to ReadTimeLength to merge into; a non-null
                    // result is stored.
                    TimeLength currentStartDate = instance.startDate;
                    SubItemToken startDateToken = ProtoReader.StartSubItem(source);
                    TimeLength readStartDate = ReadTimeLength(currentStartDate, source);
                    ProtoReader.EndSubItem(startDateToken, source);
                    TimeLength startDate = readStartDate;
                    if(startDate != null) {
                        instance.startDate = startDate;
                    }
                    continue;
                case 5:
                    if(instance == null) {
                        CampaignData created = new CampaignData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    TimeLength currentDuration = instance.duration;
                    SubItemToken durationToken = ProtoReader.StartSubItem(source);
                    TimeLength readDuration = ReadTimeLength(currentDuration, source);
                    ProtoReader.EndSubItem(durationToken, source);
                    TimeLength duration = readDuration;
                    if(duration != null) {
                        instance.duration = duration;
                    }
                    continue;
                case 6:
                    if(instance == null) {
                        CampaignData created = new CampaignData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Same append-or-create logic as allMissions, applied to quests in field 6.
                    List<UnlockQuestEventData> questToUnlock = instance.questToUnlock;
                    List<UnlockQuestEventData> previousQuestToUnlock = questToUnlock;
                    if(questToUnlock == null) {
                        questToUnlock = (new List<UnlockQuestEventData>());
                    }
                    repeatedField = source.FieldNumber;
                    do {
                        List<UnlockQuestEventData> target = questToUnlock;
                        SubItemToken questToken = ProtoReader.StartSubItem(source);
                        UnlockQuestEventData quest = ReadUnlockQuestEventData(null, source);
                        ProtoReader.EndSubItem(questToken, source);
                        target.Add(quest);
                    } while(source.TryReadFieldHeader(repeatedField));
                    List<UnlockQuestEventData> assignedQuests = previousQuestToUnlock != questToUnlock ? questToUnlock : null;
                    if(assignedQuests != null) {
                        instance.questToUnlock = assignedQuests;
                    }
                    continue;
                case 7:
                    if(instance == null) {
                        CampaignData created = new CampaignData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // A null string leaves the existing URL unchanged.
                    string missionMenuBgUrl = source.ReadString();
                    if(missionMenuBgUrl != null) {
                        instance.missionMenuBgUrl = missionMenuBgUrl;
                    }
                    continue;
                // Unknown fields are skipped, but the instance is still created here.
                default:
                    if(instance == null) {
                        CampaignData created = new CampaignData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    source.SkipField();
                    continue;
            }
        }
        // Handles an empty message: a new, registered CampaignData with default values is
        // returned.
        if(instance == null) {
            CampaignData created = new CampaignData();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }

        return instance;
    }

    /// <summary>
    /// Writes the interface reference as field 1 and the nested character as field 2; null members
    /// are omitted. The exact-type check rejects subclasses.
    /// </summary>
    private static void WriteCinematicInterfaceData(CinematicInterfaceData instance, ProtoWriter dest) {
        if(instance.GetType() != typeof(CinematicInterfaceData)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(CinematicInterfaceData), (instance).GetType());
        }

        string interfaceReference = instance.interfaceReference;
        if(interfaceReference != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(interfaceReference, dest);
        }

        CinematicCharacterData character = instance.character;
        if(character != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(character, dest);
            WriteCinematicCharacterData(character, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Reads fields 1 and 2 into instance or a new CinematicInterfaceData; skips unknown fields and
    /// never returns null.
    /// </summary>
    private static CinematicInterfaceData ReadCinematicInterfaceData(CinematicInterfaceData instance, ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if(instance == null) {
                        CinematicInterfaceData created = new CinematicInterfaceData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    string interfaceReference = source.ReadString();
                    if(interfaceReference != null) {
                        instance.interfaceReference = interfaceReference;
                    }
                    continue;
                case 2:
                    if(instance == null) {
                        CinematicInterfaceData created = new CinematicInterfaceData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // The current character is passed to ReadCinematicCharacterData so it can be
                    // updated in place; a null result keeps the old one.
                    CinematicCharacterData currentCharacter = instance.character;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    CinematicCharacterData readCharacter = ReadCinematicCharacterData(currentCharacter, source);
                    ProtoReader.EndSubItem(token, source);
                    CinematicCharacterData character = readCharacter;
                    if(character != null) {
                        instance.character = character;
                    }
                    continue;
                default:
                    if(instance == null) {
                        CinematicInterfaceData created = new CinematicInterfaceData();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    source.SkipField();
                    continue;
            }
        }
        if(instance == null) {
            CinematicInterfaceData created = new CinematicInterfaceData();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }

        return instance;
    }

    /// <summary>
    /// Writes the four optional references as sub-messages 1–4, then the two enums, which are
    /// always written. instance must be non-null and of exactly this type.
    /// </summary>
    private static void WriteCinematicCharacterData(CinematicCharacterData instance, ProtoWriter dest) {
        if(instance.GetType() != typeof(CinematicCharacterData)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(CinematicCharacterData), (instance).GetType());
        }

        HeroModelData hero = instance.hero;
        if(hero != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(hero, dest);
            // hero and beast are written by the same WriteBattleUnitModelData method, so their
            // encodings differ only in field number, 1 or 2.
            WriteBattleUnitModelData(hero, dest);
            ProtoWriter.EndSubItem(token, dest);
        }

        BeastModelData beast = instance.beast;
        if(beast != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(beast, dest);
            WriteBattleUnitModelData(beast, dest);
            ProtoWriter.EndSubItem(token, dest);
        }

        // armyUnit and citizen are references, written by WriteGameDataReference as fields 3 and
        // 4.
        GameDataReference<ArmyUnitData> armyUnit = instance.armyUnit;
        if(armyUnit != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(armyUnit, dest);
            WriteGameDataReference(armyUnit, dest);
            ProtoWriter.EndSubItem(token, dest);
        }

        GameDataReference<CitizenData> citizen = instance.citizen;
        if(citizen != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(citizen, dest);
            WriteGameDataReference(citizen, dest);
            ProtoWriter.EndSubItem(token, dest);
        }

        // Field 5 is written even for NONE, as 0, so the enum is always present on the wire;
        // TEAM_B_CURRENT_MAIN_CHARACTER, for example, becomes 3.
        var dynamicCharacter = instance.DynamicCharacter;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        var dynamicCharacterValue = dynamicCharacter;
        switch(dynamicCharacterValue) {
            case DynamicCharacter.NONE: ProtoWriter.WriteInt32(0, dest); break;
            case DynamicCharacter.TEAM_A_MAIN_CHARACTER: ProtoWriter.WriteInt32(1, dest); break;
            case DynamicCharacter.TEAM_B_FINAL_MAIN_CHARACTER: ProtoWriter.WriteInt32(2, dest); break;
            case DynamicCharacter.TEAM_B_CURRENT_MAIN_CHARACTER: ProtoWriter.WriteInt32(3, dest); break;
            // Any value outside the four named members makes protobuf-net raise an exception,
            // after the field header has already been written.
            default: ProtoWriter.ThrowEnumException(dest, dynamicCharacterValue); break;
        }

        // side is always written as field 6: LEFT as 0 and RIGHT as 1; any other value raises an
        // exception the same way.
        var side = instance.side;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        var sideValue = side;
        switch(sideValue) {
            case TutorialDisplaySide.LEFT: ProtoWriter.WriteInt32(0, dest); break;
            case TutorialDisplaySide.RIGHT: ProtoWriter.WriteInt32(1, dest); break;
            default: ProtoWriter.ThrowEnumException(dest, sideValue); break;
        }
    }

}
