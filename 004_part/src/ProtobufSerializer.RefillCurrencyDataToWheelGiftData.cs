public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
	private static void WriteRefillCurrencyData(GameScripts.RefillCurrencyData a, ProtoBuf.ProtoWriter b)
	{
		// The type check uses exact equality, so an instance of a subclass is rejected with an
		// exception instead of being written as its base type; none of the subclass's own fields
		// would otherwise be written.
		if ((object)((object)a).GetType() != (object)typeof(GameScripts.RefillCurrencyData))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameScripts.RefillCurrencyData), ((object)a).GetType());
		}
		TheWallData.Data.Currencies currency = a.currency;
		// The header goes out before the switch, so an out-of-range currency throws only after
		// field 1's header is already in the writer.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		// Only ordinals 0 through 10 are mapped; each case writes its own number as a varint. For
		// example, ordinal 4 is written as 4, while a value of 11 falls to default and throws.
		switch ((int)currency)
		{
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)currency);
			break;
		case 0:
			ProtoBuf.ProtoWriter.WriteInt32(0, b);
			break;
		case 1:
			ProtoBuf.ProtoWriter.WriteInt32(1, b);
			break;
		case 2:
			ProtoBuf.ProtoWriter.WriteInt32(2, b);
			break;
		case 3:
			ProtoBuf.ProtoWriter.WriteInt32(3, b);
			break;
		case 4:
			ProtoBuf.ProtoWriter.WriteInt32(4, b);
			break;
		case 5:
			ProtoBuf.ProtoWriter.WriteInt32(5, b);
			break;
		case 6:
			ProtoBuf.ProtoWriter.WriteInt32(6, b);
			break;
		case 7:
			ProtoBuf.ProtoWriter.WriteInt32(7, b);
			break;
		case 8:
			ProtoBuf.ProtoWriter.WriteInt32(8, b);
			break;
		case 9:
			ProtoBuf.ProtoWriter.WriteInt32(9, b);
			break;
		case 10:
			ProtoBuf.ProtoWriter.WriteInt32(10, b);
			break;
		}
		float refillRate = a.refillRate;
		// Fixed32 means the float is written as four bytes whatever its value. It is written even
		// when it is 0, so the stream carries all three fields of this message.
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, b);
		ProtoBuf.ProtoWriter.WriteSingle(refillRate, b);
		float gemsConversionRate = a.gemsConversionRate;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, b);
		ProtoBuf.ProtoWriter.WriteSingle(gemsConversionRate, b);
	}

	/// <summary>
	/// Field numbers 1 to 3 here must match those in WriteRefillCurrencyData. The reader fills a
	/// when one is passed and builds a new instance otherwise. The loop stops when ReadFieldHeader
	/// returns 0, at the end of the stream or the enclosing sub-item. Fields may arrive in any
	/// order, and a repeated field number overwrites the earlier value.
	/// </summary>
	private static GameScripts.RefillCurrencyData ReadRefillCurrencyData(GameScripts.RefillCurrencyData a, ProtoBuf.ProtoReader b)
	{
		int direction;
		while ((direction = b.ReadFieldHeader()) > 0)
		{
			if (direction != 1)
			{
				if (direction != 2)
				{
					if (direction != 3)
					{
						// An unknown field number still creates the instance. SkipField then
						// discards the payload according to its wire type, so extra fields in the
						// stream do not stop the read.
						if ((object)a == null)
						{
							GameScripts.RefillCurrencyData created = new GameScripts.RefillCurrencyData();
							// NoteObject registers the new instance with the reader right after
							// construction, before any of its fields are filled.
							ProtoBuf.ProtoReader.NoteObject((object)created, b);
							a = created;
						}
						b.SkipField();
					}
					else
					{
						if ((object)a == null)
						{
							GameScripts.RefillCurrencyData created = new GameScripts.RefillCurrencyData();
							ProtoBuf.ProtoReader.NoteObject((object)created, b);
							a = created;
						}
						float gemsConversionRate = b.ReadSingle();
						a.gemsConversionRate = gemsConversionRate;
					}
				}
				else
				{
					if ((object)a == null)
					{
						GameScripts.RefillCurrencyData created = new GameScripts.RefillCurrencyData();
						ProtoBuf.ProtoReader.NoteObject((object)created, b);
						a = created;
					}
					float refillRate = b.ReadSingle();
					a.refillRate = refillRate;
				}
				continue;
			}
			if ((object)a == null)
			{
				GameScripts.RefillCurrencyData created = new GameScripts.RefillCurrencyData();
				ProtoBuf.ProtoReader.NoteObject((object)created, b);
				a = created;
			}
			// Decoding mirrors the writer's table. Wire value 4 becomes ordinal 4; any value
			// outside 0 to 10 makes ThrowEnumException raise, so currency is assigned only for
			// known ordinals.
			int value = b.ReadInt32();
			TheWallData.Data.Currencies currency;
			switch (value)
			{
			default:
				b.ThrowEnumException(typeof(TheWallData.Data.Currencies), value);
				continue;
			case 0:
				currency = (TheWallData.Data.Currencies)0;
				break;
			case 1:
				currency = (TheWallData.Data.Currencies)1;
				break;
			case 2:
				currency = (TheWallData.Data.Currencies)2;
				break;
			case 3:
				currency = (TheWallData.Data.Currencies)3;
				break;
			case 4:
				currency = (TheWallData.Data.Currencies)4;
				break;
			case 5:
				currency = (TheWallData.Data.Currencies)5;
				break;
			case 6:
				currency = (TheWallData.Data.Currencies)6;
				break;
			case 7:
				currency = (TheWallData.Data.Currencies)7;
				break;
			case 8:
				currency = (TheWallData.Data.Currencies)8;
				break;
			case 9:
				currency = (TheWallData.Data.Currencies)9;
				break;
			case 10:
				currency = (TheWallData.Data.Currencies)10;
				break;
			}
			a.currency = currency;
		}
		// When the message held no fields at all, such as an empty sub-item, a fresh default
		// instance is still created and noted, so callers never receive null.
		if ((object)a == null)
		{
			GameScripts.RefillCurrencyData created = new GameScripts.RefillCurrencyData();
			ProtoBuf.ProtoReader.NoteObject((object)created, b);
			a = created;
		}
		return a;
	}

	/// <summary>
	/// Ranges are written as repeated field 1, each element as its own length-prefixed sub-message.
	/// A null list and an empty list both write nothing, so a reader cannot tell them apart.
	/// </summary>
	private static void WriteCurrencyConversionRate(GameScripts.CurrencyConversionRate a, ProtoBuf.ProtoWriter b)
	{
		if ((object)((object)a).GetType() != (object)typeof(GameScripts.CurrencyConversionRate))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameScripts.CurrencyConversionRate), ((object)a).GetType());
		}
		System.Collections.Generic.List<GameScripts.CurrencyRangeData> ranges = a.ranges;
		if (ranges != null)
		{
			// This is the List enumerator, so changing ranges while it is being written makes
			// MoveNext throw InvalidOperationException.
			System.Collections.Generic.List<GameScripts.CurrencyRangeData>.Enumerator enumerator = ranges.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					GameScripts.CurrencyRangeData element = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
					// StartSubItem and EndSubItem bracket the nested write so its length prefix is
					// known. Each token must go back to its matching EndSubItem, innermost first.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)element, b);
					ProtobufSerializer.WriteCurrencyRangeData(element, b);
					ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}
			finally
			{
				((System.IDisposable)enumerator).Dispose();
			}
		}
	}

	/// <summary>
	/// The reader decodes field 1 as CurrencyRangeData elements and skips every other field number.
	/// </summary>
	private static GameScripts.CurrencyConversionRate ReadCurrencyConversionRate(GameScripts.CurrencyConversionRate a, ProtoBuf.ProtoReader b)
	{
		int direction;
		while ((direction = b.ReadFieldHeader()) > 0)
		{
			if (direction != 1)
			{
				if ((object)a == null)
				{
					GameScripts.CurrencyConversionRate created = new GameScripts.CurrencyConversionRate();
					ProtoBuf.ProtoReader.NoteObject((object)created, b);
					a = created;
				}
				b.SkipField();
				continue;
			}
			if ((object)a == null)
			{
				GameScripts.CurrencyConversionRate created = new GameScripts.CurrencyConversionRate();
				ProtoBuf.ProtoReader.NoteObject((object)created, b);
				a = created;
			}
			// Items are appended to the list already on a rather than replacing it. For example, a
			// passed in with 2 ranges and a stream holding 3 entries ends with 5 ranges.
			System.Collections.Generic.List<GameScripts.CurrencyRangeData> ranges = a.ranges;
			System.Collections.Generic.List<GameScripts.CurrencyRangeData> existing = ranges;
			if (ranges == null)
			{
				ranges = new System.Collections.Generic.List<GameScripts.CurrencyRangeData>();
			}
			// The outer loop has already read the first entry's header. TryReadFieldHeader
			// consumes the next header only when it carries the same number, so a run of
			// consecutive entries is read in one pass. Entries separated by other fields re-enter
			// this branch and append to the list that is by then stored on a.
			int fieldNumber = b.FieldNumber;
			do
			{
				System.Collections.Generic.List<GameScripts.CurrencyRangeData> target = ranges;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
				// Passing null makes each element a newly created CurrencyRangeData rather than a
				// merge into an existing one.
				GameScripts.CurrencyRangeData item = ProtobufSerializer.ReadCurrencyRangeData(null, b);
				ProtoBuf.ProtoReader.EndSubItem(token, b);
				target.Add(item);
			}
			while (b.TryReadFieldHeader(fieldNumber));
			// The reference comparison means the list is stored on a only when it was newly
			// created here. An existing list has already been changed in place.
			existing = ((object)existing == (object)ranges) ? null : ranges;
			if (existing != null)
			{
				a.ranges = existing;
			}
		}
		if ((object)a == null)
		{
			GameScripts.CurrencyConversionRate created = new GameScripts.CurrencyConversionRate();
			ProtoBuf.ProtoReader.NoteObject((object)created, b);
			a = created;
		}
		return a;
	}

	/// <summary>
	/// maxValue is written as an int32 varint and is always present. A negative value is
	/// sign-extended to 64 bits on the wire, so -1 takes 10 bytes, while 100 takes 1 byte.
	/// </summary>
	private static void WriteCurrencyRangeData(GameScripts.CurrencyRangeData a, ProtoBuf.ProtoWriter b)
	{
		if ((object)((object)a).GetType() != (object)typeof(GameScripts.CurrencyRangeData))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameScripts.CurrencyRangeData), ((object)a).GetType());
		}
		int maxValue = a.maxValue;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteInt32(maxValue, b);
		float gemsConversionRate = a.gemsConversionRate;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, b);
		ProtoBuf.ProtoWriter.WriteSingle(gemsConversionRate, b);
	}

	/// <summary>
	/// This reader is called with null from ReadCurrencyConversionRate inside a sub-item, so its
	/// loop ends at that sub-item's boundary. Field 1 is maxValue, field 2 is gemsConversionRate,
	/// and anything else is skipped.
	/// </summary>
	private static GameScripts.CurrencyRangeData ReadCurrencyRangeData(GameScripts.CurrencyRangeData a, ProtoBuf.ProtoReader b)
	{
		int direction;
		while ((direction = b.ReadFieldHeader()) > 0)
		{
			if (direction != 1)
			{
				if (direction != 2)
				{
					if ((object)a == null)
					{
						GameScripts.CurrencyRangeData created = new GameScripts.CurrencyRangeData();
						ProtoBuf.ProtoReader.NoteObject((object)created, b);
						a = created;
					}
					b.SkipField();
				}
				else
				{
					if ((object)a == null)
					{
						GameScripts.CurrencyRangeData created = new GameScripts.CurrencyRangeData();
						ProtoBuf.ProtoReader.NoteObject((object)created, b);
						a = created;
					}
					float gemsConversionRate = b.ReadSingle();
					a.gemsConversionRate = gemsConversionRate;
				}
			}
			else
			{
				if ((object)a == null)
				{
					GameScripts.CurrencyRangeData created = new GameScripts.CurrencyRangeData();
					ProtoBuf.ProtoReader.NoteObject((object)created, b);
					a = created;
				}
				int maxValue = b.ReadInt32();
				a.maxValue = maxValue;
			}
		}
		if ((object)a == null)
		{
			GameScripts.CurrencyRangeData created = new GameScripts.CurrencyRangeData();
			ProtoBuf.ProtoReader.NoteObject((object)created, b);
			a = created;
		}
		return a;
	}

	/// <summary>
	/// The fields are applicationTime (1), an optional skillReference sub-message (2),
	/// valueInterval (3) and repeated teamRestrictions (4), in that order. ReadPassiveSkillData
	/// relies on the same numbers.
	/// </summary>
	private static void WritePassiveSkillData(GameScripts.PassiveSkillData a, ProtoBuf.ProtoWriter b)
	{
		if ((object)((object)a).GetType() != (object)typeof(GameScripts.PassiveSkillData))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameScripts.PassiveSkillData), ((object)a).GetType());
		}
		GameScripts.EffectApplicationTime applicationTime = a.applicationTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		// Only ordinals 0 through 3 are accepted here; any other value throws after field 1's
		// header has been written.
		switch ((int)applicationTime)
		{
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)applicationTime);
			break;
		case 0:
			ProtoBuf.ProtoWriter.WriteInt32(0, b);
			break;
		case 1:
			ProtoBuf.ProtoWriter.WriteInt32(1, b);
			break;
		case 2:
			ProtoBuf.ProtoWriter.WriteInt32(2, b);
			break;
		case 3:
			ProtoBuf.ProtoWriter.WriteInt32(3, b);
			break;
		}
		SolvaRexData.GameDataReference<TheWallData.Data.SkillData> skillReference = a.skillReference;
		// A null reference writes nothing, neither header nor payload. On reading, skillReference
		// then keeps whatever value the instance already had.
		if ((object)skillReference != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)skillReference, b);
			ProtobufSerializer.WriteGameDataReference(skillReference, b);
			ProtoBuf.ProtoWriter.EndSubItem(token, b);
		}
		float valueInterval = a.valueInterval;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, b);
		ProtoBuf.ProtoWriter.WriteSingle(valueInterval, b);
		System.Collections.Generic.List<TheWallData.Data.TeamRestrictionData> teamRestrictions = a.teamRestrictions;
		if (teamRestrictions != null)
		{
			// Each restriction becomes its own field-4 sub-message written by
			// WriteTeamRestrictionData. As with ranges, null and empty lists both produce no
			// output.
			System.Collections.Generic.List<TheWallData.Data.TeamRestrictionData>.Enumerator enumerator = teamRestrictions.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					TheWallData.Data.TeamRestrictionData element = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem((object)element, b);
					ProtobufSerializer.WriteTeamRestrictionData(element, b);
					ProtoBuf.ProtoWriter.EndSubItem(token2, b);
				}
			}
			finally
			{
				((System.IDisposable)enumerator).Dispose();
			}
		}
	}

	/// <summary>
	/// The reader dispatches on field numbers 1 to 4, creating the instance lazily on the first
	/// field it sees and skipping unknown numbers.
	/// </summary>
	private static GameScripts.PassiveSkillData ReadPassiveSkillData(GameScripts.PassiveSkillData a, ProtoBuf.ProtoReader b)
	{
		int direction;
		while ((direction = b.ReadFieldHeader()) > 0)
		{
			if (direction != 1)
			{
				if (direction != 2)
				{
					if (direction != 3)
					{
						if (direction != 4)
						{
							if ((object)a == null)
							{
								GameScripts.PassiveSkillData created = new GameScripts.PassiveSkillData();
								ProtoBuf.ProtoReader.NoteObject((object)created, b);
								a = created;
							}
							b.SkipField();
						}
						else
						{
							if ((object)a == null)
							{
								GameScripts.PassiveSkillData created = new GameScripts.PassiveSkillData();
								ProtoBuf.ProtoReader.NoteObject((object)created, b);
								a = created;
							}
							// The same append-in-place rule as for ranges applies: restrictions
							// already present on a are kept, and decoded ones are added after
							// them.
							System.Collections.Generic.List<TheWallData.Data.TeamRestrictionData> teamRestrictions = a.teamRestrictions;
							System.Collections.Generic.List<TheWallData.Data.TeamRestrictionData> existing = teamRestrictions;
							if (teamRestrictions == null)
							{
								teamRestrictions = new System.Collections.Generic.List<TheWallData.Data.TeamRestrictionData>();
							}
							int fieldNumber = b.FieldNumber;
							do
							{
								System.Collections.Generic.List<TheWallData.Data.TeamRestrictionData> target = teamRestrictions;
								ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
								TheWallData.Data.TeamRestrictionData item = ProtobufSerializer.ReadTeamRestrictionData(null, b);
								ProtoBuf.ProtoReader.EndSubItem(token, b);
								target.Add(item);
							}
							while (b.TryReadFieldHeader(fieldNumber));
							// The list is stored on a only when it was created in this branch.
							existing = ((object)existing == (object)teamRestrictions) ? null : teamRestrictions;
							if (existing != null)
							{
								a.teamRestrictions = existing;
							}
						}
					}
					else
					{
						if ((object)a == null)
						{
							GameScripts.PassiveSkillData created = new GameScripts.PassiveSkillData();
							ProtoBuf.ProtoReader.NoteObject((object)created, b);
							a = created;
						}
						float valueInterval = b.ReadSingle();
						a.valueInterval = valueInterval;
					}
				}
				else
				{
					if ((object)a == null)
					{
						GameScripts.PassiveSkillData created = new GameScripts.PassiveSkillData();
						ProtoBuf.ProtoReader.NoteObject((object)created, b);
						a = created;
					}
					// The current skillReference is handed to ReadGameDataReference so it can be
					// filled in place. The returned object is cast back to the generic reference
					// type and stored only when non-null.
					SolvaRexData.GameDataReference<TheWallData.Data.SkillData> skillReference = a.skillReference;
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(b);
					SolvaRexData.GameDataReference<TheWallData.Data.SkillData> read = (SolvaRexData.GameDataReference<TheWallData.Data.SkillData>)(object)ProtobufSerializer.ReadGameDataReference(skillReference, b);
					ProtoBuf.ProtoReader.EndSubItem(token2, b);
					SolvaRexData.GameDataReference<TheWallData.Data.SkillData> result = read;
					if ((object)result != null)
					{
						a.skillReference = result;
					}
				}
				continue;
			}
			if ((object)a == null)
			{
				GameScripts.PassiveSkillData created = new GameScripts.PassiveSkillData();
				ProtoBuf.ProtoReader.NoteObject((object)created, b);
				a = created;
			}
			// The wire value maps to ordinals 0 through 3; any other value throws through
			// ThrowEnumException, so applicationTime is only ever set to a known ordinal.
			int value = b.ReadInt32();
			GameScripts.EffectApplicationTime applicationTime;
			switch (value)
			{
			default:
				b.ThrowEnumException(typeof(GameScripts.EffectApplicationTime), value);
				continue;
			case 0:
				applicationTime = (GameScripts.EffectApplicationTime)0;
				break;
			case 1:
				applicationTime = (GameScripts.EffectApplicationTime)1;
				break;
			case 2:
				applicationTime = (GameScripts.EffectApplicationTime)2;
				break;
			case 3:
				applicationTime = (GameScripts.EffectApplicationTime)3;
				break;
			}
			a.applicationTime = applicationTime;
		}
		if ((object)a == null)
		{
			GameScripts.PassiveSkillData created = new GameScripts.PassiveSkillData();
			ProtoBuf.ProtoReader.NoteObject((object)created, b);
			a = created;
		}
		return a;
	}

	/// <summary>
	/// Both bundle id strings are written only when non-null, as fields 1 and 2. isActive is always
	/// written as field 3, as a varint bool that is 1 for true and 0 for false.
	/// </summary>
	private static void WriteInAppBundleData(GameScripts.InAppBundleData a, ProtoBuf.ProtoWriter b)
	{
		if ((object)((object)a).GetType() != (object)typeof(GameScripts.InAppBundleData))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameScripts.InAppBundleData), ((object)a).GetType());
		}
		string iOSBundleID = a.iOSBundleID;
		if (iOSBundleID != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteString(iOSBundleID, b);
		}
		string androidBundleID = a.AndroidBundleID;
		if (androidBundleID != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteString(androidBundleID, b);
		}
		bool isActive = a.isActive;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteBoolean(isActive, b);
	}

	/// <summary>
	/// The reader decodes field 1 into iOSBundleID, field 2 into AndroidBundleID and field 3 into
	/// isActive; any other field is skipped.
	/// </summary>
	private static GameScripts.InAppBundleData ReadInAppBundleData(GameScripts.InAppBundleData a, ProtoBuf.ProtoReader b)
	{
		int direction;
		while ((direction = b.ReadFieldHeader()) > 0)
		{
			if (direction != 1)
			{
				if (direction != 2)
				{
					if (direction != 3)
					{
						if ((object)a == null)
						{
							GameScripts.InAppBundleData created = new GameScripts.InAppBundleData();
							ProtoBuf.ProtoReader.NoteObject((object)created, b);
							a = created;
						}
						b.SkipField();
					}
					else
					{
						if ((object)a == null)
						{
							GameScripts.InAppBundleData created = new GameScripts.InAppBundleData();
							ProtoBuf.ProtoReader.NoteObject((object)created, b);
							a = created;
						}
						bool isActive = b.ReadBoolean();
						a.isActive = isActive;
					}
				}
				else
				{
					if ((object)a == null)
					{
						GameScripts.InAppBundleData created = new GameScripts.InAppBundleData();
						ProtoBuf.ProtoReader.NoteObject((object)created, b);
						a = created;
					}
					// The string is assigned only when ReadString returns non-null; otherwise
					// AndroidBundleID keeps its current value.
					string text = b.ReadString();
					if (text != null)
					{
						a.AndroidBundleID = text;
					}
				}
				continue;
			}
			if ((object)a == null)
			{
				GameScripts.InAppBundleData created = new GameScripts.InAppBundleData();
				ProtoBuf.ProtoReader.NoteObject((object)created, b);
				a = created;
			}
			// The same non-null rule guards iOSBundleID.
			string text2 = b.ReadString();
			if (text2 != null)
			{
				a.iOSBundleID = text2;
			}
		}
		if ((object)a == null)
		{
			GameScripts.InAppBundleData created = new GameScripts.InAppBundleData();
			ProtoBuf.ProtoReader.NoteObject((object)created, b);
			a = created;
		}
		return a;
	}

	/// <summary>
	/// interfaceReference (1) is optional, weight (2) is always written as an int32 varint, and
	/// reward (3) is a length-prefixed sub-message written only when non-null.
	/// </summary>
	private static void WriteWheelGiftData(GameScripts.WheelGiftData a, ProtoBuf.ProtoWriter b)
	{
		if ((object)((object)a).GetType() != (object)typeof(GameScripts.WheelGiftData))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameScripts.WheelGiftData), ((object)a).GetType());
		}
		string interfaceReference = a.interfaceReference;
		if (interfaceReference != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteString(interfaceReference, b);
		}
		int weight = a.weight;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteInt32(weight, b);
		TheWallData.Data.RewardData reward = a.reward;
		if ((object)reward != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
			// The reward's bytes are produced by WriteRewardData between the sub-item markers, so
			// their length is recorded ahead of them.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)reward, b);
			ProtobufSerializer.WriteRewardData(reward, b);
			ProtoBuf.ProtoWriter.EndSubItem(token, b);
		}
	}

	/// <summary>
	/// This is called per element by ReadWheelGiftPoolData with a null instance, and its loop ends
	/// at that element's sub-item boundary.
	/// </summary>
	private static GameScripts.WheelGiftData ReadWheelGiftData(GameScripts.WheelGiftData a, ProtoBuf.ProtoReader b)
	{
		int direction;
		while ((direction = b.ReadFieldHeader()) > 0)
		{
			if (direction != 1)
			{
				if (direction != 2)
				{
					if (direction != 3)
					{
						if ((object)a == null)
						{
							GameScripts.WheelGiftData created = new GameScripts.WheelGiftData();
							ProtoBuf.ProtoReader.NoteObject((object)created, b);
							a = created;
						}
						b.SkipField();
					}
					else
					{
						if ((object)a == null)
						{
							GameScripts.WheelGiftData created = new GameScripts.WheelGiftData();
							ProtoBuf.ProtoReader.NoteObject((object)created, b);
							a = created;
						}
						// The existing reward is passed to ReadRewardData so the decoded fields
						// merge into it. The returned object replaces the field only when
						// non-null.
						TheWallData.Data.RewardData reward = a.reward;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
						TheWallData.Data.RewardData read = ProtobufSerializer.ReadRewardData(reward, b);
						ProtoBuf.ProtoReader.EndSubItem(token, b);
						TheWallData.Data.RewardData result = read;
						if ((object)result != null)
						{
							a.reward = result;
						}
					}
				}
				else
				{
					if ((object)a == null)
					{
						GameScripts.WheelGiftData created = new GameScripts.WheelGiftData();
						ProtoBuf.ProtoReader.NoteObject((object)created, b);
						a = created;
					}
					// A weight written as negative comes back as the same int32, because the
					// writer sign-extends it and ReadInt32 reverses that.
					int weight = b.ReadInt32();
					a.weight = weight;
				}
				continue;
			}
			if ((object)a == null)
			{
				GameScripts.WheelGiftData created = new GameScripts.WheelGiftData();
				ProtoBuf.ProtoReader.NoteObject((object)created, b);
				a = created;
			}
			string text = b.ReadString();
			if (text != null)
			{
				a.interfaceReference = text;
			}
		}
		if ((object)a == null)
		{
			GameScripts.WheelGiftData created = new GameScripts.WheelGiftData();
			ProtoBuf.ProtoReader.NoteObject((object)created, b);
			a = created;
		}
		return a;
	}

	/// <summary>
	/// A pool nests gifts, and a gift nests a reward, so one pool write produces up to three levels
	/// of length-prefixed sub-items. interfaceReference (1) and name (2) are written only when
	/// non-null.
	/// </summary>
	private static void WriteWheelGiftPoolData(GameScripts.WheelGiftPoolData a, ProtoBuf.ProtoWriter b)
	{
		if ((object)((object)a).GetType() != (object)typeof(GameScripts.WheelGiftPoolData))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameScripts.WheelGiftPoolData), ((object)a).GetType());
		}
		string interfaceReference = a.interfaceReference;
		if (interfaceReference != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteString(interfaceReference, b);
		}
		string name = a.name;
		if (name != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteString(name, b);
		}
		System.Collections.Generic.List<GameScripts.WheelGiftData> gifts = a.gifts;
		if (gifts != null)
		{
			// Each gift is written as its own field-3 entry by WriteWheelGiftData, which applies
			// its own exact-type check to every element.
			System.Collections.Generic.List<GameScripts.WheelGiftData>.Enumerator enumerator = gifts.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					GameScripts.WheelGiftData element = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)element, b);
					ProtobufSerializer.WriteWheelGiftData(element, b);
					ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}
			finally
			{
				((System.IDisposable)enumerator).Dispose();
			}
		}
	}

	/// <summary>
	/// Field numbers 1 to 3 must match WriteWheelGiftPoolData; other numbers are skipped.
	/// </summary>
	private static GameScripts.WheelGiftPoolData ReadWheelGiftPoolData(GameScripts.WheelGiftPoolData a, ProtoBuf.ProtoReader b)
	{
		int direction;
		while ((direction = b.ReadFieldHeader()) > 0)
		{
			if (direction != 1)
			{
				if (direction != 2)
				{
					if (direction != 3)
					{
						if ((object)a == null)
						{
							GameScripts.WheelGiftPoolData created = new GameScripts.WheelGiftPoolData();
							ProtoBuf.ProtoReader.NoteObject((object)created, b);
							a = created;
						}
						b.SkipField();
					}
					else
					{
						if ((object)a == null)
						{
							GameScripts.WheelGiftPoolData created = new GameScripts.WheelGiftPoolData();
							ProtoBuf.ProtoReader.NoteObject((object)created, b);
							a = created;
						}
						// As with the other lists, decoded gifts are appended to any already on a,
						// and separated runs of field 3 accumulate into the same list.
						System.Collections.Generic.List<GameScripts.WheelGiftData> gifts = a.gifts;
						System.Collections.Generic.List<GameScripts.WheelGiftData> existing = gifts;
						if (gifts == null)
						{
							gifts = new System.Collections.Generic.List<GameScripts.WheelGiftData>();
						}
						int fieldNumber = b.FieldNumber;
						do
						{
							System.Collections.Generic.List<GameScripts.WheelGiftData> target = gifts;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
							// A null argument makes ReadWheelGiftData build a new gift for each
							// entry.
							GameScripts.WheelGiftData item = ProtobufSerializer.ReadWheelGiftData(null, b);
							ProtoBuf.ProtoReader.EndSubItem(token, b);
							target.Add(item);
						}
						while (b.TryReadFieldHeader(fieldNumber));
						// The list is written back to a only when it was created in this branch.
						existing = ((object)existing == (object)gifts) ? null : gifts;
						if (existing != null)
						{
							a.gifts = existing;
						}
					}
				}
				else
				{
					if ((object)a == null)
					{
						GameScripts.WheelGiftPoolData created = new GameScripts.WheelGiftPoolData();
						ProtoBuf.ProtoReader.NoteObject((object)created, b);
						a = created;
					}
					string text = b.ReadString();
					if (text != null)
					{
						a.name = text;
					}
				}
				continue;
			}
			if ((object)a == null)
			{
				GameScripts.WheelGiftPoolData created = new GameScripts.WheelGiftPoolData();
				ProtoBuf.ProtoReader.NoteObject((object)created, b);
				a = created;
			}
			// interfaceReference is replaced only when ReadString returns non-null.
			string text2 = b.ReadString();
			if (text2 != null)
			{
				a.interfaceReference = text2;
			}
		}
		// An empty pool message still yields a new, noted instance instead of null.
		if ((object)a == null)
		{
			GameScripts.WheelGiftPoolData created = new GameScripts.WheelGiftPoolData();
			ProtoBuf.ProtoReader.NoteObject((object)created, b);
			a = created;
		}
		return a;
	}
}
