/*
 * Converts three protobuf message types to and from the wire by hand, using protobuf-net's
 * ProtoWriter and ProtoReader for field headers, varints, strings and nested length-delimited
 * messages. Each Write first requires the exact declared type. It then emits fields in ascending
 * field-number order, omits values that hold their defaults, and finishes by appending any
 * extension data stored on the object. Each Read loops over field headers, creates its target
 * object on the first field it sees, and merges nested messages into any child already present.
 * Fields it does not recognise go to extension data, so a later Write can re-emit them. Enum
 * members are mapped to wire numbers through explicit switch tables in both directions, so
 * changing a table changes the wire format.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class VikingsSerializer : TypeModel
{
	/// <summary>
	/// Serializes a Transport as field 1 (id), 2 (command), 3 (auth_key), 5 (error) and 6
	/// (contents), then any stored extension data.
	/// </summary>
	private static void Write(Protobuf.Gateway.Transport obj, ProtoWriter writer)
	{
		// A subclass instance is rejected rather than silently written as the base type, because
		// only the base type's fields would be emitted.
		if (obj.GetType() != typeof(Protobuf.Gateway.Transport))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.Gateway.Transport), obj.GetType());
		}
		// The id has no default check, so it is written even when zero. The same is true of the
		// command below.
		ulong id = obj.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(id, writer);
		Protobuf.Gateway.Transport.Command command = obj.command;
		// The switch fixes the wire number of each command. For example, SHOP_BUY is written as 11
		// and VIKING_SELL_MULTIPLE as 25.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		switch (command)
		{
		case Protobuf.Gateway.Transport.Command.LOGIN:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case Protobuf.Gateway.Transport.Command.PROFILE:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case Protobuf.Gateway.Transport.Command.MISSION_START:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case Protobuf.Gateway.Transport.Command.MISSION_COMPLETE:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case Protobuf.Gateway.Transport.Command.VIKING_SELL:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case Protobuf.Gateway.Transport.Command.VIKING_ACTIVATE:
			ProtoWriter.WriteInt32(5, writer);
			break;
		case Protobuf.Gateway.Transport.Command.VIKING_REORDER:
			ProtoWriter.WriteInt32(6, writer);
			break;
		case Protobuf.Gateway.Transport.Command.VIKING_SELL_EQUIPMENT:
			ProtoWriter.WriteInt32(7, writer);
			break;
		case Protobuf.Gateway.Transport.Command.VIKING_EQUIP_ITEMS:
			ProtoWriter.WriteInt32(8, writer);
			break;
		case Protobuf.Gateway.Transport.Command.CRAFT_ITEM:
			ProtoWriter.WriteInt32(9, writer);
			break;
		case Protobuf.Gateway.Transport.Command.SHOP_INFO:
			ProtoWriter.WriteInt32(10, writer);
			break;
		case Protobuf.Gateway.Transport.Command.SHOP_BUY:
			ProtoWriter.WriteInt32(11, writer);
			break;
		case Protobuf.Gateway.Transport.Command.SHOP_UNLOCK:
			ProtoWriter.WriteInt32(12, writer);
			break;
		case Protobuf.Gateway.Transport.Command.PVP_ARENA_HISTORY:
			ProtoWriter.WriteInt32(13, writer);
			break;
		case Protobuf.Gateway.Transport.Command.PVP_ARENA_OPPONENT:
			ProtoWriter.WriteInt32(14, writer);
			break;
		case Protobuf.Gateway.Transport.Command.PVP_ARENA_ATTACK:
			ProtoWriter.WriteInt32(15, writer);
			break;
		case Protobuf.Gateway.Transport.Command.PVP_ARENA_RETALIATE:
			ProtoWriter.WriteInt32(16, writer);
			break;
		case Protobuf.Gateway.Transport.Command.PVP_ARENA_SEEK_IMMEDIATE:
			ProtoWriter.WriteInt32(17, writer);
			break;
		case Protobuf.Gateway.Transport.Command.PVP_LEADERBOARD:
			ProtoWriter.WriteInt32(18, writer);
			break;
		case Protobuf.Gateway.Transport.Command.NOTIFICATIONS_VIEWED:
			ProtoWriter.WriteInt32(19, writer);
			break;
		case Protobuf.Gateway.Transport.Command.GAME_SETTINGS:
			ProtoWriter.WriteInt32(20, writer);
			break;
		case Protobuf.Gateway.Transport.Command.CHANGE_NAME:
			ProtoWriter.WriteInt32(21, writer);
			break;
		case Protobuf.Gateway.Transport.Command.CHANGE_LANGUAGE:
			ProtoWriter.WriteInt32(22, writer);
			break;
		case Protobuf.Gateway.Transport.Command.FRIEND_ARENA_ATTACK:
			ProtoWriter.WriteInt32(23, writer);
			break;
		case Protobuf.Gateway.Transport.Command.FRIEND_ARENA_LEADERBOARD:
			ProtoWriter.WriteInt32(24, writer);
			break;
		case Protobuf.Gateway.Transport.Command.VIKING_SELL_MULTIPLE:
			ProtoWriter.WriteInt32(25, writer);
			break;
		// Any value outside the named members, such as an integer cast to Command, throws here
		// after the field header has already been written.
		default:
			ProtoWriter.ThrowEnumException(writer, command);
			break;
		}
		string auth_key = obj.auth_key;
		// Both null and empty strings are skipped. A reader then leaves auth_key at whatever the
		// new object starts with.
		if (auth_key != null && auth_key != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(auth_key, writer);
		}
		Protobuf.Gateway.Transport.Error error = obj.error;
		// SUCCESS is treated as the default and is never written. A message without field 5
		// therefore reads back with error untouched on the created object.
		if (error != Protobuf.Gateway.Transport.Error.SUCCESS)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			// Error wire numbers start at 1, not 0. For example, NOT_ENOUGH_COINS is written as 4
			// and INVALID_CLIENT_TYPE as 17.
			switch (error)
			{
			case Protobuf.Gateway.Transport.Error.SUCCESS:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case Protobuf.Gateway.Transport.Error.VIKING_NOT_FOUND:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case Protobuf.Gateway.Transport.Error.ABILITY_NOT_FOUND:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case Protobuf.Gateway.Transport.Error.NOT_ENOUGH_COINS:
				ProtoWriter.WriteInt32(4, writer);
				break;
			case Protobuf.Gateway.Transport.Error.MISSION_NOT_FOUND:
				ProtoWriter.WriteInt32(5, writer);
				break;
			case Protobuf.Gateway.Transport.Error.EQUIPMENT_NOT_FOUND:
				ProtoWriter.WriteInt32(6, writer);
				break;
			case Protobuf.Gateway.Transport.Error.VIKING_IS_INACTIVE:
				ProtoWriter.WriteInt32(7, writer);
				break;
			case Protobuf.Gateway.Transport.Error.ITEM_CANNOT_BE_UPGRADED:
				ProtoWriter.WriteInt32(8, writer);
				break;
			case Protobuf.Gateway.Transport.Error.SHOP_ITEM_IS_LOCKED:
				ProtoWriter.WriteInt32(9, writer);
				break;
			case Protobuf.Gateway.Transport.Error.INVALID_ITEM:
				ProtoWriter.WriteInt32(10, writer);
				break;
			case Protobuf.Gateway.Transport.Error.ITEM_NOT_FOUND:
				ProtoWriter.WriteInt32(11, writer);
				break;
			case Protobuf.Gateway.Transport.Error.SHOP_ITEM_CANNOT_BE_UNLOCKED:
				ProtoWriter.WriteInt32(12, writer);
				break;
			case Protobuf.Gateway.Transport.Error.WRONG_RESPONSE:
				ProtoWriter.WriteInt32(13, writer);
				break;
			case Protobuf.Gateway.Transport.Error.INVALID_REVISION:
				ProtoWriter.WriteInt32(14, writer);
				break;
			case Protobuf.Gateway.Transport.Error.INVALID_CHEATER:
				ProtoWriter.WriteInt32(15, writer);
				break;
			case Protobuf.Gateway.Transport.Error.WRONG_CREDENTIALS:
				ProtoWriter.WriteInt32(16, writer);
				break;
			case Protobuf.Gateway.Transport.Error.INVALID_CLIENT_TYPE:
				ProtoWriter.WriteInt32(17, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, error);
				break;
			}
		}
		Protobuf.Storage contents = obj.contents;
		if (contents != null)
		{
			// A nested message uses the length-delimited wire type. StartSubItem and EndSubItem
			// must be paired with the same token so the writer can fill in the length prefix for
			// the bytes that the Storage overload of Write produces.
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(contents, writer);
			Write(contents, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Re-emits unknown fields captured by Read, so passing a message through this code keeps
		// them.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fills obj, or a new Transport if obj is null, from the current message or sub-item. It
	/// returns the object that was filled.
	/// </summary>
	private static Protobuf.Gateway.Transport Read(Protobuf.Gateway.Transport obj, ProtoReader reader)
	{
		// These locals hold the last decoded enum value. If a field repeats, the later occurrence
		// overwrites the earlier one.
		Protobuf.Gateway.Transport.Command command = default(Protobuf.Gateway.Transport.Command);
		Protobuf.Gateway.Transport.Error error = default(Protobuf.Gateway.Transport.Error);
		int field;
		// The loop stops when ReadFieldHeader returns zero or less, which happens at the end of
		// the input or of the enclosing sub-item.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				// The object is created lazily, and NoteObject registers it with the reader before
				// any of its fields are set. Every case repeats this guard because any field may
				// arrive first.
				if (obj == null)
				{
					Protobuf.Gateway.Transport created = new Protobuf.Gateway.Transport();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.id = reader.ReadUInt64();
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					Protobuf.Gateway.Transport created = new Protobuf.Gateway.Transport();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				Protobuf.Gateway.Transport transport = obj;
				// Reverses the Write table, so 11 becomes SHOP_BUY. A number outside 0 to 25
				// throws instead of being kept as a raw value.
				int value = reader.ReadInt32();
				switch (value)
				{
				case 0:
					command = Protobuf.Gateway.Transport.Command.LOGIN;
					break;
				case 1:
					command = Protobuf.Gateway.Transport.Command.PROFILE;
					break;
				case 2:
					command = Protobuf.Gateway.Transport.Command.MISSION_START;
					break;
				case 3:
					command = Protobuf.Gateway.Transport.Command.MISSION_COMPLETE;
					break;
				case 4:
					command = Protobuf.Gateway.Transport.Command.VIKING_SELL;
					break;
				case 5:
					command = Protobuf.Gateway.Transport.Command.VIKING_ACTIVATE;
					break;
				case 6:
					command = Protobuf.Gateway.Transport.Command.VIKING_REORDER;
					break;
				case 7:
					command = Protobuf.Gateway.Transport.Command.VIKING_SELL_EQUIPMENT;
					break;
				case 8:
					command = Protobuf.Gateway.Transport.Command.VIKING_EQUIP_ITEMS;
					break;
				case 9:
					command = Protobuf.Gateway.Transport.Command.CRAFT_ITEM;
					break;
				case 10:
					command = Protobuf.Gateway.Transport.Command.SHOP_INFO;
					break;
				case 11:
					command = Protobuf.Gateway.Transport.Command.SHOP_BUY;
					break;
				case 12:
					command = Protobuf.Gateway.Transport.Command.SHOP_UNLOCK;
					break;
				case 13:
					command = Protobuf.Gateway.Transport.Command.PVP_ARENA_HISTORY;
					break;
				case 14:
					command = Protobuf.Gateway.Transport.Command.PVP_ARENA_OPPONENT;
					break;
				case 15:
					command = Protobuf.Gateway.Transport.Command.PVP_ARENA_ATTACK;
					break;
				case 16:
					command = Protobuf.Gateway.Transport.Command.PVP_ARENA_RETALIATE;
					break;
				case 17:
					command = Protobuf.Gateway.Transport.Command.PVP_ARENA_SEEK_IMMEDIATE;
					break;
				case 18:
					command = Protobuf.Gateway.Transport.Command.PVP_LEADERBOARD;
					break;
				case 19:
					command = Protobuf.Gateway.Transport.Command.NOTIFICATIONS_VIEWED;
					break;
				case 20:
					command = Protobuf.Gateway.Transport.Command.GAME_SETTINGS;
					break;
				case 21:
					command = Protobuf.Gateway.Transport.Command.CHANGE_NAME;
					break;
				case 22:
					command = Protobuf.Gateway.Transport.Command.CHANGE_LANGUAGE;
					break;
				case 23:
					command = Protobuf.Gateway.Transport.Command.FRIEND_ARENA_ATTACK;
					break;
				case 24:
					command = Protobuf.Gateway.Transport.Command.FRIEND_ARENA_LEADERBOARD;
					break;
				case 25:
					command = Protobuf.Gateway.Transport.Command.VIKING_SELL_MULTIPLE;
					break;
				default:
					reader.ThrowEnumException(typeof(Protobuf.Gateway.Transport.Command), value);
					break;
				}
				transport.command = command;
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					Protobuf.Gateway.Transport created = new Protobuf.Gateway.Transport();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				Protobuf.Gateway.Transport transport2 = obj;
				string text = reader.ReadString();
				// A null string is not assigned, so the field keeps its prior value.
				if (text != null)
				{
					transport2.auth_key = text;
				}
				continue;
			}
			case 5:
			{
				if (obj == null)
				{
					Protobuf.Gateway.Transport created = new Protobuf.Gateway.Transport();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				Protobuf.Gateway.Transport transport3 = obj;
				// Only 1 to 17 are accepted here. A value of 0 falls to the default branch and
				// throws, even though 0 is a valid varint.
				int value = reader.ReadInt32();
				switch (value)
				{
				case 1:
					error = Protobuf.Gateway.Transport.Error.SUCCESS;
					break;
				case 2:
					error = Protobuf.Gateway.Transport.Error.VIKING_NOT_FOUND;
					break;
				case 3:
					error = Protobuf.Gateway.Transport.Error.ABILITY_NOT_FOUND;
					break;
				case 4:
					error = Protobuf.Gateway.Transport.Error.NOT_ENOUGH_COINS;
					break;
				case 5:
					error = Protobuf.Gateway.Transport.Error.MISSION_NOT_FOUND;
					break;
				case 6:
					error = Protobuf.Gateway.Transport.Error.EQUIPMENT_NOT_FOUND;
					break;
				case 7:
					error = Protobuf.Gateway.Transport.Error.VIKING_IS_INACTIVE;
					break;
				case 8:
					error = Protobuf.Gateway.Transport.Error.ITEM_CANNOT_BE_UPGRADED;
					break;
				case 9:
					error = Protobuf.Gateway.Transport.Error.SHOP_ITEM_IS_LOCKED;
					break;
				case 10:
					error = Protobuf.Gateway.Transport.Error.INVALID_ITEM;
					break;
				case 11:
					error = Protobuf.Gateway.Transport.Error.ITEM_NOT_FOUND;
					break;
				case 12:
					error = Protobuf.Gateway.Transport.Error.SHOP_ITEM_CANNOT_BE_UNLOCKED;
					break;
				case 13:
					error = Protobuf.Gateway.Transport.Error.WRONG_RESPONSE;
					break;
				case 14:
					error = Protobuf.Gateway.Transport.Error.INVALID_REVISION;
					break;
				case 15:
					error = Protobuf.Gateway.Transport.Error.INVALID_CHEATER;
					break;
				case 16:
					error = Protobuf.Gateway.Transport.Error.WRONG_CREDENTIALS;
					break;
				case 17:
					error = Protobuf.Gateway.Transport.Error.INVALID_CLIENT_TYPE;
					break;
				default:
					reader.ThrowEnumException(typeof(Protobuf.Gateway.Transport.Error), value);
					break;
				}
				transport3.error = error;
				continue;
			}
			case 6:
			{
				if (obj == null)
				{
					Protobuf.Gateway.Transport created = new Protobuf.Gateway.Transport();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				Protobuf.Gateway.Transport transport4 = obj;
				// The existing contents object is passed in, so a repeated field 6 merges into the
				// same Storage rather than replacing it. The Storage overload of Read creates a
				// new one when contents is null.
				Protobuf.Storage storage = obj.contents;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				Protobuf.Storage storage2 = Read(storage, reader);
				ProtoReader.EndSubItem(token, reader);
				// The result replaces contents only when it is non-null, so a read that returns
				// nothing leaves the old child in place.
				if (storage2 != null)
				{
					transport4.contents = storage2;
				}
				continue;
			}
			}
			// Any unmatched field number, including field 4, ends up here. The whole field is
			// stored as extension data instead of being skipped.
			if (obj == null)
			{
				Protobuf.Gateway.Transport created = new Protobuf.Gateway.Transport();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		// An empty message still produces a new, registered Transport, so this method never
		// returns null.
		if (obj == null)
		{
			Protobuf.Gateway.Transport created = new Protobuf.Gateway.Transport();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Serializes an AbilitySchool. Fields are id (1, nested), icon (2), name (3), bonus (4,
	/// nested) and admin_name (5).
	/// </summary>
	private static void Write(Protobuf.Game.AbilitySchool obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Protobuf.Game.AbilitySchool))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.Game.AbilitySchool), obj.GetType());
		}
		Protobuf.Dictionary id = obj.id;
		// A null id writes nothing at all, rather than an empty nested message.
		if (id != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(id, writer);
			Write(id, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		string icon = obj.icon;
		// An empty icon is omitted just like a null one, so the two cannot be told apart after a
		// round trip.
		if (icon != null && icon != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(icon, writer);
		}
		string name = obj.name;
		if (name != null && name != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		Protobuf.Game.Action bonus = obj.bonus;
		// The bonus is written through the Action overload of Write inside its own length-prefixed
		// sub-item.
		if (bonus != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(bonus, writer);
			Write(bonus, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		string admin_name = obj.admin_name;
		// admin_name follows the same null-or-empty omission rule as icon and name.
		if (admin_name != null && admin_name != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(admin_name, writer);
		}
		// Unknown fields kept from an earlier Read are appended after all known fields.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fills obj, or a new AbilitySchool if obj is null. It follows the same lazy-creation and
	/// merge rules as the Transport Read above.
	/// </summary>
	private static Protobuf.Game.AbilitySchool Read(Protobuf.Game.AbilitySchool obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (obj == null)
				{
					Protobuf.Game.AbilitySchool created = new Protobuf.Game.AbilitySchool();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				Protobuf.Game.AbilitySchool abilitySchool = obj;
				// Merges into the existing id when there is one, so two field-1 occurrences
				// combine into one Dictionary.
				Protobuf.Dictionary dictionary = obj.id;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				Protobuf.Dictionary dictionary2 = Read(dictionary, reader);
				ProtoReader.EndSubItem(token, reader);
				if (dictionary2 != null)
				{
					abilitySchool.id = dictionary2;
				}
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					Protobuf.Game.AbilitySchool created = new Protobuf.Game.AbilitySchool();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				Protobuf.Game.AbilitySchool abilitySchool2 = obj;
				string text = reader.ReadString();
				if (text != null)
				{
					abilitySchool2.icon = text;
				}
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					Protobuf.Game.AbilitySchool created = new Protobuf.Game.AbilitySchool();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				Protobuf.Game.AbilitySchool abilitySchool3 = obj;
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					abilitySchool3.name = text2;
				}
				continue;
			}
			case 4:
			{
				if (obj == null)
				{
					Protobuf.Game.AbilitySchool created = new Protobuf.Game.AbilitySchool();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				Protobuf.Game.AbilitySchool abilitySchool4 = obj;
				Protobuf.Game.Action bonus = obj.bonus;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// The bonus Action is read the same way: the existing child is passed in and
				// replaced only by a non-null result.
				Protobuf.Game.Action action = Read(bonus, reader);
				ProtoReader.EndSubItem(token, reader);
				if (action != null)
				{
					abilitySchool4.bonus = action;
				}
				continue;
			}
			case 5:
			{
				if (obj == null)
				{
					Protobuf.Game.AbilitySchool created = new Protobuf.Game.AbilitySchool();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				Protobuf.Game.AbilitySchool abilitySchool5 = obj;
				string text3 = reader.ReadString();
				if (text3 != null)
				{
					abilitySchool5.admin_name = text3;
				}
				continue;
			}
			}
			// Field numbers other than 1 to 5 are preserved as extension data rather than
			// discarded.
			if (obj == null)
			{
				Protobuf.Game.AbilitySchool created = new Protobuf.Game.AbilitySchool();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		// If there are no fields, a new AbilitySchool is still returned, so callers never receive
		// null.
		if (obj == null)
		{
			Protobuf.Game.AbilitySchool created = new Protobuf.Game.AbilitySchool();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Serializes Notifications. Six lists go into fields 2 to 7, two ids into fields 9 and 10, and
	/// a nested message into field 11.
	/// </summary>
	private static void Write(Protobuf.Game.Account.Notifications obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Protobuf.Game.Account.Notifications))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.Game.Account.Notifications), obj.GetType());
		}
		List<ulong> new_vikings = obj.new_vikings;
		// Each list element is written unpacked with its own header. For example, new_vikings [5,
		// 7] becomes header 2, varint 5, header 2, varint 7. A null list and an empty list both
		// write nothing.
		if (new_vikings != null)
		{
			List<ulong> list = new_vikings;
			using (List<ulong>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ulong current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
					ProtoWriter.WriteUInt64(current, writer);
				}
			}
		}
		List<ulong> new_abilities = obj.new_abilities;
		if (new_abilities != null)
		{
			List<ulong> list = new_abilities;
			using (List<ulong>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ulong current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
					ProtoWriter.WriteUInt64(current, writer);
				}
			}
		}
		List<int> special_events = obj.special_events;
		// special_events holds int values, so they are written with WriteInt32 rather than
		// WriteUInt64.
		if (special_events != null)
		{
			List<int> list = special_events;
			using (List<int>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					int current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
					ProtoWriter.WriteInt32(current, writer);
				}
			}
		}
		List<ulong> new_equipment = obj.new_equipment;
		if (new_equipment != null)
		{
			List<ulong> list = new_equipment;
			using (List<ulong>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ulong current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
					ProtoWriter.WriteUInt64(current, writer);
				}
			}
		}
		List<ulong> new_shop_vikings = obj.new_shop_vikings;
		if (new_shop_vikings != null)
		{
			List<ulong> list = new_shop_vikings;
			using (List<ulong>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ulong current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
					ProtoWriter.WriteUInt64(current, writer);
				}
			}
		}
		List<ulong> new_consumable = obj.new_consumable;
		if (new_consumable != null)
		{
			List<ulong> list = new_consumable;
			using (List<ulong>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ulong current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
					ProtoWriter.WriteUInt64(current, writer);
				}
			}
		}
		ulong completed_mission_id = obj.completed_mission_id;
		// A zero id counts as unset and is not written. The same applies to opened_adventure_id
		// below.
		if (completed_mission_id != 0UL)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(completed_mission_id, writer);
		}
		ulong opened_adventure_id = obj.opened_adventure_id;
		if (opened_adventure_id != 0UL)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteUInt64(opened_adventure_id, writer);
		}
		Protobuf.Game.Account.Notifications.BeatenFriendData beaten_friend_data = obj.beaten_friend_data;
		// beaten_friend_data is written through its own Write overload as a length-prefixed
		// sub-item, only when it is non-null.
		if (beaten_friend_data != null)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(beaten_friend_data, writer);
			Write(beaten_friend_data, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Stored extension data is appended last, after field 11.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
