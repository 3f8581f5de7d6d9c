public sealed partial class VikingsSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a Money from the reader's current message, where fields 1 to 3 are floats; if a
    /// non-null obj is passed in, the fields are merged into that instance instead of into a new
    /// one.
    /// </summary>
    private static global::Protobuf.Game.Money Read(global::Protobuf.Game.Money obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, so the loop
        // consumes exactly one Money body and stops at its boundary.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is only created once a field has actually arrived, so a caller-supplied
            // object keeps its current values for any field that does not appear; NoteObject
            // registers the new instance with the reader.
            if (obj == null)
            {
                obj = new global::Protobuf.Game.Money();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            // A field that appears more than once simply overwrites the earlier value, so the last
            // occurrence on the wire wins.
            switch (field)
            {
                case 1:
                    obj.ingame = reader.ReadSingle();
                    break;
                case 2:
                    obj.real = reader.ReadSingle();
                    break;
                case 3:
                    obj.special = reader.ReadSingle();
                    break;
                default:
                    // Unrecognised field numbers are stored on the object as extension data rather
                    // than being discarded.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty body with a null obj still produces a fresh Money, so this method never returns
        // null.
        if (obj == null)
        {
            obj = new global::Protobuf.Game.Money();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes a StaticObject as protobuf fields in ascending field-number order, with no entries
    /// for 2 or 13. A field is emitted only when it differs from its default: null, an empty
    /// string, false, 0, or an empty list.
    /// </summary>
    private static void Write(global::Protobuf.Game.StaticObject obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived instance throws through
        // ThrowUnexpectedSubtype rather than being written as if it were the base type.
        if (obj.GetType() != typeof(global::Protobuf.Game.StaticObject))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.Game.StaticObject), obj.GetType());
        }
        global::Protobuf.Dictionary id = obj.id;
        if (id != null)
        {
            // Nested messages use the length-delimited wire type. StartSubItem and EndSubItem
            // bracket the body so the writer can record its length, and the token they share must
            // be passed back to close the matching sub-item.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(id, writer);
            Write(id, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        bool can_move = obj.can_move;
        // Booleans are written only when true, so false costs no bytes on the wire.
        if (can_move)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(can_move, writer);
        }
        bool can_be_destroyed = obj.can_be_destroyed;
        if (can_be_destroyed)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(can_be_destroyed, writer);
        }
        global::System.Collections.Generic.List<global::Protobuf.Game.Action> actions = obj.actions;
        if (actions != null)
        {
            // Each action gets its own field 5 header followed by a length-delimited body, in list
            // order; an empty list writes nothing at all.
            foreach (global::Protobuf.Game.Action action in actions)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(action, writer);
                Write(action, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        string admin_name = obj.admin_name;
        // Both null and "" are skipped, so neither one produces a field 6 entry.
        if (admin_name != null && !(admin_name == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(admin_name, writer);
        }
        global::Protobuf.Game.Viking viking = obj.viking;
        if (viking != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(viking, writer);
            Write(viking, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::Protobuf.Game.Money money = obj.money;
        if (money != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(money, writer);
            Write(money, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        string break_visual = obj.break_visual;
        if (break_visual != null && !(break_visual == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(break_visual, writer);
        }
        string visual = obj.visual;
        if (visual != null && !(visual == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(visual, writer);
        }
        int break_score = obj.break_score;
        // Integers are written as varints. For example, break_score 5 costs two bytes: the header
        // (11 << 3) | 0 = 88, then one byte for 5. A zero value is omitted entirely.
        if (break_score != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(break_score, writer);
        }
        int break_phases = obj.break_phases;
        if (break_phases != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(break_phases, writer);
        }
        bool is_transparent = obj.is_transparent;
        if (is_transparent)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(is_transparent, writer);
        }
        global::Protobuf.Game.StaticObject.SpecialEffect specialEffect = obj.special;
        // The header is written before the value is checked. Values 1 and 2 are written as their
        // integers, and any other value cast into the enum, such as 3, throws through
        // ThrowEnumException partway through the write.
        if ((int)specialEffect != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
            switch ((int)specialEffect)
            {
                case 0:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case 1:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case 2:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, specialEffect);
                    break;
            }
        }
        string ability_visual = obj.ability_visual;
        if (ability_visual != null && !(ability_visual == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(ability_visual, writer);
        }
        string name = obj.name;
        if (name != null && !(name == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        string description = obj.description;
        if (description != null && !(description == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(description, writer);
        }
        // Extension data picked up by Read is written after all known fields, so unknown fields
        // are carried through a read-then-write cycle.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a StaticObject using the same lazy-create, merge-into-existing pattern as the Money
    /// reader. Nested messages are read into the current sub-object where one exists, and unknown
    /// numbers, including 2 and 13, fall through to extension data.
    /// </summary>
    private static global::Protobuf.Game.StaticObject Read(global::Protobuf.Game.StaticObject obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new global::Protobuf.Game.StaticObject();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    {
                        // StartSubItem reads the length prefix and limits the reader to it, so the
                        // nested Read loop ends at the close of this message; EndSubItem restores
                        // the outer limit.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing obj.id lets repeated occurrences of field 1 merge into the same
                        // Dictionary instead of replacing it.
                        global::Protobuf.Dictionary id = Read(obj.id, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // The field is assigned only when a result comes back, so a null never
                        // overwrites an existing value.
                        if (id != null)
                        {
                            obj.id = id;
                        }
                        break;
                    }
                case 3:
                    obj.can_move = reader.ReadBoolean();
                    break;
                case 4:
                    obj.can_be_destroyed = reader.ReadBoolean();
                    break;
                case 5:
                    {
                        global::System.Collections.Generic.List<global::Protobuf.Game.Action> list = obj.actions;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<global::Protobuf.Game.Action>();
                        }
                        // The do/while reads a run of consecutive field 5 entries in one pass.
                        // TryReadFieldHeader consumes the next header only if it is also field 5;
                        // otherwise it leaves that header for the outer loop. A later,
                        // non-adjacent field 5 reenters this case and is appended to the same
                        // list.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // A null argument makes every entry a separate new Action rather than
                            // merging entries into one another.
                            global::Protobuf.Game.Action item = Read((global::Protobuf.Game.Action)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // Entries go into the object's own list: actions is created with the
                            // object and has no setter, so the new list made above is never needed.
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 6:
                    {
                        // Only a non-null string replaces the current value; if field 6 repeats,
                        // the last occurrence wins.
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.admin_name = text;
                        }
                        break;
                    }
                case 7:
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // As with id, an existing viking is merged into rather than replaced.
                        global::Protobuf.Game.Viking viking = Read(obj.viking, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (viking != null)
                        {
                            obj.viking = viking;
                        }
                        break;
                    }
                case 8:
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Money is read through the Money reader above, which never returns null,
                        // so any field 8 entry leaves obj.money set.
                        global::Protobuf.Game.Money money = Read(obj.money, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (money != null)
                        {
                            obj.money = money;
                        }
                        break;
                    }
                case 9:
                    {
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.break_visual = text;
                        }
                        break;
                    }
                case 10:
                    {
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.visual = text;
                        }
                        break;
                    }
                case 11:
                    // Varint values are read back as Int32, and a repeated field 11 keeps the last
                    // value.
                    obj.break_score = reader.ReadInt32();
                    break;
                case 12:
                    obj.break_phases = reader.ReadInt32();
                    break;
                case 14:
                    obj.is_transparent = reader.ReadBoolean();
                    break;
                case 15:
                    {
                        // Only 0, 1 and 2 are accepted. Value 0 is taken here even though Write
                        // never emits it, and a value such as 3 throws instead of storing an
                        // undefined enum.
                        int value = reader.ReadInt32();
                        switch (value)
                        {
                            case 0:
                            case 1:
                            case 2:
                                obj.special = (global::Protobuf.Game.StaticObject.SpecialEffect)value;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(global::Protobuf.Game.StaticObject.SpecialEffect), value);
                                break;
                        }
                        break;
                    }
                case 16:
                    {
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.ability_visual = text;
                        }
                        break;
                    }
                case 17:
                    {
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.name = text;
                        }
                        break;
                    }
                case 18:
                    {
                        // Field 18 follows the same non-null rule as the other string fields.
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.description = text;
                        }
                        break;
                    }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty body with a null obj still returns a new StaticObject, so this method never
        // returns null.
        if (obj == null)
        {
            obj = new global::Protobuf.Game.StaticObject();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes the eight float fields of Stats as fields 1 to 8, each with the four-byte Fixed32
    /// wire type.
    /// </summary>
    private static void Write(global::Protobuf.Game.Stats obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Protobuf.Game.Stats))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.Game.Stats), obj.GetType());
        }
        float health_max = obj.health_max;
        // Zero is omitted. Because -0f == 0f, negative zero is also skipped, while NaN compares
        // unequal to 0f and is written. For example, health_max 100f takes five bytes: the header
        // (1 << 3) | 5 = 13, then four bytes for the float.
        if (health_max != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(health_max, writer);
        }
        float health = obj.health;
        if (health != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(health, writer);
        }
        float velocity_max = obj.velocity_max;
        if (velocity_max != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(velocity_max, writer);
        }
        float velocity = obj.velocity;
        if (velocity != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(velocity, writer);
        }
        float damage = obj.damage;
        if (damage != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(damage, writer);
        }
        float defence = obj.defence;
        if (defence != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(defence, writer);
        }
        float crit_chance = obj.crit_chance;
        if (crit_chance != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(crit_chance, writer);
        }
        float push_rate = obj.push_rate;
        if (push_rate != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(push_rate, writer);
        }
        // Unknown fields are written last, after the eight known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the Stats writer: it merges fields 1 to 8 into obj or into a new Stats, keeps
    /// unknown numbers as extension data, and never returns null.
    /// </summary>
    private static global::Protobuf.Game.Stats Read(global::Protobuf.Game.Stats obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new global::Protobuf.Game.Stats();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    // ReadSingle yields a float, and if a field repeats, the last value wins.
                    obj.health_max = reader.ReadSingle();
                    break;
                case 2:
                    obj.health = reader.ReadSingle();
                    break;
                case 3:
                    obj.velocity_max = reader.ReadSingle();
                    break;
                case 4:
                    obj.velocity = reader.ReadSingle();
                    break;
                case 5:
                    obj.damage = reader.ReadSingle();
                    break;
                case 6:
                    obj.defence = reader.ReadSingle();
                    break;
                case 7:
                    obj.crit_chance = reader.ReadSingle();
                    break;
                case 8:
                    obj.push_rate = reader.ReadSingle();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new global::Protobuf.Game.Stats();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes a Viking using field numbers 1, 3, 4 and 6 to 14, with nothing for 2 or 5. Nested
    /// objects and list entries are each wrapped as length-delimited sub-items, and defaults are
    /// omitted as in the StaticObject writer.
    /// </summary>
    private static void Write(global::Protobuf.Game.Viking obj, ProtoBuf.ProtoWriter writer)
    {
        // Subtypes are rejected in the same way as for StaticObject.
        if (obj.GetType() != typeof(global::Protobuf.Game.Viking))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.Game.Viking), obj.GetType());
        }
        global::Protobuf.Dictionary id = obj.id;
        if (id != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(id, writer);
            Write(id, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        string name = obj.name;
        // Empty or null names are omitted, as are description and admin_name below.
        if (name != null && !(name == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        string description = obj.description;
        if (description != null && !(description == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(description, writer);
        }
        string admin_name = obj.admin_name;
        if (admin_name != null && !(admin_name == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(admin_name, writer);
        }
        global::Protobuf.Game.Arena unlock_arena = obj.unlock_arena;
        // A null unlock_arena writes nothing; otherwise its body is bracketed by the sub-item
        // token.
        if (unlock_arena != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(unlock_arena, writer);
            Write(unlock_arena, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::System.Collections.Generic.List<global::Protobuf.Game.Viking.SlotRequirement> slots_requirements = obj.slots_requirements;
        if (slots_requirements != null)
        {
            // Each slot requirement is emitted as its own field 8 entry, in list order, and an
            // empty list produces no bytes.
            foreach (global::Protobuf.Game.Viking.SlotRequirement requirement in slots_requirements)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(requirement, writer);
                Write(requirement, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::Protobuf.Game.EquipItem armor = obj.armor;
        // Armor and weapon are written separately as fields 9 and 10; each is skipped when it is
        // null.
        if (armor != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(armor, writer);
            Write(armor, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::Protobuf.Game.EquipItem weapon = obj.weapon;
        if (weapon != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(weapon, writer);
            Write(weapon, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        int rarity = obj.rarity;
        // Rarity is a varint that is omitted when zero, so rarity 0 and an absent field look the
        // same on the wire.
        if (rarity != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(rarity, writer);
        }
        global::Protobuf.Game.Ability default_ability = obj.default_ability;
        // The default ability is written as nested message 12 only when it is set.
        if (default_ability != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(default_ability, writer);
            Write(default_ability, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        bool hide_from_shop = obj.hide_from_shop;
        // This flag follows the same rule as the other booleans: it is written only when true.
        if (hide_from_shop)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(hide_from_shop, writer);
        }
        global::System.Collections.Generic.List<global::Protobuf.Game.Hero> upgrades = obj.upgrades;
        if (upgrades != null)
        {
            // Each upgrade becomes a separate field 14 entry with its own length-delimited body,
            // written in list order.
            foreach (global::Protobuf.Game.Hero upgrade in upgrades)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(upgrade, writer);
                Write(upgrade, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data comes last, after field 14, which matches the order used in the other
        // writers.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
