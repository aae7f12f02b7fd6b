public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    private static SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData> ReadGameDataReferenceOfAdditionalPackageData(SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData> instance, ProtoBuf.ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    TheWallData.Data.AdditionalPackageData tmp2 = instance.Data;
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
                    TheWallData.Data.AdditionalPackageData objItem = (TheWallData.Data.AdditionalPackageData)ReadGameData(tmp2, source);
                    ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    TheWallData.Data.AdditionalPackageData val = objItem;
                    if (val != null)
                    {
                        instance.Data = val;
                    }

                    break;
                }

                default:
                {
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    source.SkipField();
                    break;
                }
            }
        }

        if (instance == null)
        {
            SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.AdditionalPackageData>();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }

        return instance;
    }

    /// <summary>
    /// Writes a reference to BattleSupportData as at most one field, tag 1, holding the referenced
    /// data as a nested message. It is the inverse of ReadGameDataReferenceOfBattleSupportData
    /// below. C# picks this overload from the static generic argument of the reference. The
    /// instance must not be null, because GetType is called on it before anything else.
    /// </summary>
    private static void WriteReferenceData(SolvaRexData.GameDataReference<TheWallData.Data.BattleSupportData> instance, ProtoBuf.ProtoWriter dest)
    {
        // The types must match exactly. A subclass of the reference would pass an assignability
        // check but fails here: only Data is written, and the reader always builds the base
        // reference type, so any extra state in a subclass could not survive a round trip.
        if (instance.GetType() != typeof(SolvaRexData.GameDataReference<TheWallData.Data.BattleSupportData>))
        {
            ThrowUnexpectedSubtype(typeof(SolvaRexData.GameDataReference<TheWallData.Data.BattleSupportData>), instance.GetType());
        }

        TheWallData.Data.BattleSupportData tmp = instance.Data;
        // When Data is null nothing is written, not even the field header. The reference then
        // encodes as zero bytes, and the reader turns that into a fresh reference whose Data is
        // never assigned.
        if (tmp == null)
        {
            return;
        }

        // The key is written first, before the length prefix that StartSubItem reserves. For field
        // 1 with the length-delimited wire type, the key is the single byte 0x0A, which is (1 <<
        // 3) | 2.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        // StartSubItem receives the object being written so protobuf-net can notice an object
        // nested inside itself. At this point the body length is not yet known.
        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
        // The typed Data is passed on to WriteGameData, which writes the body of the nested
        // message between the two sub-item calls.
        WriteGameData(tmp, dest);
        // EndSubItem fills in the length once the body is complete. If WriteGameData wrote 5
        // bytes, the prefix becomes 5, and the reader's StartSubItem then limits itself to exactly
        // those 5 bytes.
        ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
    }

    /// <summary>
    /// Reads a BattleSupportData reference with the same steps as the AdditionalPackageData reader.
    /// It accepts what the overload above writes: either nothing, or one tag 1. Trace for an empty
    /// message: the loop body never runs, the final null check creates the reference, and Data
    /// stays unset.
    /// </summary>
    private static SolvaRexData.GameDataReference<TheWallData.Data.BattleSupportData> ReadGameDataReferenceOfBattleSupportData(SolvaRexData.GameDataReference<TheWallData.Data.BattleSupportData> instance, ProtoBuf.ProtoReader source)
    {
        int tag;
        // The loop exits when ReadFieldHeader returns 0, which marks the end of the enclosing
        // sub-item or stream. It therefore also stops correctly for a nested reference.
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                {
                    // A reference is created only when the caller passed null. Otherwise the
                    // caller's object is updated in place.
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.BattleSupportData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.BattleSupportData>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    // If tag 1 appears twice, the second pass hands the Data built by the first
                    // pass back to ReadGameData. The two encodings are merged instead of the
                    // second replacing the first.
                    TheWallData.Data.BattleSupportData tmp2 = instance.Data;
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The cast throws InvalidCastException if ReadGameData returns an object that
                    // is not BattleSupportData.
                    TheWallData.Data.BattleSupportData objItem = (TheWallData.Data.BattleSupportData)ReadGameData(tmp2, source);
                    ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    TheWallData.Data.BattleSupportData val = objItem;
                    // A null result keeps whatever Data the reference already held.
                    if (val != null)
                    {
                        instance.Data = val;
                    }

                    break;
                }

                default:
                {
                    // Unknown fields also force the reference to exist. A message containing only
                    // unrecognised tags therefore still returns an object.
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.BattleSupportData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.BattleSupportData>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    // The value of the unknown field is discarded, using the wire type from its
                    // header to know how far to step.
                    source.SkipField();
                    break;
                }
            }
        }

        // This check covers the case where the message contained no fields at all.
        if (instance == null)
        {
            SolvaRexData.GameDataReference<TheWallData.Data.BattleSupportData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.BattleSupportData>();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }

        return instance;
    }

    /// <summary>
    /// Writes a BattleIAData reference, following the same order as the other overloads: exact-type
    /// check, null check, header, sub-item start, body, sub-item end. Swapping any two of the last
    /// four steps would produce bytes that ReadGameDataReferenceOfBattleIAData cannot frame.
    /// </summary>
    private static void WriteReferenceData(SolvaRexData.GameDataReference<TheWallData.Data.BattleIAData> instance, ProtoBuf.ProtoWriter dest)
    {
        // This comparison is on the reference type itself, not on the Data type. A BattleIAData
        // subclass stored in Data is not rejected here.
        if (instance.GetType() != typeof(SolvaRexData.GameDataReference<TheWallData.Data.BattleIAData>))
        {
            ThrowUnexpectedSubtype(typeof(SolvaRexData.GameDataReference<TheWallData.Data.BattleIAData>), instance.GetType());
        }

        TheWallData.Data.BattleIAData tmp = instance.Data;
        // Returning here is an early exit only, and leaves dest exactly as it was.
        if (tmp == null)
        {
            return;
        }

        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
        WriteGameData(tmp, dest);
        ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
    }

    /// <summary>
    /// Reads a BattleIAData reference. Trace with a supplied instance whose Data is X and an empty
    /// message: no field is read, instance is non-null so no new object is created, and the same
    /// object comes back with Data still X.
    /// </summary>
    private static SolvaRexData.GameDataReference<TheWallData.Data.BattleIAData> ReadGameDataReferenceOfBattleIAData(SolvaRexData.GameDataReference<TheWallData.Data.BattleIAData> instance, ProtoBuf.ProtoReader source)
    {
        int tag;
        // Each header read here consumes the key, so the switch below sees only the field number.
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                {
                    // NoteObject is called on each newly created reference immediately after
                    // construction and before its content is read, so the reader's object tracking
                    // knows about the object first.
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.BattleIAData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.BattleIAData>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    TheWallData.Data.BattleIAData tmp2 = instance.Data;
                    // The token returned here must reach the matching EndSubItem below. Otherwise
                    // the reader stays limited to the inner message's bytes.
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
                    TheWallData.Data.BattleIAData objItem = (TheWallData.Data.BattleIAData)ReadGameData(tmp2, source);
                    // Ending the sub-item returns the reader to this reference's own bounds, so
                    // the next ReadFieldHeader looks for further fields of the reference.
                    ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    TheWallData.Data.BattleIAData val = objItem;
                    // A null from ReadGameData does not clear an existing Data.
                    if (val != null)
                    {
                        instance.Data = val;
                    }

                    break;
                }

                default:
                {
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.BattleIAData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.BattleIAData>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    // Skipping unknown tags lets data carrying extra fields still be read.
                    source.SkipField();
                    break;
                }
            }
        }

        // This guarantees a non-null result even when the loop never ran.
        if (instance == null)
        {
            SolvaRexData.GameDataReference<TheWallData.Data.BattleIAData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.BattleIAData>();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }

        return instance;
    }

    /// <summary>
    /// Writes an ArmyUnitData reference as tag 1 carrying a nested message, or writes nothing when
    /// Data is null. Round trip for Data null: this method emits zero bytes, and
    /// ReadGameDataReferenceOfArmyUnitData returns a new reference without assigning Data.
    /// </summary>
    private static void WriteReferenceData(SolvaRexData.GameDataReference<TheWallData.Data.ArmyUnitData> instance, ProtoBuf.ProtoWriter dest)
    {
        // Rejects any runtime type other than the exact reference type, because the reader only
        // rebuilds that exact type.
        if (instance.GetType() != typeof(SolvaRexData.GameDataReference<TheWallData.Data.ArmyUnitData>))
        {
            ThrowUnexpectedSubtype(typeof(SolvaRexData.GameDataReference<TheWallData.Data.ArmyUnitData>), instance.GetType());
        }

        TheWallData.Data.ArmyUnitData tmp = instance.Data;
        if (tmp == null)
        {
            return;
        }

        // The wire type is String, protobuf's length-delimited type, which the reader needs so it
        // can bound the nested read with StartSubItem.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
        WriteGameData(tmp, dest);
        // The length prefix is settled only here, after the body has been written.
        ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
    }

    /// <summary>
    /// Reads an ArmyUnitData reference, merging into the supplied instance when there is one. Only
    /// tag 1 is interpreted.
    /// </summary>
    private static SolvaRexData.GameDataReference<TheWallData.Data.ArmyUnitData> ReadGameDataReferenceOfArmyUnitData(SolvaRexData.GameDataReference<TheWallData.Data.ArmyUnitData> instance, ProtoBuf.ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.ArmyUnitData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.ArmyUnitData>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    // Reading the current Data before starting the sub-item lets ReadGameData fill
                    // an existing object instead of allocating a new one.
                    TheWallData.Data.ArmyUnitData tmp2 = instance.Data;
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The cast fixes the result to ArmyUnitData. A different runtime type throws
                    // here.
                    TheWallData.Data.ArmyUnitData objItem = (TheWallData.Data.ArmyUnitData)ReadGameData(tmp2, source);
                    ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    TheWallData.Data.ArmyUnitData val = objItem;
                    if (val != null)
                    {
                        instance.Data = val;
                    }

                    break;
                }

                default:
                {
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.ArmyUnitData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.ArmyUnitData>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    // Unknown fields are stepped over rather than rejected.
                    source.SkipField();
                    break;
                }
            }
        }

        // A reference is returned even for a message with no fields.
        if (instance == null)
        {
            SolvaRexData.GameDataReference<TheWallData.Data.ArmyUnitData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.ArmyUnitData>();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }

        return instance;
    }

    /// <summary>
    /// Writes a CitizenData reference. The key byte is always 0x0A, followed by the body length,
    /// followed by the body produced by WriteGameData.
    /// </summary>
    private static void WriteReferenceData(SolvaRexData.GameDataReference<TheWallData.Data.CitizenData> instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SolvaRexData.GameDataReference<TheWallData.Data.CitizenData>))
        {
            ThrowUnexpectedSubtype(typeof(SolvaRexData.GameDataReference<TheWallData.Data.CitizenData>), instance.GetType());
        }

        TheWallData.Data.CitizenData tmp = instance.Data;
        // A null Data produces no bytes for this reference.
        if (tmp == null)
        {
            return;
        }

        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        // The sub-item is opened only after the header, so the length prefix directly follows the
        // key.
        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
        WriteGameData(tmp, dest);
        ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
    }

    /// <summary>
    /// Reads a CitizenData reference. Trace for a message holding only an unknown tag 5: the
    /// default branch creates the reference, SkipField consumes the value, the loop ends, and an
    /// empty reference is returned.
    /// </summary>
    private static SolvaRexData.GameDataReference<TheWallData.Data.CitizenData> ReadGameDataReferenceOfCitizenData(SolvaRexData.GameDataReference<TheWallData.Data.CitizenData> instance, ProtoBuf.ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.CitizenData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.CitizenData>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    TheWallData.Data.CitizenData tmp2 = instance.Data;
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The existing Data, possibly null, is passed in so that ReadGameData can
                    // merge into it.
                    TheWallData.Data.CitizenData objItem = (TheWallData.Data.CitizenData)ReadGameData(tmp2, source);
                    ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    TheWallData.Data.CitizenData val = objItem;
                    // The assignment happens only for a non-null result, so the earlier Data
                    // survives a null return.
                    if (val != null)
                    {
                        instance.Data = val;
                    }

                    break;
                }

                default:
                {
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.CitizenData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.CitizenData>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    source.SkipField();
                    break;
                }
            }
        }

        // This is the last point at which a missing reference is created.
        if (instance == null)
        {
            SolvaRexData.GameDataReference<TheWallData.Data.CitizenData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.CitizenData>();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }

        return instance;
    }

    /// <summary>
    /// Writes a CampaignData reference with the same framing as the other overloads, so the output
    /// is readable by ReadGameDataReferenceOfCampaignData.
    /// </summary>
    private static void WriteReferenceData(SolvaRexData.GameDataReference<TheWallData.Data.CampaignData> instance, ProtoBuf.ProtoWriter dest)
    {
        // A subclass instance is reported through ThrowUnexpectedSubtype together with its actual
        // type.
        if (instance.GetType() != typeof(SolvaRexData.GameDataReference<TheWallData.Data.CampaignData>))
        {
            ThrowUnexpectedSubtype(typeof(SolvaRexData.GameDataReference<TheWallData.Data.CampaignData>), instance.GetType());
        }

        TheWallData.Data.CampaignData tmp = instance.Data;
        // Nothing is written when there is no referenced data.
        if (tmp == null)
        {
            return;
        }

        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
        WriteGameData(tmp, dest);
        ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
    }

    /// <summary>
    /// Reads a CampaignData reference. The loop, lazy creation and skipping of unknown tags all
    /// match the readers above.
    /// </summary>
    private static SolvaRexData.GameDataReference<TheWallData.Data.CampaignData> ReadGameDataReferenceOfCampaignData(SolvaRexData.GameDataReference<TheWallData.Data.CampaignData> instance, ProtoBuf.ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.CampaignData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.CampaignData>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    TheWallData.Data.CampaignData tmp2 = instance.Data;
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
                    // ReadGameData is bounded by the sub-item opened on the previous line, so it
                    // reads only the bytes of the nested message.
                    TheWallData.Data.CampaignData objItem = (TheWallData.Data.CampaignData)ReadGameData(tmp2, source);
                    ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    TheWallData.Data.CampaignData val = objItem;
                    if (val != null)
                    {
                        instance.Data = val;
                    }

                    break;
                }

                default:
                {
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.CampaignData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.CampaignData>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    // The whole value is consumed whatever its wire type, so the next header
                    // starts on a key.
                    source.SkipField();
                    break;
                }
            }
        }

        // The result is never null, even for empty input.
        if (instance == null)
        {
            SolvaRexData.GameDataReference<TheWallData.Data.CampaignData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.CampaignData>();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }

        return instance;
    }

    /// <summary>
    /// Writes a CityData reference. An instance whose Data is null contributes zero bytes.
    /// </summary>
    private static void WriteReferenceData(SolvaRexData.GameDataReference<TheWallData.Data.CityData> instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SolvaRexData.GameDataReference<TheWallData.Data.CityData>))
        {
            ThrowUnexpectedSubtype(typeof(SolvaRexData.GameDataReference<TheWallData.Data.CityData>), instance.GetType());
        }

        TheWallData.Data.CityData tmp = instance.Data;
        if (tmp == null)
        {
            return;
        }

        // Field number 1 here must match case 1 in ReadGameDataReferenceOfCityData, or the data
        // would be skipped as unknown on reading.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
        WriteGameData(tmp, dest);
        ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
    }

    /// <summary>
    /// Reads a CityData reference, creating the object lazily when none is supplied.
    /// </summary>
    private static SolvaRexData.GameDataReference<TheWallData.Data.CityData> ReadGameDataReferenceOfCityData(SolvaRexData.GameDataReference<TheWallData.Data.CityData> instance, ProtoBuf.ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.CityData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.CityData>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    // Feeding the current Data back into ReadGameData is what makes repeated tag 1
                    // fields merge rather than overwrite.
                    TheWallData.Data.CityData tmp2 = instance.Data;
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
                    TheWallData.Data.CityData objItem = (TheWallData.Data.CityData)ReadGameData(tmp2, source);
                    ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    TheWallData.Data.CityData val = objItem;
                    if (val != null)
                    {
                        instance.Data = val;
                    }

                    break;
                }

                default:
                {
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.CityData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.CityData>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    // Unknown tags are skipped without error.
                    source.SkipField();
                    break;
                }
            }
        }

        if (instance == null)
        {
            SolvaRexData.GameDataReference<TheWallData.Data.CityData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.CityData>();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }

        return instance;
    }

    /// <summary>
    /// Writes a HeroData reference as a length-delimited field 1, or writes nothing when Data is
    /// null.
    /// </summary>
    private static void WriteReferenceData(SolvaRexData.GameDataReference<TheWallData.Data.HeroData> instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SolvaRexData.GameDataReference<TheWallData.Data.HeroData>))
        {
            ThrowUnexpectedSubtype(typeof(SolvaRexData.GameDataReference<TheWallData.Data.HeroData>), instance.GetType());
        }

        TheWallData.Data.HeroData tmp = instance.Data;
        if (tmp == null)
        {
            return;
        }

        // Header first, then the sub-item, then the body. This is the order the reader's
        // ReadFieldHeader and StartSubItem expect.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
        WriteGameData(tmp, dest);
        ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
    }

    /// <summary>
    /// Reads a HeroData reference into the supplied instance, or into a new one when the caller
    /// passed null.
    /// </summary>
    private static SolvaRexData.GameDataReference<TheWallData.Data.HeroData> ReadGameDataReferenceOfHeroData(SolvaRexData.GameDataReference<TheWallData.Data.HeroData> instance, ProtoBuf.ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.HeroData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.HeroData>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    TheWallData.Data.HeroData tmp2 = instance.Data;
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The cast throws if the object returned is not HeroData.
                    TheWallData.Data.HeroData objItem = (TheWallData.Data.HeroData)ReadGameData(tmp2, source);
                    ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    TheWallData.Data.HeroData val = objItem;
                    if (val != null)
                    {
                        instance.Data = val;
                    }

                    break;
                }

                default:
                {
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.HeroData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.HeroData>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    source.SkipField();
                    break;
                }
            }
        }

        // Guarantees a non-null result for an empty message.
        if (instance == null)
        {
            SolvaRexData.GameDataReference<TheWallData.Data.HeroData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.HeroData>();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }

        return instance;
    }

    /// <summary>
    /// Writes a BeastData reference, checking the exact reference type first and skipping all
    /// output when Data is null.
    /// </summary>
    private static void WriteReferenceData(SolvaRexData.GameDataReference<TheWallData.Data.BeastData> instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SolvaRexData.GameDataReference<TheWallData.Data.BeastData>))
        {
            ThrowUnexpectedSubtype(typeof(SolvaRexData.GameDataReference<TheWallData.Data.BeastData>), instance.GetType());
        }

        TheWallData.Data.BeastData tmp = instance.Data;
        if (tmp == null)
        {
            return;
        }

        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
        // WriteGameData writes the body between the two sub-item calls, and EndSubItem then
        // records its length.
        WriteGameData(tmp, dest);
        ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
    }

    /// <summary>
    /// Reads a BeastData reference. Repeated tag 1 fields merge into one Data object, and other
    /// tags are skipped.
    /// </summary>
    private static SolvaRexData.GameDataReference<TheWallData.Data.BeastData> ReadGameDataReferenceOfBeastData(SolvaRexData.GameDataReference<TheWallData.Data.BeastData> instance, ProtoBuf.ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.BeastData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.BeastData>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    TheWallData.Data.BeastData tmp2 = instance.Data;
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
                    TheWallData.Data.BeastData objItem = (TheWallData.Data.BeastData)ReadGameData(tmp2, source);
                    ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    TheWallData.Data.BeastData val = objItem;
                    // A null from ReadGameData leaves Data unchanged.
                    if (val != null)
                    {
                        instance.Data = val;
                    }

                    break;
                }

                default:
                {
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.BeastData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.BeastData>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    source.SkipField();
                    break;
                }
            }
        }

        if (instance == null)
        {
            SolvaRexData.GameDataReference<TheWallData.Data.BeastData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.BeastData>();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }

        return instance;
    }

    /// <summary>
    /// Writes a LegionData reference. The type check rejects subclasses of the reference because
    /// the reader would rebuild only the base type.
    /// </summary>
    private static void WriteReferenceData(SolvaRexData.GameDataReference<TheWallData.Data.LegionData> instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SolvaRexData.GameDataReference<TheWallData.Data.LegionData>))
        {
            ThrowUnexpectedSubtype(typeof(SolvaRexData.GameDataReference<TheWallData.Data.LegionData>), instance.GetType());
        }

        TheWallData.Data.LegionData tmp = instance.Data;
        if (tmp == null)
        {
            return;
        }

        // The key 0x0A marks field 1 as length-delimited, matching case 1 in the LegionData
        // reader.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
        WriteGameData(tmp, dest);
        ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
    }

    /// <summary>
    /// Reads a LegionData reference, merging into the given instance. An empty message yields a new
    /// reference with no Data assigned.
    /// </summary>
    private static SolvaRexData.GameDataReference<TheWallData.Data.LegionData> ReadGameDataReferenceOfLegionData(SolvaRexData.GameDataReference<TheWallData.Data.LegionData> instance, ProtoBuf.ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.LegionData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.LegionData>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    // The existing Data is passed in so ReadGameData can fill it rather than
                    // allocate a new object.
                    TheWallData.Data.LegionData tmp2 = instance.Data;
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
                    TheWallData.Data.LegionData objItem = (TheWallData.Data.LegionData)ReadGameData(tmp2, source);
                    ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    TheWallData.Data.LegionData val = objItem;
                    if (val != null)
                    {
                        instance.Data = val;
                    }

                    break;
                }

                default:
                {
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.LegionData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.LegionData>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    // Unknown fields are discarded.
                    source.SkipField();
                    break;
                }
            }
        }

        if (instance == null)
        {
            SolvaRexData.GameDataReference<TheWallData.Data.LegionData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.LegionData>();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }

        return instance;
    }

    /// <summary>
    /// Writes a GenericResource reference with the same framing as the other overloads, or writes
    /// nothing when Data is null.
    /// </summary>
    private static void WriteReferenceData(SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SolvaRexData.GameDataReference<TheWallData.Data.GenericResource>))
        {
            ThrowUnexpectedSubtype(typeof(SolvaRexData.GameDataReference<TheWallData.Data.GenericResource>), instance.GetType());
        }

        TheWallData.Data.GenericResource tmp = instance.Data;
        if (tmp == null)
        {
            return;
        }

        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        // The length prefix reserved here is filled in by EndSubItem two lines below.
        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
        WriteGameData(tmp, dest);
        ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
    }

    /// <summary>
    /// Reads a GenericResource reference. Only field 1 is decoded, and every other tag is stepped
    /// over.
    /// </summary>
    private static SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> ReadGameDataReferenceOfGenericResource(SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> instance, ProtoBuf.ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.GenericResource>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    TheWallData.Data.GenericResource tmp2 = instance.Data;
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The reader is bounded to the nested message, and the result must be a
                    // GenericResource or the cast throws.
                    TheWallData.Data.GenericResource objItem = (TheWallData.Data.GenericResource)ReadGameData(tmp2, source);
                    ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    TheWallData.Data.GenericResource val = objItem;
                    if (val != null)
                    {
                        instance.Data = val;
                    }

                    break;
                }

                default:
                {
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.GenericResource>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    source.SkipField();
                    break;
                }
            }
        }

        // Creates the reference when the input contained no fields.
        if (instance == null)
        {
            SolvaRexData.GameDataReference<TheWallData.Data.GenericResource> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.GenericResource>();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }

        return instance;
    }

    /// <summary>
    /// Writes a BattleItemData reference as field 1 holding a nested message, or writes nothing
    /// when Data is null.
    /// </summary>
    private static void WriteReferenceData(SolvaRexData.GameDataReference<TheWallData.Data.BattleItemData> instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SolvaRexData.GameDataReference<TheWallData.Data.BattleItemData>))
        {
            ThrowUnexpectedSubtype(typeof(SolvaRexData.GameDataReference<TheWallData.Data.BattleItemData>), instance.GetType());
        }

        TheWallData.Data.BattleItemData tmp = instance.Data;
        if (tmp == null)
        {
            return;
        }

        // Field number and wire type must match what ReadGameDataReferenceOfBattleItemData decodes
        // in its case 1.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
        WriteGameData(tmp, dest);
        ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
    }

    /// <summary>
    /// Reads a BattleItemData reference. Trace for two tag 1 fields: the first creates Data A, and
    /// the second passes A to ReadGameData so its fields are merged into A.
    /// </summary>
    private static SolvaRexData.GameDataReference<TheWallData.Data.BattleItemData> ReadGameDataReferenceOfBattleItemData(SolvaRexData.GameDataReference<TheWallData.Data.BattleItemData> instance, ProtoBuf.ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.BattleItemData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.BattleItemData>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    TheWallData.Data.BattleItemData tmp2 = instance.Data;
                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
                    TheWallData.Data.BattleItemData objItem = (TheWallData.Data.BattleItemData)ReadGameData(tmp2, source);
                    ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    TheWallData.Data.BattleItemData val = objItem;
                    if (val != null)
                    {
                        // Only a non-null result replaces Data.
                        instance.Data = val;
                    }

                    break;
                }

                default:
                {
                    if (instance == null)
                    {
                        SolvaRexData.GameDataReference<TheWallData.Data.BattleItemData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.BattleItemData>();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }

                    source.SkipField();
                    break;
                }
            }
        }

        // Ensures a reference is returned even for empty input.
        if (instance == null)
        {
            SolvaRexData.GameDataReference<TheWallData.Data.BattleItemData> tmp = new SolvaRexData.GameDataReference<TheWallData.Data.BattleItemData>();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }

        return instance;
    }

    /// <summary>
    /// Writes a HeritageData reference with the same order of steps as every overload above:
    /// exact-type check, null-Data exit, header, sub-item start, body, sub-item end.
    /// </summary>
    private static void WriteReferenceData(SolvaRexData.GameDataReference<TheWallData.Data.HeritageData> instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SolvaRexData.GameDataReference<TheWallData.Data.HeritageData>))
        {
            ThrowUnexpectedSubtype(typeof(SolvaRexData.GameDataReference<TheWallData.Data.HeritageData>), instance.GetType());
        }

        TheWallData.Data.HeritageData tmp = instance.Data;
        // With Data null the reference encodes as zero bytes, and reading it back gives a
        // reference whose Data is never assigned.
        if (tmp == null)
        {
            return;
        }

        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
        WriteGameData(tmp, dest);
        // Closing the sub-item writes the body length in front of the HeritageData body, so a
        // reader can bound or skip this field as a whole.
        ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
    }
}
