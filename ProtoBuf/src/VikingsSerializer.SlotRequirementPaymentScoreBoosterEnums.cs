/*
 * Converts several game and gateway types to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, inside a serializer model split across partial class
 * files. Message readers loop over field headers, create their instance when the first field
 * arrives, and read nested messages through the matching Read overload between StartSubItem and
 * EndSubItem. Message writers emit only fields that hold non-default values and then re-emit any
 * unknown fields the reader stored. Enum writers emit a field 1 varint header followed by a fixed
 * integer per member, and enum readers map integers back, throwing on any integer without a case.
 * Overloads are chosen by parameter type, so each type's reader and writer must keep the same
 * field numbers and integers.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class VikingsSerializer : TypeModel
{
	/// <summary>
	/// Reads fields until ReadFieldHeader returns 0 at the end of the message. index,
	/// required_friends and required_stars are plain varints, so if one of them appears twice the
	/// later occurrence overwrites the earlier one.
	/// </summary>
	private static global::Protobuf.Game.Viking.SlotRequirement Read(global::Protobuf.Game.Viking.SlotRequirement instance, ProtoReader source)
	{
		for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
		{
			switch (num)
			{
			// A field number without a case is kept as extension data on the instance, so writing
			// the same object later sends it on unchanged.
			default:
				if (instance == null)
				{
					global::Protobuf.Game.Viking.SlotRequirement slotRequirement = new global::Protobuf.Game.Viking.SlotRequirement();
					// NoteObject records the newly created object with the reader before any of
					// its fields are filled; every branch below repeats this create-and-note step
					// so that whichever field comes first produces the instance.
					ProtoReader.NoteObject(slotRequirement, source);
					instance = slotRequirement;
				}
				source.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					global::Protobuf.Game.Viking.SlotRequirement slotRequirement2 = new global::Protobuf.Game.Viking.SlotRequirement();
					ProtoReader.NoteObject(slotRequirement2, source);
					instance = slotRequirement2;
				}
				// A negative index written with WriteInt32 travels as a ten-byte varint, and
				// ReadInt32 turns it back into the same negative value.
				instance.index = source.ReadInt32();
				break;
			case 2:
			{
				if (instance == null)
				{
					global::Protobuf.Game.Viking.SlotRequirement slotRequirement3 = new global::Protobuf.Game.Viking.SlotRequirement();
					ProtoReader.NoteObject(slotRequirement3, source);
					instance = slotRequirement3;
				}
				global::Protobuf.Game.Viking.SlotRequirement slotRequirement4 = instance;
				// The current unlock_price is handed to the Money reader as its starting instance
				// instead of null.
				global::Protobuf.Game.Money money = instance.unlock_price;
				// StartSubItem reads the length prefix and limits the reader to that nested
				// message, and EndSubItem checks that the limit was reached and restores the outer
				// one, so the two calls must pair around the nested Read.
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::Protobuf.Game.Money money2 = Read(money, source);
				ProtoReader.EndSubItem(token, source);
				// The returned Money is stored back only when it is non-null, so a null result
				// leaves the existing unlock_price in place.
				if (money2 != null)
				{
					slotRequirement4.unlock_price = money2;
				}
				break;
			}
			case 3:
				if (instance == null)
				{
					global::Protobuf.Game.Viking.SlotRequirement slotRequirement5 = new global::Protobuf.Game.Viking.SlotRequirement();
					ProtoReader.NoteObject(slotRequirement5, source);
					instance = slotRequirement5;
				}
				instance.required_friends = source.ReadInt32();
				break;
			case 4:
				if (instance == null)
				{
					global::Protobuf.Game.Viking.SlotRequirement slotRequirement6 = new global::Protobuf.Game.Viking.SlotRequirement();
					ProtoReader.NoteObject(slotRequirement6, source);
					instance = slotRequirement6;
				}
				instance.required_stars = source.ReadInt32();
				break;
			}
		}
		// A message with no fields, or with zero length, reaches this point with no instance, so
		// one is made here; as a result this reader never returns null.
		if (instance == null)
		{
			global::Protobuf.Game.Viking.SlotRequirement slotRequirement7 = new global::Protobuf.Game.Viking.SlotRequirement();
			ProtoReader.NoteObject(slotRequirement7, source);
			instance = slotRequirement7;
		}
		return instance;
	}

	/// <summary>
	/// NONE, APPSTORE and PLAYMARKET are sent as 0, 1 and 2. The header is written before the
	/// switch, so an unmapped value reaches ThrowEnumException after the header is already on the
	/// writer.
	/// </summary>
	private static void Write(global::Protobuf.Game.Payment.PaymentType value, ProtoWriter writer)
	{
		// The key for field 1 with wire type Variant is (1 << 3) | 0 = 8, so PLAYMARKET is sent as
		// the bytes 8 and 2.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case global::Protobuf.Game.Payment.PaymentType.NONE:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case global::Protobuf.Game.Payment.PaymentType.APPSTORE:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::Protobuf.Game.Payment.PaymentType.PLAYMARKET:
			ProtoWriter.WriteInt32(2, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// Reads one varint and maps it back to a member. For example, 2 gives PLAYMARKET, while 3 or
	/// -1 reach ThrowEnumException.
	/// </summary>
	private static global::Protobuf.Game.Payment.PaymentType Read(global::Protobuf.Game.Payment.PaymentType value, ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			value = global::Protobuf.Game.Payment.PaymentType.NONE;
			break;
		case 1:
			value = global::Protobuf.Game.Payment.PaymentType.APPSTORE;
			break;
		case 2:
			value = global::Protobuf.Game.Payment.PaymentType.PLAYMARKET;
			break;
		default:
			source.ThrowEnumException(typeof(global::Protobuf.Game.Payment.PaymentType), num);
			break;
		}
		return value;
	}

	private static void Write(global::Protobuf.Game.Payment.Playmarket instance, ProtoWriter writer)
	{
		// Only the exact Playmarket type is accepted; an instance of a subclass is rejected
		// through ThrowUnexpectedSubtype before any field is written.
		if (instance.GetType() != typeof(global::Protobuf.Game.Payment.Playmarket))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.Game.Payment.Playmarket), instance.GetType());
		}
		string responseData = instance.responseData;
		// Null and empty strings are both skipped. The reader then never sees field 1 and leaves
		// responseData untouched, so null and "" cannot be told apart after a round trip.
		if (responseData != null && !(responseData == ""))
		{
			// Wire type String means a length prefix followed by the UTF-8 bytes of the text.
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(responseData, writer);
		}
		string signature = instance.signature;
		if (signature != null && !(signature == ""))
		{
			// Field 2 with wire type String has the key (2 << 3) | 2 = 18.
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(signature, writer);
		}
		// Unknown fields captured by the reader's default case are written after the known fields.
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Field 1 fills responseData and field 2 fills signature; any other field number is stored as
	/// extension data.
	/// </summary>
	private static global::Protobuf.Game.Payment.Playmarket Read(global::Protobuf.Game.Payment.Playmarket instance, ProtoReader source)
	{
		for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
					global::Protobuf.Game.Payment.Playmarket playmarket = new global::Protobuf.Game.Payment.Playmarket();
					ProtoReader.NoteObject(playmarket, source);
					instance = playmarket;
				}
				source.AppendExtensionData(instance);
				break;
			case 1:
			{
				if (instance == null)
				{
					global::Protobuf.Game.Payment.Playmarket playmarket2 = new global::Protobuf.Game.Payment.Playmarket();
					ProtoReader.NoteObject(playmarket2, source);
					instance = playmarket2;
				}
				global::Protobuf.Game.Payment.Playmarket playmarket3 = instance;
				string text = source.ReadString();
				// A null result from ReadString leaves the member unchanged instead of clearing
				// it.
				if (text != null)
				{
					playmarket3.responseData = text;
				}
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					global::Protobuf.Game.Payment.Playmarket playmarket4 = new global::Protobuf.Game.Payment.Playmarket();
					ProtoReader.NoteObject(playmarket4, source);
					instance = playmarket4;
				}
				global::Protobuf.Game.Payment.Playmarket playmarket5 = instance;
				string text2 = source.ReadString();
				if (text2 != null)
				{
					playmarket5.signature = text2;
				}
				break;
			}
			}
		}
		if (instance == null)
		{
			global::Protobuf.Game.Payment.Playmarket playmarket6 = new global::Protobuf.Game.Payment.Playmarket();
			ProtoReader.NoteObject(playmarket6, source);
			instance = playmarket6;
		}
		return instance;
	}

	/// <summary>
	/// Writes hash as field 1 only when it is non-empty, then appends any extension data; a
	/// subclass instance is rejected first.
	/// </summary>
	private static void Write(global::Protobuf.Game.Payment.Appstore instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::Protobuf.Game.Payment.Appstore))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.Game.Payment.Appstore), instance.GetType());
		}
		string hash = instance.hash;
		if (hash != null && !(hash == ""))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(hash, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Follows the same pattern as the Playmarket reader, with hash as its only known field.
	/// </summary>
	private static global::Protobuf.Game.Payment.Appstore Read(global::Protobuf.Game.Payment.Appstore instance, ProtoReader source)
	{
		for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
					global::Protobuf.Game.Payment.Appstore appstore = new global::Protobuf.Game.Payment.Appstore();
					ProtoReader.NoteObject(appstore, source);
					instance = appstore;
				}
				source.AppendExtensionData(instance);
				break;
			case 1:
			{
				if (instance == null)
				{
					global::Protobuf.Game.Payment.Appstore appstore2 = new global::Protobuf.Game.Payment.Appstore();
					ProtoReader.NoteObject(appstore2, source);
					instance = appstore2;
				}
				global::Protobuf.Game.Payment.Appstore appstore3 = instance;
				// When field 1 repeats, each later string replaces the earlier one, so the last
				// hash read is the one kept.
				string text = source.ReadString();
				if (text != null)
				{
					appstore3.hash = text;
				}
				break;
			}
			}
		}
		if (instance == null)
		{
			global::Protobuf.Game.Payment.Appstore appstore4 = new global::Protobuf.Game.Payment.Appstore();
			ProtoReader.NoteObject(appstore4, source);
			instance = appstore4;
		}
		return instance;
	}

	/// <summary>
	/// BUG, PROPOSAL, SUPPORT and ACCOUNTRECOVERY are sent as 0 to 3 after the field 1 varint
	/// header; any other value throws.
	/// </summary>
	private static void Write(global::Protobuf.Game.BugReport.ReportType value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case global::Protobuf.Game.BugReport.ReportType.BUG:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case global::Protobuf.Game.BugReport.ReportType.PROPOSAL:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::Protobuf.Game.BugReport.ReportType.SUPPORT:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case global::Protobuf.Game.BugReport.ReportType.ACCOUNTRECOVERY:
			ProtoWriter.WriteInt32(3, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// Uses the same mapping as the writer: 0 to 3 become BUG through ACCOUNTRECOVERY, and anything else
	/// throws.
	/// </summary>
	private static global::Protobuf.Game.BugReport.ReportType Read(global::Protobuf.Game.BugReport.ReportType value, ProtoReader source)
	{
		// The value passed in is overwritten in every mapped case, so it has no effect on the
		// result.
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			value = global::Protobuf.Game.BugReport.ReportType.BUG;
			break;
		case 1:
			value = global::Protobuf.Game.BugReport.ReportType.PROPOSAL;
			break;
		case 2:
			value = global::Protobuf.Game.BugReport.ReportType.SUPPORT;
			break;
		case 3:
			value = global::Protobuf.Game.BugReport.ReportType.ACCOUNTRECOVERY;
			break;
		default:
			source.ThrowEnumException(typeof(global::Protobuf.Game.BugReport.ReportType), num);
			break;
		}
		return value;
	}

	/// <summary>
	/// Writes facebook_id, score and place as fields 1 to 3, skipping an empty id and zero numbers.
	/// For example, score 0 and place 3 produce only the key 24, which is (3 &lt;&lt; 3) | 0,
	/// followed by the varint 3.
	/// </summary>
	private static void Write(global::Protobuf.Game.HighScores.Score instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::Protobuf.Game.HighScores.Score))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.Game.HighScores.Score), instance.GetType());
		}
		string facebook_id = instance.facebook_id;
		if (facebook_id != null && !(facebook_id == ""))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(facebook_id, writer);
		}
		int score = instance.score;
		// A zero score is not written at all; the reader then never assigns the score field, so it
		// keeps whatever value the instance already has.
		if (score != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(score, writer);
		}
		int place = instance.place;
		if (place != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(place, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Field 1 is read as a string, while fields 2 and 3 are varints read with ReadInt32; a
	/// repeated field keeps its last value.
	/// </summary>
	private static global::Protobuf.Game.HighScores.Score Read(global::Protobuf.Game.HighScores.Score instance, ProtoReader source)
	{
		for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
					global::Protobuf.Game.HighScores.Score score = new global::Protobuf.Game.HighScores.Score();
					ProtoReader.NoteObject(score, source);
					instance = score;
				}
				// Unknown fields are stored as extension data here and are written back by the
				// Score writer after place.
				source.AppendExtensionData(instance);
				break;
			case 1:
			{
				if (instance == null)
				{
					global::Protobuf.Game.HighScores.Score score2 = new global::Protobuf.Game.HighScores.Score();
					ProtoReader.NoteObject(score2, source);
					instance = score2;
				}
				global::Protobuf.Game.HighScores.Score score3 = instance;
				string text = source.ReadString();
				if (text != null)
				{
					score3.facebook_id = text;
				}
				break;
			}
			case 2:
				if (instance == null)
				{
					global::Protobuf.Game.HighScores.Score score4 = new global::Protobuf.Game.HighScores.Score();
					ProtoReader.NoteObject(score4, source);
					instance = score4;
				}
				// Negative values round-trip because the writer and the reader both use the Int32
				// varint form.
				instance.score = source.ReadInt32();
				break;
			case 3:
				if (instance == null)
				{
					global::Protobuf.Game.HighScores.Score score5 = new global::Protobuf.Game.HighScores.Score();
					ProtoReader.NoteObject(score5, source);
					instance = score5;
				}
				instance.place = source.ReadInt32();
				break;
			}
		}
		if (instance == null)
		{
			global::Protobuf.Game.HighScores.Score score6 = new global::Protobuf.Game.HighScores.Score();
			ProtoReader.NoteObject(score6, source);
			instance = score6;
		}
		return instance;
	}

	/// <summary>
	/// Unlike the other enums in this file, the numbering starts at 1: CREATION is 1, EDITION is 2
	/// and DELETION is 3, so no member is sent as 0.
	/// </summary>
	private static void Write(global::Protobuf.Dictionary.Diff value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case global::Protobuf.Dictionary.Diff.CREATION:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::Protobuf.Dictionary.Diff.EDITION:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case global::Protobuf.Dictionary.Diff.DELETION:
			ProtoWriter.WriteInt32(3, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// The integer 0 has no case and throws, as does any integer above 3.
	/// </summary>
	private static global::Protobuf.Dictionary.Diff Read(global::Protobuf.Dictionary.Diff value, ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
		case 1:
			value = global::Protobuf.Dictionary.Diff.CREATION;
			break;
		case 2:
			value = global::Protobuf.Dictionary.Diff.EDITION;
			break;
		case 3:
			value = global::Protobuf.Dictionary.Diff.DELETION;
			break;
		default:
			source.ThrowEnumException(typeof(global::Protobuf.Dictionary.Diff), num);
			break;
		}
		return value;
	}

	/// <summary>
	/// Reads a Booster whose known fields are 1 and 3 to 11. Field 2 has no case, so if it is
	/// present it is kept as extension data like any other unknown field and written back by the
	/// writer.
	/// </summary>
	private static global::Protobuf.Game.Booster Read(global::Protobuf.Game.Booster instance, ProtoReader source)
	{
		for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
					global::Protobuf.Game.Booster booster = new global::Protobuf.Game.Booster();
					ProtoReader.NoteObject(booster, source);
					instance = booster;
				}
				source.AppendExtensionData(instance);
				break;
			case 1:
			{
				if (instance == null)
				{
					global::Protobuf.Game.Booster booster2 = new global::Protobuf.Game.Booster();
					ProtoReader.NoteObject(booster2, source);
					instance = booster2;
				}
				global::Protobuf.Game.Booster booster3 = instance;
				// The existing id is handed to the Dictionary reader as its starting value, and it
				// is replaced only when the reader returns non-null.
				global::Protobuf.Dictionary dictionary = instance.id;
				SubItemToken token2 = ProtoReader.StartSubItem(source);
				global::Protobuf.Dictionary obj = Read(dictionary, source);
				ProtoReader.EndSubItem(token2, source);
				if (obj != null)
				{
					booster3.id = obj;
				}
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					global::Protobuf.Game.Booster booster4 = new global::Protobuf.Game.Booster();
					ProtoReader.NoteObject(booster4, source);
					instance = booster4;
				}
				global::System.Collections.Generic.List<global::Protobuf.Game.Booster.AbilityBooster> list2 = instance.content1;
				if (list2 == null)
				{
					list2 = new global::System.Collections.Generic.List<global::Protobuf.Game.Booster.AbilityBooster>();
				}
				// FieldNumber still holds 3 at this point. The do-while loop keeps reading
				// elements while TryReadFieldHeader finds that same number next, so three
				// consecutive field 3 entries run the loop three times. A different field number
				// is left for the outer loop, and a field 3 that arrives later, after other
				// fields, enters this case again.
				int fieldNumber4 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::Protobuf.Game.Booster.AbilityBooster> list11 = list2;
					// Each element starts from a null instance, so no earlier element is reused
					// for the next occurrence.
					global::Protobuf.Game.Booster.AbilityBooster instance2 = null;
					SubItemToken token10 = ProtoReader.StartSubItem(source);
					global::Protobuf.Game.Booster.AbilityBooster item2 = Read(instance2, source);
					ProtoReader.EndSubItem(token10, source);
					// Elements are added in wire order, so their order in the list matches the
					// order in which the writer sent them.
					list11.Add(item2);
				}
				while (source.TryReadFieldHeader(fieldNumber4));
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					global::Protobuf.Game.Booster booster10 = new global::Protobuf.Game.Booster();
					ProtoReader.NoteObject(booster10, source);
					instance = booster10;
				}
				global::Protobuf.Game.Booster booster11 = instance;
				// icon, description and admin_name all follow the same rule: a non-null string
				// replaces the member.
				string text2 = source.ReadString();
				if (text2 != null)
				{
					booster11.icon = text2;
				}
				break;
			}
			case 5:
			{
				if (instance == null)
				{
					global::Protobuf.Game.Booster booster12 = new global::Protobuf.Game.Booster();
					ProtoReader.NoteObject(booster12, source);
					instance = booster12;
				}
				global::Protobuf.Game.Booster booster13 = instance;
				string text3 = source.ReadString();
				if (text3 != null)
				{
					booster13.description = text3;
				}
				break;
			}
			case 6:
				if (instance == null)
				{
					global::Protobuf.Game.Booster booster14 = new global::Protobuf.Game.Booster();
					ProtoReader.NoteObject(booster14, source);
					instance = booster14;
				}
				// Field 6 is read as a boolean varint; the writer sends it only when it is true.
				instance.hide_from_shop = source.ReadBoolean();
				break;
			case 7:
			{
				if (instance == null)
				{
					global::Protobuf.Game.Booster booster15 = new global::Protobuf.Game.Booster();
					ProtoReader.NoteObject(booster15, source);
					instance = booster15;
				}
				global::Protobuf.Game.Booster booster16 = instance;
				// cost is handled like unlock_price: the existing Money is handed to the Money
				// reader, and the result is kept only if it is non-null.
				global::Protobuf.Game.Money money = instance.cost;
				SubItemToken token9 = ProtoReader.StartSubItem(source);
				global::Protobuf.Game.Money money2 = Read(money, source);
				ProtoReader.EndSubItem(token9, source);
				if (money2 != null)
				{
					booster16.cost = money2;
				}
				break;
			}
			case 8:
			{
				if (instance == null)
				{
					global::Protobuf.Game.Booster booster17 = new global::Protobuf.Game.Booster();
					ProtoReader.NoteObject(booster17, source);
					instance = booster17;
				}
				global::Protobuf.Game.Booster booster18 = instance;
				string text4 = source.ReadString();
				if (text4 != null)
				{
					booster18.admin_name = text4;
				}
				break;
			}
			case 9:
				if (instance == null)
				{
					global::Protobuf.Game.Booster booster19 = new global::Protobuf.Game.Booster();
					ProtoReader.NoteObject(booster19, source);
					instance = booster19;
				}
				// content2_rolls is field 9 and content1_rolls is field 11, so the field numbers
				// do not follow the member names; they must stay matched to the writer below.
				instance.content2_rolls = source.ReadInt32();
				break;
			case 10:
			{
				if (instance == null)
				{
					global::Protobuf.Game.Booster booster20 = new global::Protobuf.Game.Booster();
					ProtoReader.NoteObject(booster20, source);
					instance = booster20;
				}
				global::System.Collections.Generic.List<global::Protobuf.Game.Booster.AbilityBooster> list3 = instance.content2;
				if (list3 == null)
				{
					list3 = new global::System.Collections.Generic.List<global::Protobuf.Game.Booster.AbilityBooster>();
				}
				// Same consecutive-run loop as field 3, but for field 10 and its own list.
				int fieldNumber5 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::Protobuf.Game.Booster.AbilityBooster> list12 = list3;
					global::Protobuf.Game.Booster.AbilityBooster instance3 = null;
					SubItemToken token11 = ProtoReader.StartSubItem(source);
					global::Protobuf.Game.Booster.AbilityBooster item3 = Read(instance3, source);
					ProtoReader.EndSubItem(token11, source);
					list12.Add(item3);
				}
				while (source.TryReadFieldHeader(fieldNumber5));
				break;
			}
			case 11:
				if (instance == null)
				{
					global::Protobuf.Game.Booster booster21 = new global::Protobuf.Game.Booster();
					ProtoReader.NoteObject(booster21, source);
					instance = booster21;
				}
				instance.content1_rolls = source.ReadInt32();
				break;
			}
		}
		if (instance == null)
		{
			global::Protobuf.Game.Booster booster22 = new global::Protobuf.Game.Booster();
			ProtoReader.NoteObject(booster22, source);
			instance = booster22;
		}
		return instance;
	}

	/// <summary>
	/// Emits fields in ascending order, 1 and then 3 through 11, each only when it is set. Null
	/// references, empty strings, false and zero are skipped, and extension data comes last.
	/// </summary>
	private static void Write(global::Protobuf.Game.Booster instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(global::Protobuf.Game.Booster))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.Game.Booster), instance.GetType());
		}
		global::Protobuf.Dictionary id = instance.id;
		if (id != null)
		{
			// Nested messages use wire type String: StartSubItem begins a length-prefixed block,
			// and EndSubItem completes its length once the nested Write has finished.
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(id, writer);
			Write(id, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		global::System.Collections.Generic.List<global::Protobuf.Game.Booster.AbilityBooster> content = instance.content1;
		if (content != null)
		{
			// Each list element is written as its own field 3 entry with its own length prefix
			// rather than packed together, which is the shape the reader's do-while loop consumes.
			// An empty list writes nothing.
			global::System.Collections.Generic.List<global::Protobuf.Game.Booster.AbilityBooster>.Enumerator enumerator = content.GetEnumerator();
			while (enumerator.MoveNext())
			{
				global::Protobuf.Game.Booster.AbilityBooster current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
		}
		string icon = instance.icon;
		if (icon != null && !(icon == ""))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(icon, writer);
		}
		string description = instance.description;
		if (description != null && !(description == ""))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(description, writer);
		}
		bool hide_from_shop = instance.hide_from_shop;
		// hide_from_shop is sent only when it is true, so false and an absent field read the same.
		if (hide_from_shop)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(hide_from_shop, writer);
		}
		global::Protobuf.Game.Money cost = instance.cost;
		if (cost != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			SubItemToken token3 = ProtoWriter.StartSubItem(cost, writer);
			Write(cost, writer);
			ProtoWriter.EndSubItem(token3, writer);
		}
		string admin_name = instance.admin_name;
		if (admin_name != null && !(admin_name == ""))
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			ProtoWriter.WriteString(admin_name, writer);
		}
		int content2_rolls = instance.content2_rolls;
		// A zero roll count is omitted; for example, content2_rolls = 2 is sent as key 72, which
		// is (9 << 3) | 0, followed by the varint 2.
		if (content2_rolls != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(content2_rolls, writer);
		}
		global::System.Collections.Generic.List<global::Protobuf.Game.Booster.AbilityBooster> content2 = instance.content2;
		if (content2 != null)
		{
			global::System.Collections.Generic.List<global::Protobuf.Game.Booster.AbilityBooster>.Enumerator enumerator2 = content2.GetEnumerator();
			while (enumerator2.MoveNext())
			{
				global::Protobuf.Game.Booster.AbilityBooster current2 = enumerator2.Current;
				// Elements of content2 are sent as separate field 10 entries, with key (10 << 3) |
				// 2 = 82.
				ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
				SubItemToken token4 = ProtoWriter.StartSubItem(current2, writer);
				Write(current2, writer);
				ProtoWriter.EndSubItem(token4, writer);
			}
		}
		int content1_rolls = instance.content1_rolls;
		if (content1_rolls != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(content1_rolls, writer);
		}
		// Extension data goes after field 11, so a stored field 2 ends up at the end of the
		// message rather than in numeric order.
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Commands are sent as field 1 varints, from 0 for LOGIN through 25 for VIKING_SELL_MULTIPLE. A
	/// command without a case here throws when written.
	/// </summary>
	private static void Write(global::Protobuf.Gateway.Transport.Command value, ProtoWriter writer)
	{
		// The wire number comes from this switch and not from the enum's underlying value, so a
		// new member needs a case here and in the reader below, or it throws.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case global::Protobuf.Gateway.Transport.Command.LOGIN:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.PROFILE:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.MISSION_START:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.MISSION_COMPLETE:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.VIKING_SELL:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.VIKING_ACTIVATE:
			ProtoWriter.WriteInt32(5, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.VIKING_REORDER:
			ProtoWriter.WriteInt32(6, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.VIKING_SELL_EQUIPMENT:
			ProtoWriter.WriteInt32(7, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.VIKING_EQUIP_ITEMS:
			ProtoWriter.WriteInt32(8, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.CRAFT_ITEM:
			ProtoWriter.WriteInt32(9, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.SHOP_INFO:
			ProtoWriter.WriteInt32(10, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.SHOP_BUY:
			ProtoWriter.WriteInt32(11, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.SHOP_UNLOCK:
			ProtoWriter.WriteInt32(12, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.PVP_ARENA_HISTORY:
			ProtoWriter.WriteInt32(13, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.PVP_ARENA_OPPONENT:
			ProtoWriter.WriteInt32(14, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.PVP_ARENA_ATTACK:
			ProtoWriter.WriteInt32(15, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.PVP_ARENA_RETALIATE:
			ProtoWriter.WriteInt32(16, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.PVP_ARENA_SEEK_IMMEDIATE:
			ProtoWriter.WriteInt32(17, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.PVP_LEADERBOARD:
			ProtoWriter.WriteInt32(18, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.NOTIFICATIONS_VIEWED:
			ProtoWriter.WriteInt32(19, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.GAME_SETTINGS:
			ProtoWriter.WriteInt32(20, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.CHANGE_NAME:
			ProtoWriter.WriteInt32(21, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.CHANGE_LANGUAGE:
			ProtoWriter.WriteInt32(22, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.FRIEND_ARENA_ATTACK:
			ProtoWriter.WriteInt32(23, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.FRIEND_ARENA_LEADERBOARD:
			ProtoWriter.WriteInt32(24, writer);
			break;
		case global::Protobuf.Gateway.Transport.Command.VIKING_SELL_MULTIPLE:
			ProtoWriter.WriteInt32(25, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// Mirrors the Command writer above: 0 to 25 are accepted and everything else throws.
	/// </summary>
	private static global::Protobuf.Gateway.Transport.Command Read(global::Protobuf.Gateway.Transport.Command value, ProtoReader source)
	{
		// result starts at the enum default and the incoming value is ignored; every mapped case
		// overwrites result. For example, 14 gives PVP_ARENA_OPPONENT.
		global::Protobuf.Gateway.Transport.Command result = default(global::Protobuf.Gateway.Transport.Command);
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			result = global::Protobuf.Gateway.Transport.Command.LOGIN;
			break;
		case 1:
			result = global::Protobuf.Gateway.Transport.Command.PROFILE;
			break;
		case 2:
			result = global::Protobuf.Gateway.Transport.Command.MISSION_START;
			break;
		case 3:
			result = global::Protobuf.Gateway.Transport.Command.MISSION_COMPLETE;
			break;
		case 4:
			result = global::Protobuf.Gateway.Transport.Command.VIKING_SELL;
			break;
		case 5:
			result = global::Protobuf.Gateway.Transport.Command.VIKING_ACTIVATE;
			break;
		case 6:
			result = global::Protobuf.Gateway.Transport.Command.VIKING_REORDER;
			break;
		case 7:
			result = global::Protobuf.Gateway.Transport.Command.VIKING_SELL_EQUIPMENT;
			break;
		case 8:
			result = global::Protobuf.Gateway.Transport.Command.VIKING_EQUIP_ITEMS;
			break;
		case 9:
			result = global::Protobuf.Gateway.Transport.Command.CRAFT_ITEM;
			break;
		case 10:
			result = global::Protobuf.Gateway.Transport.Command.SHOP_INFO;
			break;
		case 11:
			result = global::Protobuf.Gateway.Transport.Command.SHOP_BUY;
			break;
		case 12:
			result = global::Protobuf.Gateway.Transport.Command.SHOP_UNLOCK;
			break;
		case 13:
			result = global::Protobuf.Gateway.Transport.Command.PVP_ARENA_HISTORY;
			break;
		case 14:
			result = global::Protobuf.Gateway.Transport.Command.PVP_ARENA_OPPONENT;
			break;
		case 15:
			result = global::Protobuf.Gateway.Transport.Command.PVP_ARENA_ATTACK;
			break;
		case 16:
			result = global::Protobuf.Gateway.Transport.Command.PVP_ARENA_RETALIATE;
			break;
		case 17:
			result = global::Protobuf.Gateway.Transport.Command.PVP_ARENA_SEEK_IMMEDIATE;
			break;
		case 18:
			result = global::Protobuf.Gateway.Transport.Command.PVP_LEADERBOARD;
			break;
		case 19:
			result = global::Protobuf.Gateway.Transport.Command.NOTIFICATIONS_VIEWED;
			break;
		case 20:
			result = global::Protobuf.Gateway.Transport.Command.GAME_SETTINGS;
			break;
		case 21:
			result = global::Protobuf.Gateway.Transport.Command.CHANGE_NAME;
			break;
		case 22:
			result = global::Protobuf.Gateway.Transport.Command.CHANGE_LANGUAGE;
			break;
		case 23:
			result = global::Protobuf.Gateway.Transport.Command.FRIEND_ARENA_ATTACK;
			break;
		case 24:
			result = global::Protobuf.Gateway.Transport.Command.FRIEND_ARENA_LEADERBOARD;
			break;
		case 25:
			result = global::Protobuf.Gateway.Transport.Command.VIKING_SELL_MULTIPLE;
			break;
		default:
			source.ThrowEnumException(typeof(global::Protobuf.Gateway.Transport.Command), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Errors are sent as field 1 varints, from 1 for SUCCESS through 17 for INVALID_CLIENT_TYPE, as in
	/// the Transport writer. 0 has no member and throws both ways.
	/// </summary>
	private static void Write(global::Protobuf.Gateway.Transport.Error value, ProtoWriter writer)
	{
		// For example, NOT_ENOUGH_COINS is sent as the key 8 followed by the varint 4.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case global::Protobuf.Gateway.Transport.Error.SUCCESS:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::Protobuf.Gateway.Transport.Error.VIKING_NOT_FOUND:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case global::Protobuf.Gateway.Transport.Error.ABILITY_NOT_FOUND:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case global::Protobuf.Gateway.Transport.Error.NOT_ENOUGH_COINS:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case global::Protobuf.Gateway.Transport.Error.MISSION_NOT_FOUND:
			ProtoWriter.WriteInt32(5, writer);
			break;
		case global::Protobuf.Gateway.Transport.Error.EQUIPMENT_NOT_FOUND:
			ProtoWriter.WriteInt32(6, writer);
			break;
		case global::Protobuf.Gateway.Transport.Error.VIKING_IS_INACTIVE:
			ProtoWriter.WriteInt32(7, writer);
			break;
		case global::Protobuf.Gateway.Transport.Error.ITEM_CANNOT_BE_UPGRADED:
			ProtoWriter.WriteInt32(8, writer);
			break;
		case global::Protobuf.Gateway.Transport.Error.SHOP_ITEM_IS_LOCKED:
			ProtoWriter.WriteInt32(9, writer);
			break;
		case global::Protobuf.Gateway.Transport.Error.INVALID_ITEM:
			ProtoWriter.WriteInt32(10, writer);
			break;
		case global::Protobuf.Gateway.Transport.Error.ITEM_NOT_FOUND:
			ProtoWriter.WriteInt32(11, writer);
			break;
		case global::Protobuf.Gateway.Transport.Error.SHOP_ITEM_CANNOT_BE_UNLOCKED:
			ProtoWriter.WriteInt32(12, writer);
			break;
		case global::Protobuf.Gateway.Transport.Error.WRONG_RESPONSE:
			ProtoWriter.WriteInt32(13, writer);
			break;
		case global::Protobuf.Gateway.Transport.Error.INVALID_REVISION:
			ProtoWriter.WriteInt32(14, writer);
			break;
		case global::Protobuf.Gateway.Transport.Error.INVALID_CHEATER:
			ProtoWriter.WriteInt32(15, writer);
			break;
		case global::Protobuf.Gateway.Transport.Error.WRONG_CREDENTIALS:
			ProtoWriter.WriteInt32(16, writer);
			break;
		case global::Protobuf.Gateway.Transport.Error.INVALID_CLIENT_TYPE:
			ProtoWriter.WriteInt32(17, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	private static global::Protobuf.Gateway.Transport.Error Read(global::Protobuf.Gateway.Transport.Error value, ProtoReader source)
	{
		// The incoming value is ignored. 17 gives INVALID_CLIENT_TYPE, while 0 or 18 reach
		// ThrowEnumException.
		global::Protobuf.Gateway.Transport.Error result = default(global::Protobuf.Gateway.Transport.Error);
		int num = source.ReadInt32();
		switch (num)
		{
		case 1:
			result = global::Protobuf.Gateway.Transport.Error.SUCCESS;
			break;
		case 2:
			result = global::Protobuf.Gateway.Transport.Error.VIKING_NOT_FOUND;
			break;
		case 3:
			result = global::Protobuf.Gateway.Transport.Error.ABILITY_NOT_FOUND;
			break;
		case 4:
			result = global::Protobuf.Gateway.Transport.Error.NOT_ENOUGH_COINS;
			break;
		case 5:
			result = global::Protobuf.Gateway.Transport.Error.MISSION_NOT_FOUND;
			break;
		case 6:
			result = global::Protobuf.Gateway.Transport.Error.EQUIPMENT_NOT_FOUND;
			break;
		case 7:
			result = global::Protobuf.Gateway.Transport.Error.VIKING_IS_INACTIVE;
			break;
		case 8:
			result = global::Protobuf.Gateway.Transport.Error.ITEM_CANNOT_BE_UPGRADED;
			break;
		case 9:
			result = global::Protobuf.Gateway.Transport.Error.SHOP_ITEM_IS_LOCKED;
			break;
		case 10:
			result = global::Protobuf.Gateway.Transport.Error.INVALID_ITEM;
			break;
		case 11:
			result = global::Protobuf.Gateway.Transport.Error.ITEM_NOT_FOUND;
			break;
		case 12:
			result = global::Protobuf.Gateway.Transport.Error.SHOP_ITEM_CANNOT_BE_UNLOCKED;
			break;
		case 13:
			result = global::Protobuf.Gateway.Transport.Error.WRONG_RESPONSE;
			break;
		case 14:
			result = global::Protobuf.Gateway.Transport.Error.INVALID_REVISION;
			break;
		case 15:
			result = global::Protobuf.Gateway.Transport.Error.INVALID_CHEATER;
			break;
		case 16:
			result = global::Protobuf.Gateway.Transport.Error.WRONG_CREDENTIALS;
			break;
		case 17:
			result = global::Protobuf.Gateway.Transport.Error.INVALID_CLIENT_TYPE;
			break;
		default:
			source.ThrowEnumException(typeof(global::Protobuf.Gateway.Transport.Error), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// The same map as the Request writer and reader: MONEY 0 to PORTAL_KEY 3.
	/// </summary>
	private static void Write(global::Protobuf.Game.Account.ResourceType value, ProtoWriter writer)
	{
		// PREMIUM_MONEY, for example, is written as the two bytes 8 and 1: the field 1 varint key
		// and then the value.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case global::Protobuf.Game.Account.ResourceType.MONEY:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case global::Protobuf.Game.Account.ResourceType.PREMIUM_MONEY:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::Protobuf.Game.Account.ResourceType.ENERGY:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case global::Protobuf.Game.Account.ResourceType.PORTAL_KEY:
			ProtoWriter.WriteInt32(3, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	private static global::Protobuf.Game.Account.ResourceType Read(global::Protobuf.Game.Account.ResourceType value, ProtoReader source)
	{
		// Returns the member for 0 to 3; the value passed in plays no part in the result.
		global::Protobuf.Game.Account.ResourceType result = default(global::Protobuf.Game.Account.ResourceType);
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			result = global::Protobuf.Game.Account.ResourceType.MONEY;
			break;
		case 1:
			result = global::Protobuf.Game.Account.ResourceType.PREMIUM_MONEY;
			break;
		case 2:
			result = global::Protobuf.Game.Account.ResourceType.ENERGY;
			break;
		case 3:
			result = global::Protobuf.Game.Account.ResourceType.PORTAL_KEY;
			break;
		default:
			source.ThrowEnumException(typeof(global::Protobuf.Game.Account.ResourceType), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// The same map as the ClientLog writer and reader: STORE_SHOW 0 to STORE_PAYMENT_READ 11.
	/// </summary>
	private static void Write(global::Protobuf.Game.Account.ClientLogType value, ProtoWriter writer)
	{
		// The twelve members map to 0 to 11 in case order, and each one fits in a single varint
		// byte because all of them are below 128.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case global::Protobuf.Game.Account.ClientLogType.STORE_SHOW:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case global::Protobuf.Game.Account.ClientLogType.STORE_SHOP:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_INALU:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_INALU_ERROR:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_SHOP:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_SHOP_ERROR:
			ProtoWriter.WriteInt32(5, writer);
			break;
		case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_VERIFY:
			ProtoWriter.WriteInt32(6, writer);
			break;
		case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_APPLE:
			ProtoWriter.WriteInt32(7, writer);
			break;
		case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_APPLE_ERROR:
			ProtoWriter.WriteInt32(8, writer);
			break;
		case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_GOOGLE:
			ProtoWriter.WriteInt32(9, writer);
			break;
		case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_GOOGLE_ERROR:
			ProtoWriter.WriteInt32(10, writer);
			break;
		case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_READ:
			ProtoWriter.WriteInt32(11, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	private static global::Protobuf.Game.Account.ClientLogType Read(global::Protobuf.Game.Account.ClientLogType value, ProtoReader source)
	{
		// Only 0 to 11 are accepted; 12 or -1 reach ThrowEnumException, and no value is returned.
		global::Protobuf.Game.Account.ClientLogType result = default(global::Protobuf.Game.Account.ClientLogType);
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			result = global::Protobuf.Game.Account.ClientLogType.STORE_SHOW;
			break;
		case 1:
			result = global::Protobuf.Game.Account.ClientLogType.STORE_SHOP;
			break;
		case 2:
			result = global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_INALU;
			break;
		case 3:
			result = global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_INALU_ERROR;
			break;
		case 4:
			result = global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_SHOP;
			break;
		case 5:
			result = global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_SHOP_ERROR;
			break;
		case 6:
			result = global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_VERIFY;
			break;
		case 7:
			result = global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_APPLE;
			break;
		case 8:
			result = global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_APPLE_ERROR;
			break;
		case 9:
			result = global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_GOOGLE;
			break;
		case 10:
			result = global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_GOOGLE_ERROR;
			break;
		case 11:
			result = global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_READ;
			break;
		default:
			source.ThrowEnumException(typeof(global::Protobuf.Game.Account.ClientLogType), num);
			break;
		}
		return result;
	}
}
