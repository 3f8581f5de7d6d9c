public sealed partial class VikingsSerializer:global::ProtoBuf.Meta.TypeModel
{
    private static void Write(global::Protobuf.Game.Item instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Compares the Type objects by reference, so only an exact Item passes. An instance of any
        // subclass goes to ThrowUnexpectedSubtype before any byte is written, because this writer
        // emits only Item's own fields.
        if ((object)(instance.GetType()) != (object)(typeof(global::Protobuf.Game.Item))) ThrowUnexpectedSubtype(typeof(global::Protobuf.Game.Item), instance.GetType());
        {
            // Field 1 is the nested Dictionary id. When id is null, no field 1 appears at all, and
            // a reader leaves its own id untouched.
            global::Protobuf.Dictionary val__id = instance.id;
            if (val__id != null)
            {
                // Every sub-message write runs four steps in this order: a header with wire type
                // String (length-delimited), StartSubItem, the nested Write, then EndSubItem with
                // the token StartSubItem returned. The token pairs the end with its start so the
                // writer can put the nested message's length in front of its bytes. Skipping
                // EndSubItem or ending tokens out of order leaves the stream malformed.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token__id = global::ProtoBuf.ProtoWriter.StartSubItem(val__id, dest);
                Write(val__id, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token__id, dest);
            }
        }
        {
            global::Protobuf.Game.Item.ItemType val__type = instance.type;
            // Comparing with default(ItemType) means whichever member has the zero value is
            // skipped here and never reaches the switch. A reader then sees no field 3 and keeps
            // whatever type its instance already held.
            if (val__type != default(global::Protobuf.Game.Item.ItemType))
            {
                // A Variant header for field 3 is (3 << 3) | 0 = 24, a single byte. It is followed
                // by the varint of the number the switch picks.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                // Each named member is mapped to an explicit wire number rather than cast. So the
                // number written depends only on these case labels, for example WEAPON always
                // becomes 3, not on the enum's underlying values.
                switch (val__type)
                {
                    case global::Protobuf.Game.Item.ItemType.NONE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case global::Protobuf.Game.Item.ItemType._deprecated_1:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case global::Protobuf.Game.Item.ItemType._deprecated_2:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case global::Protobuf.Game.Item.ItemType.WEAPON:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    case global::Protobuf.Game.Item.ItemType._deprecated_3:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    case global::Protobuf.Game.Item.ItemType.ARMOR:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                        break;
                    case global::Protobuf.Game.Item.ItemType.CONSUMABLE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                        break;
                    case global::Protobuf.Game.Item.ItemType.EXTRA_MOVE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                        break;
                    // A value with no case, such as an integer cast into the enum that names no
                    // member, goes to ThrowEnumException. Writing then fails instead of emitting a
                    // number the reader's table could not map back.
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val__type);
                        break;
                }
            }
        }
        {
            string val__name = instance.name;
            // Null and "" are both treated as absent and serialize identically. After a round
            // trip, name holds whatever the reading instance already had, which is not necessarily
            // "".
            if (val__name != null && val__name != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val__name, dest);
            }
        }
        {
            string val__description = instance.description;
            if (val__description != null && val__description != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val__description, dest);
            }
        }
        {
            string val__visual = instance.visual;
            if (val__visual != null && val__visual != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val__visual, dest);
            }
        }
        {
            // stats_add, stats_ratio, stats_team_add and stats_team_ratio share the Stats type and
            // the same nested Write. On the wire they are told apart only by field numbers 7, 8,
            // 17 and 18.
            global::Protobuf.Game.Stats val__stats_add = instance.stats_add;
            if (val__stats_add != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token__stats_add = global::ProtoBuf.ProtoWriter.StartSubItem(val__stats_add, dest);
                Write(val__stats_add, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token__stats_add, dest);
            }
        }
        {
            global::Protobuf.Game.Stats val__stats_ratio = instance.stats_ratio;
            if (val__stats_ratio != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token__stats_ratio = global::ProtoBuf.ProtoWriter.StartSubItem(val__stats_ratio, dest);
                Write(val__stats_ratio, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token__stats_ratio, dest);
            }
        }
        {
            string val__admin_name = instance.admin_name;
            if (val__admin_name != null && val__admin_name != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val__admin_name, dest);
            }
        }
        {
            global::Protobuf.Game.Action val__action = instance.action;
            if (val__action != null)
            {
                // Field 16 is the first field here whose header needs two bytes: (16 << 3) | 2 =
                // 130, encoded as the varint 0x82 0x01. Fields 1 to 15 fit in one byte.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token__action = global::ProtoBuf.ProtoWriter.StartSubItem(val__action, dest);
                Write(val__action, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token__action, dest);
            }
        }
        {
            global::Protobuf.Game.Stats val__stats_team_add = instance.stats_team_add;
            if (val__stats_team_add != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token__stats_team_add = global::ProtoBuf.ProtoWriter.StartSubItem(val__stats_team_add, dest);
                Write(val__stats_team_add, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token__stats_team_add, dest);
            }
        }
        {
            global::Protobuf.Game.Stats val__stats_team_ratio = instance.stats_team_ratio;
            if (val__stats_team_ratio != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token__stats_team_ratio = global::ProtoBuf.ProtoWriter.StartSubItem(val__stats_team_ratio, dest);
                Write(val__stats_team_ratio, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token__stats_team_ratio, dest);
            }
        }
        {
            global::Protobuf.Game.Money val__cost = instance.cost;
            if (val__cost != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token__cost = global::ProtoBuf.ProtoWriter.StartSubItem(val__cost, dest);
                Write(val__cost, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token__cost, dest);
            }
        }
        {
            int val__index = instance.index;
            // Zero is omitted, but a negative index is still written as an Int32 varint, which
            // sign-extends to 64 bits and takes ten bytes. For example, -1 costs ten bytes plus
            // the header for field 20, (20 << 3) | 0 = 160, which is itself two varint bytes.
            if (val__index != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val__index, dest);
            }
        }
        {
            int val__required_stars = instance.required_stars;
            if (val__required_stars != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val__required_stars, dest);
            }
        }
        {
            bool val__hide_from_shop = instance.hide_from_shop;
            // Only true is written; false, being the default, produces no field 22.
            if (val__hide_from_shop != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val__hide_from_shop, dest);
            }
        }
        // Emits, after all known fields, any fields the reader stored on this instance because no
        // case handled them. This lets field numbers this code does not recognize survive a
        // read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Loops until ReadFieldHeader returns zero or less, which happens at the end of the current
    /// message or sub-item. Fields are applied to instance in wire order. The caller may pass an
    /// existing Item to merge into, or null. With null, an Item is created when the first field
    /// arrives, or after the loop if there were none, so the method never returns null.
    /// </summary>
    private static global::Protobuf.Game.Item Read(global::Protobuf.Game.Item instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // Each case creates the instance lazily so a null argument works wherever
                        // the first field lands. NoteObject registers the new object with the
                        // reader right after construction, before any nested data is read into it.
                        if (instance == null) { instance = new global::Protobuf.Game.Item(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        global::Protobuf.Game.Item _o = instance;
                        // The current id is handed to the nested Read, matching the merge style of
                        // the Read methods in this file. If id is null, the nested Read is handed
                        // null.
                        global::Protobuf.Dictionary val__id = instance.id;
                        // StartSubItem reads the length prefix and confines the reader to that
                        // many bytes, so the nested Read's field loop stops at the sub-message's
                        // end. EndSubItem with the same token returns the reader to the enclosing
                        // message.
                        global::ProtoBuf.SubItemToken token__id = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Protobuf.Dictionary val = Read(val__id, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token__id, source);
                        // The null check keeps the existing id if the nested Read yields null.
                        if (val != null) _o.id = val;
                    }
                    break;
                case 3:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Item(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        global::Protobuf.Game.Item _o = instance;
                        global::Protobuf.Game.Item.ItemType val = default(global::Protobuf.Game.Item.ItemType);
                        // The raw number is mapped back through the same explicit table the writer
                        // uses. For example, 5 becomes ARMOR and 7 becomes EXTRA_MOVE, regardless
                        // of the enum's underlying values.
                        int raw = source.ReadInt32();
                        switch (raw)
                        {
                            case 0:
                                val = global::Protobuf.Game.Item.ItemType.NONE;
                                break;
                            case 1:
                                val = global::Protobuf.Game.Item.ItemType._deprecated_1;
                                break;
                            case 2:
                                val = global::Protobuf.Game.Item.ItemType._deprecated_2;
                                break;
                            case 3:
                                val = global::Protobuf.Game.Item.ItemType.WEAPON;
                                break;
                            case 4:
                                val = global::Protobuf.Game.Item.ItemType._deprecated_3;
                                break;
                            case 5:
                                val = global::Protobuf.Game.Item.ItemType.ARMOR;
                                break;
                            case 6:
                                val = global::Protobuf.Game.Item.ItemType.CONSUMABLE;
                                break;
                            case 7:
                                val = global::Protobuf.Game.Item.ItemType.EXTRA_MOVE;
                                break;
                            // A number outside 0 to 7, such as 8, goes to ThrowEnumException with
                            // the enum type and the raw value, rather than being stored as an
                            // unnamed member.
                            default:
                                source.ThrowEnumException(typeof(global::Protobuf.Game.Item.ItemType), raw);
                                break;
                        }
                        // No null check is needed because the enum is a value type. A later field
                        // 3 overwrites an earlier one.
                        _o.type = val;
                    }
                    break;
                case 4:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Item(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        global::Protobuf.Game.Item _o = instance;
                        string val = source.ReadString();
                        // If the field occurs more than once, the last occurrence wins.
                        if (val != null) _o.name = val;
                    }
                    break;
                case 5:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Item(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        global::Protobuf.Game.Item _o = instance;
                        string val = source.ReadString();
                        if (val != null) _o.description = val;
                    }
                    break;
                case 6:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Item(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        global::Protobuf.Game.Item _o = instance;
                        string val = source.ReadString();
                        if (val != null) _o.visual = val;
                    }
                    break;
                case 7:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Item(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        global::Protobuf.Game.Item _o = instance;
                        // Each Stats field hands its existing object to the nested Read, as field
                        // 1 does. The four Stats fields stay independent because each case reads
                        // and assigns only its own property.
                        global::Protobuf.Game.Stats val__stats_add = instance.stats_add;
                        global::ProtoBuf.SubItemToken token__stats_add = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Protobuf.Game.Stats val = Read(val__stats_add, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token__stats_add, source);
                        if (val != null) _o.stats_add = val;
                    }
                    break;
                case 8:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Item(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        global::Protobuf.Game.Item _o = instance;
                        global::Protobuf.Game.Stats val__stats_ratio = instance.stats_ratio;
                        global::ProtoBuf.SubItemToken token__stats_ratio = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Protobuf.Game.Stats val = Read(val__stats_ratio, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token__stats_ratio, source);
                        if (val != null) _o.stats_ratio = val;
                    }
                    break;
                case 9:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Item(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        global::Protobuf.Game.Item _o = instance;
                        string val = source.ReadString();
                        if (val != null) _o.admin_name = val;
                    }
                    break;
                case 16:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Item(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        global::Protobuf.Game.Item _o = instance;
                        global::Protobuf.Game.Action val__action = instance.action;
                        global::ProtoBuf.SubItemToken token__action = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Protobuf.Game.Action val = Read(val__action, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token__action, source);
                        if (val != null) _o.action = val;
                    }
                    break;
                case 17:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Item(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        global::Protobuf.Game.Item _o = instance;
                        global::Protobuf.Game.Stats val__stats_team_add = instance.stats_team_add;
                        global::ProtoBuf.SubItemToken token__stats_team_add = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Protobuf.Game.Stats val = Read(val__stats_team_add, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token__stats_team_add, source);
                        if (val != null) _o.stats_team_add = val;
                    }
                    break;
                case 18:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Item(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        global::Protobuf.Game.Item _o = instance;
                        global::Protobuf.Game.Stats val__stats_team_ratio = instance.stats_team_ratio;
                        global::ProtoBuf.SubItemToken token__stats_team_ratio = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Protobuf.Game.Stats val = Read(val__stats_team_ratio, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token__stats_team_ratio, source);
                        if (val != null) _o.stats_team_ratio = val;
                    }
                    break;
                case 19:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Item(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        global::Protobuf.Game.Item _o = instance;
                        global::Protobuf.Game.Money val__cost = instance.cost;
                        global::ProtoBuf.SubItemToken token__cost = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Protobuf.Game.Money val = Read(val__cost, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token__cost, source);
                        if (val != null) _o.cost = val;
                    }
                    break;
                case 20:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Item(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Scalars go straight onto the property. A later field 20 overwrites an
                        // earlier one, and an explicit 0 on the wire does set index to 0, even
                        // though the writer never emits 0.
                        instance.index = source.ReadInt32();
                    }
                    break;
                case 21:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Item(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.required_stars = source.ReadInt32();
                    }
                    break;
                case 22:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Item(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // ReadBoolean takes 0 and 1 only; any other number throws.
                        instance.hide_from_shop = source.ReadBoolean();
                    }
                    break;
                // Any field number without a case, such as 2 or 10 to 15 for Item, is passed to
                // AppendExtensionData. This keeps its raw data on the instance so the matching
                // Write can emit it again.
                default:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Item(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                    }
                    break;
            }
        }
        // Reached with a null instance only when the message held no fields. An empty message
        // still yields a new, registered Item.
        if (instance == null) { instance = new global::Protobuf.Game.Item(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes a LevelDependency: id as field 1, each PlayerLevel in levels as its own field 3,
    /// admin_name as field 5, then any stored extension fields. The same exact-type rule as Item's
    /// writer applies.
    /// </summary>
    private static void Write(global::Protobuf.Game.LevelDependency instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)(instance.GetType()) != (object)(typeof(global::Protobuf.Game.LevelDependency))) ThrowUnexpectedSubtype(typeof(global::Protobuf.Game.LevelDependency), instance.GetType());
        {
            global::Protobuf.Dictionary val__id = instance.id;
            if (val__id != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token__id = global::ProtoBuf.ProtoWriter.StartSubItem(val__id, dest);
                Write(val__id, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token__id, dest);
            }
        }
        {
            global::System.Collections.Generic.List<global::Protobuf.Game.LevelDependency.PlayerLevel> val__levels = instance.levels;
            // A null list and an empty list both produce no bytes, so a reader cannot tell them
            // apart.
            if (val__levels != null)
            {
                global::System.Collections.Generic.List<global::Protobuf.Game.LevelDependency.PlayerLevel> list = val__levels;
                // The list is not packed: every element gets its own header and length prefix.
                // Three PlayerLevel items become three separate field-3 entries in list order.
                // Changing the list while this enumerator runs makes MoveNext throw
                // InvalidOperationException.
                using (var en = list.GetEnumerator())
                {
                    while (en.MoveNext())
                    {
                        global::Protobuf.Game.LevelDependency.PlayerLevel val__levels_item = en.Current;
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                            global::ProtoBuf.SubItemToken token__levels = global::ProtoBuf.ProtoWriter.StartSubItem(val__levels_item, dest);
                            Write(val__levels_item, dest);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token__levels, dest);
                        }
                    }
                }
            }
        }
        {
            string val__admin_name = instance.admin_name;
            if (val__admin_name != null && val__admin_name != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val__admin_name, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the LevelDependency writer field for field. Numbers it has no case for, including 2
    /// and 4, become extension data.
    /// </summary>
    private static global::Protobuf.Game.LevelDependency Read(global::Protobuf.Game.LevelDependency instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.LevelDependency(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        global::Protobuf.Game.LevelDependency _o = instance;
                        global::Protobuf.Dictionary val__id = instance.id;
                        global::ProtoBuf.SubItemToken token__id = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Protobuf.Dictionary val = Read(val__id, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token__id, source);
                        if (val != null) _o.id = val;
                    }
                    break;
                case 3:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.LevelDependency(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        global::Protobuf.Game.LevelDependency _o = instance;
                        // Starts from the list already on the instance if there is one, otherwise
                        // from a new list. Elements read below are appended to whichever list
                        // val__levels holds.
                        global::System.Collections.Generic.List<global::Protobuf.Game.LevelDependency.PlayerLevel> val__levels = _o.levels;
                        if (val__levels == null)
                        {
                            val__levels = new global::System.Collections.Generic.List<Protobuf.Game.LevelDependency.PlayerLevel>();
                        }
                        // FieldNumber is the number of the header just read, here 3.
                        // TryReadFieldHeader(3) consumes the next header only if it carries that
                        // same number, so consecutive items are read in one pass. A field 3 that
                        // arrives after some other field re-enters this case and appends again.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            var _s = val__levels;
                            global::ProtoBuf.SubItemToken token__levels = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // The typed null selects the PlayerLevel overload and gives the nested
                            // Read no existing object. Each element therefore starts from nothing
                            // rather than from an earlier element.
                            var _v = Read((global::Protobuf.Game.LevelDependency.PlayerLevel)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token__levels, source);
                            _s.Add(_v);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                case 5:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.LevelDependency(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        global::Protobuf.Game.LevelDependency _o = instance;
                        string val = source.ReadString();
                        if (val != null) _o.admin_name = val;
                    }
                    break;
                default:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.LevelDependency(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                    }
                    break;
            }
        }
        // An empty LevelDependency message still yields a new, registered instance, never null.
        if (instance == null) { instance = new global::Protobuf.Game.LevelDependency(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes a Map: id 1, name 3, visual 4, admin_name 6, index 7, require_stars 8, each adventure
    /// as field 9, each mission as field 10, then extension data. These numbers belong to Map
    /// alone. For example, name is 3 here but 4 in Item, and each type's numbers are matched only
    /// by its own Read.
    /// </summary>
    private static void Write(global::Protobuf.Game.Map instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)(instance.GetType()) != (object)(typeof(global::Protobuf.Game.Map))) ThrowUnexpectedSubtype(typeof(global::Protobuf.Game.Map), instance.GetType());
        {
            global::Protobuf.Dictionary val__id = instance.id;
            if (val__id != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token__id = global::ProtoBuf.ProtoWriter.StartSubItem(val__id, dest);
                Write(val__id, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token__id, dest);
            }
        }
        {
            string val__name = instance.name;
            if (val__name != null && val__name != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val__name, dest);
            }
        }
        {
            string val__visual = instance.visual;
            if (val__visual != null && val__visual != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val__visual, dest);
            }
        }
        {
            string val__admin_name = instance.admin_name;
            if (val__admin_name != null && val__admin_name != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val__admin_name, dest);
            }
        }
        {
            int val__index = instance.index;
            if (val__index != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val__index, dest);
            }
        }
        {
            // Same rule as Item's integers: 0 is omitted and negative values take ten varint
            // bytes.
            int val__require_stars = instance.require_stars;
            if (val__require_stars != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val__require_stars, dest);
            }
        }
        {
            // Adventures, then missions, are written as repeated, unpacked fields in list order. A
            // null or empty list writes nothing.
            global::System.Collections.Generic.List<global::Protobuf.Game.Adventure> val__adventures = instance.adventures;
            if (val__adventures != null)
            {
                global::System.Collections.Generic.List<global::Protobuf.Game.Adventure> list = val__adventures;
                using (var en = list.GetEnumerator())
                {
                    while (en.MoveNext())
                    {
                        global::Protobuf.Game.Adventure val__adventures_item = en.Current;
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                            global::ProtoBuf.SubItemToken token__adventures = global::ProtoBuf.ProtoWriter.StartSubItem(val__adventures_item, dest);
                            Write(val__adventures_item, dest);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token__adventures, dest);
                        }
                    }
                }
            }
        }
        {
            global::System.Collections.Generic.List<global::Protobuf.Game.Mission> val__missions = instance.missions;
            if (val__missions != null)
            {
                global::System.Collections.Generic.List<global::Protobuf.Game.Mission> list = val__missions;
                using (var en = list.GetEnumerator())
                {
                    while (en.MoveNext())
                    {
                        global::Protobuf.Game.Mission val__missions_item = en.Current;
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                            global::ProtoBuf.SubItemToken token__missions = global::ProtoBuf.ProtoWriter.StartSubItem(val__missions_item, dest);
                            Write(val__missions_item, dest);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token__missions, dest);
                        }
                    }
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a Map field by field in wire order. The list fields 9 and 10 use the same append loop
    /// as LevelDependency's levels, and a null argument is replaced by a new Map exactly as in
    /// Item's reader.
    /// </summary>
    private static global::Protobuf.Game.Map Read(global::Protobuf.Game.Map instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Map(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        global::Protobuf.Game.Map _o = instance;
                        global::Protobuf.Dictionary val__id = instance.id;
                        global::ProtoBuf.SubItemToken token__id = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Protobuf.Dictionary val = Read(val__id, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token__id, source);
                        if (val != null) _o.id = val;
                    }
                    break;
                case 3:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Map(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        global::Protobuf.Game.Map _o = instance;
                        string val = source.ReadString();
                        if (val != null) _o.name = val;
                    }
                    break;
                case 4:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Map(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        global::Protobuf.Game.Map _o = instance;
                        string val = source.ReadString();
                        if (val != null) _o.visual = val;
                    }
                    break;
                case 6:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Map(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        global::Protobuf.Game.Map _o = instance;
                        string val = source.ReadString();
                        if (val != null) _o.admin_name = val;
                    }
                    break;
                case 7:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Map(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Assigned directly, so the last field 7 wins, and an explicit 0 on the
                        // wire sets index to 0.
                        instance.index = source.ReadInt32();
                    }
                    break;
                case 8:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Map(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.require_stars = source.ReadInt32();
                    }
                    break;
                case 9:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Map(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        global::Protobuf.Game.Map _o = instance;
                        global::System.Collections.Generic.List<global::Protobuf.Game.Adventure> val__adventures = _o.adventures;
                        if (val__adventures == null)
                        {
                            val__adventures = new global::System.Collections.Generic.List<Protobuf.Game.Adventure>();
                        }
                        // FieldNumber is 9 here, so the loop keeps reading Adventure entries only
                        // while the next header is also field 9.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            var _s = val__adventures;
                            global::ProtoBuf.SubItemToken token__adventures = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var _v = Read((global::Protobuf.Game.Adventure)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token__adventures, source);
                            _s.Add(_v);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                // The position of default among the cases does not affect matching in C#. Field 10
                // below still reaches its own case, and only numbers without any case, such as 2
                // or 5, land here.
                default:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Map(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                    }
                    break;
                case 10:
                    {
                        if (instance == null) { instance = new global::Protobuf.Game.Map(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        global::Protobuf.Game.Map _o = instance;
                        global::System.Collections.Generic.List<global::Protobuf.Game.Mission> val__missions = _o.missions;
                        if (val__missions == null)
                        {
                            val__missions = new global::System.Collections.Generic.List<Protobuf.Game.Mission>();
                        }
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            var _s = val__missions;
                            global::ProtoBuf.SubItemToken token__missions = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each Mission is read from a typed null, so a new element is appended
                            // for every field 10 rather than merged into a previous one.
                            var _v = Read((global::Protobuf.Game.Mission)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token__missions, source);
                            _s.Add(_v);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    break;
            }
        }
        // A Map message with no fields still produces a new, registered Map, so callers never
        // receive null.
        if (instance == null) { instance = new global::Protobuf.Game.Map(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes a Money as up to three floats, fields 1 to 3, each as Fixed32: a one-byte header,
    /// such as (1 &lt;&lt; 3) | 5 = 13 for ingame, followed by four little-endian IEEE 754 bytes
    /// whatever the value.
    /// </summary>
    private static void Write(global::Protobuf.Game.Money instance, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)(instance.GetType()) != (object)(typeof(global::Protobuf.Game.Money))) ThrowUnexpectedSubtype(typeof(global::Protobuf.Game.Money), instance.GetType());
        {
            float val__ingame = instance.ingame;
            // Both 0.0 and -0.0 compare equal to 0f and are omitted. NaN compares unequal to
            // everything and is therefore written.
            if (val__ingame != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val__ingame, dest);
            }
        }
        {
            float val__real = instance.real;
            if (val__real != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val__real, dest);
            }
        }
        {
            float val__special = instance.special;
            if (val__special != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val__special, dest);
            }
        }
        // Appends any fields stored on this Money during reading after the three known floats.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
