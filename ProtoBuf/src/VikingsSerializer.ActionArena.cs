/*
 * Serializes the game's Action and Arena messages to the protocol buffer wire format with
 * protobuf-net's ProtoWriter, and rebuilds Action from a ProtoReader. Each Write method first
 * checks the exact runtime type. It then emits fields in ascending field-number order, skips any
 * field that holds its default (null, empty string, zero, false or the NONE enum member), and
 * finishes by appending extension data. Nested messages are framed by StartSubItem and EndSubItem
 * around a call to the matching Write or Read overload of this partial class. Read loops over
 * field headers, creates the Action lazily on the first field, registers it with NoteObject, and
 * sends unrecognized fields to extension data.
 */
using Protobuf.Game;
using ProtoBuf;
using System.Collections.Generic;

public sealed partial class VikingsSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes one Action body to writer; any header and sub-item framing around it belongs to the
    /// caller. Enum fields are translated member by member into fixed wire numbers rather than
    /// cast, so the number on the wire does not depend on the C# enum's underlying values. Read
    /// reverses the same table.
    /// </summary>
    private static void Write(Protobuf.Game.Action val, ProtoWriter writer)
    {
        // Only the exact Action type is accepted. A derived class makes ThrowUnexpectedSubtype
        // raise an exception before anything is written, because this method handles only Action's
        // own fields.
        if (val.GetType() != typeof(Protobuf.Game.Action))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.Game.Action), val.GetType());
        }

        // Field 1 is a nested message written length-delimited (WireType.String). A null id writes
        // nothing, and Read then leaves the id the target Action already has.
        Protobuf.Dictionary id = val.id;
        if (id != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);

            // StartSubItem and EndSubItem must stay paired around the nested Write so the writer
            // can put the byte length in front of the nested message. The token ties each end to
            // its own start.
            SubItemToken token = ProtoWriter.StartSubItem(id, writer);
            VikingsSerializer.Write(id, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        Protobuf.Game.Action.ActionTarget primary_target = val.primary_target;
        // Field 3 is omitted when the target is NONE_0, so that value never appears on the wire
        // for this field and the reader keeps whatever value its object holds.
        if (primary_target != Protobuf.Game.Action.ActionTarget.NONE_0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            // Wire numbers follow these branches, not the enum's declaration order: SELF is
            // written as 5 and COLLIDER as 6, while RANDOM_ALLY through ENEMY_TEAM take 1 to 4.
            // The same mapping is repeated for field 11 and decoded twice in Read, so a change
            // must be made in all four places.
            Protobuf.Game.Action.ActionTarget targetValue = primary_target;
            if (targetValue == Protobuf.Game.Action.ActionTarget.NONE_0)
            {
                ProtoWriter.WriteInt32(0, writer);
            }
            else if (targetValue == Protobuf.Game.Action.ActionTarget.SELF)
            {
                ProtoWriter.WriteInt32(5, writer);
            }
            else if (targetValue == Protobuf.Game.Action.ActionTarget.RANDOM_ALLY)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else if (targetValue == Protobuf.Game.Action.ActionTarget.ALLY_TEAM)
            {
                ProtoWriter.WriteInt32(2, writer);
            }
            else if (targetValue == Protobuf.Game.Action.ActionTarget.RANDOM_ENEMY)
            {
                ProtoWriter.WriteInt32(3, writer);
            }
            else if (targetValue == Protobuf.Game.Action.ActionTarget.ENEMY_TEAM)
            {
                ProtoWriter.WriteInt32(4, writer);
            }
            else if (targetValue == Protobuf.Game.Action.ActionTarget.COLLIDER)
            {
                ProtoWriter.WriteInt32(6, writer);
            }
            else
            {
                // A value with no branch, such as an integer cast to the enum, raises an enum
                // exception after the field header has already been written.
                ProtoWriter.ThrowEnumException(writer, targetValue);
            }
        }

        Protobuf.Game.Action.ActionTrigger trigger = val.trigger;
        // Field 4 uses the same per-member scheme. NONE_1 maps to 0 and is skipped entirely.
        if (trigger != Protobuf.Game.Action.ActionTrigger.NONE_1)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            Protobuf.Game.Action.ActionTrigger triggerValue = trigger;
            if (triggerValue == Protobuf.Game.Action.ActionTrigger.NONE_1)
            {
                ProtoWriter.WriteInt32(0, writer);
            }
            else if (triggerValue == Protobuf.Game.Action.ActionTrigger.START)
            {
                // The trigger numbers cover 0 to 19 with no repeats, but out of member order:
                // START is 12, DEAL_DAMAGE is 3 and DEATH_ANY is 19. Read's branches must keep
                // each pair identical, or a round trip would change the trigger.
                ProtoWriter.WriteInt32(12, writer);
            }
            else if (triggerValue == Protobuf.Game.Action.ActionTrigger.ALLY_TURN)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else if (triggerValue == Protobuf.Game.Action.ActionTrigger.ENEMY_TURN)
            {
                ProtoWriter.WriteInt32(2, writer);
            }
            else if (triggerValue == Protobuf.Game.Action.ActionTrigger.SELF_TURN)
            {
                ProtoWriter.WriteInt32(7, writer);
            }
            else if (triggerValue == Protobuf.Game.Action.ActionTrigger.ENEMY_TOUCH)
            {
                ProtoWriter.WriteInt32(4, writer);
            }
            else if (triggerValue == Protobuf.Game.Action.ActionTrigger.ALLY_HIT)
            {
                ProtoWriter.WriteInt32(5, writer);
            }
            else if (triggerValue == Protobuf.Game.Action.ActionTrigger.ALLY_TOUCH)
            {
                ProtoWriter.WriteInt32(6, writer);
            }
            else if (triggerValue == Protobuf.Game.Action.ActionTrigger.OBSTACLE_TOUCH_ANY)
            {
                ProtoWriter.WriteInt32(13, writer);
            }
            else if (triggerValue == Protobuf.Game.Action.ActionTrigger.OBSTACLE_TOUCH_ALLY)
            {
                ProtoWriter.WriteInt32(8, writer);
            }
            else if (triggerValue == Protobuf.Game.Action.ActionTrigger.OBSTACLE_TOUCH_ENEMY)
            {
                ProtoWriter.WriteInt32(18, writer);
            }
            else if (triggerValue == Protobuf.Game.Action.ActionTrigger.USER)
            {
                ProtoWriter.WriteInt32(10, writer);
            }
            else if (triggerValue == Protobuf.Game.Action.ActionTrigger.COMBO)
            {
                ProtoWriter.WriteInt32(11, writer);
            }
            else if (triggerValue == Protobuf.Game.Action.ActionTrigger.KILL_ENEMY)
            {
                ProtoWriter.WriteInt32(14, writer);
            }
            else if (triggerValue == Protobuf.Game.Action.ActionTrigger.DEAL_DAMAGE)
            {
                ProtoWriter.WriteInt32(3, writer);
            }
            else if (triggerValue == Protobuf.Game.Action.ActionTrigger.GET_DAMAGE)
            {
                ProtoWriter.WriteInt32(16, writer);
            }
            else if (triggerValue == Protobuf.Game.Action.ActionTrigger.DEATH_SELF)
            {
                ProtoWriter.WriteInt32(9, writer);
            }
            else if (triggerValue == Protobuf.Game.Action.ActionTrigger.DEATH_ALLY)
            {
                ProtoWriter.WriteInt32(15, writer);
            }
            else if (triggerValue == Protobuf.Game.Action.ActionTrigger.DEATH_ENEMY)
            {
                ProtoWriter.WriteInt32(17, writer);
            }
            else if (triggerValue == Protobuf.Game.Action.ActionTrigger.DEATH_ANY)
            {
                ProtoWriter.WriteInt32(19, writer);
            }
            else
            {
                ProtoWriter.ThrowEnumException(writer, triggerValue);
            }
        }

        string description = val.description;
        // Strings are written only when they are non-null and non-empty, so an empty description
        // and a null one look the same on the wire. Both read back as whatever the target object
        // already holds.
        if (description != null && description != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(description, writer);
        }

        string admin_name = val.admin_name;
        if (admin_name != null && admin_name != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(admin_name, writer);
        }

        int index = val.index;
        // Int32 fields 8 to 10 go out as varints and are skipped at zero. WriteInt32 sign-extends
        // negative values, so a value like -1 takes ten bytes on the wire.
        if (index != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(index, writer);
        }

        int required_exp = val.required_exp;
        if (required_exp != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(required_exp, writer);
        }

        int exp_worth = val.exp_worth;
        if (exp_worth != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(exp_worth, writer);
        }

        Protobuf.Game.Action.ActionTarget secondary_target = val.secondary_target;
        // Field 11 reuses the primary target's mapping exactly, so a given target value encodes to
        // the same number in either field.
        if (secondary_target != Protobuf.Game.Action.ActionTarget.NONE_0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            Protobuf.Game.Action.ActionTarget targetValue = secondary_target;
            if (targetValue == Protobuf.Game.Action.ActionTarget.NONE_0)
            {
                ProtoWriter.WriteInt32(0, writer);
            }
            else if (targetValue == Protobuf.Game.Action.ActionTarget.SELF)
            {
                ProtoWriter.WriteInt32(5, writer);
            }
            else if (targetValue == Protobuf.Game.Action.ActionTarget.RANDOM_ALLY)
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            else if (targetValue == Protobuf.Game.Action.ActionTarget.ALLY_TEAM)
            {
                ProtoWriter.WriteInt32(2, writer);
            }
            else if (targetValue == Protobuf.Game.Action.ActionTarget.RANDOM_ENEMY)
            {
                ProtoWriter.WriteInt32(3, writer);
            }
            else if (targetValue == Protobuf.Game.Action.ActionTarget.ENEMY_TEAM)
            {
                ProtoWriter.WriteInt32(4, writer);
            }
            else if (targetValue == Protobuf.Game.Action.ActionTarget.COLLIDER)
            {
                ProtoWriter.WriteInt32(6, writer);
            }
            else
            {
                ProtoWriter.ThrowEnumException(writer, targetValue);
            }
        }

        int secondary_targets_count = val.secondary_targets_count;
        // The count is a plain varint at field 12 with the same zero-skip rule as the other
        // integers.
        if (secondary_targets_count != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(secondary_targets_count, writer);
        }

        float proc_chance = val.proc_chance;
        // Floats are written as four-byte Fixed32 values. The test against 0f is also false for
        // -0f, so negative zero is dropped as well. NaN compares unequal to 0f and is written.
        if (proc_chance != 0f)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(proc_chance, writer);
        }

        // The effects form repeated field 14. Each element gets its own header and
        // length-delimited body, in list order. An empty or null list writes nothing.
        List<Protobuf.Game.Effect> effects = val.effects;
        if (effects != null)
        {
            List<Protobuf.Game.Effect> list = effects;
            using (List<Protobuf.Game.Effect>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Protobuf.Game.Effect effect = enumerator.Current;
                    // The header is repeated per element rather than once for the list, which is
                    // what Read's TryReadFieldHeader loop expects when it consumes consecutive
                    // field-14 entries.
                    ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(effect, writer);
                    VikingsSerializer.Write(effect, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

        string icon = val.icon;
        if (icon != null && icon != "")
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            ProtoWriter.WriteString(icon, writer);
        }

        float secondary_targets_ratio = val.secondary_targets_ratio;
        // Field 17 is the second Fixed32 float and follows the same zero rule as proc_chance.
        // Being the highest known number, it is the last known field written.
        if (secondary_targets_ratio != 0f)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(secondary_targets_ratio, writer);
        }

        // Re-emits the unrecognized fields that Read stored through AppendExtensionData, placing
        // them after the known fields. A read-then-write round trip therefore keeps data this
        // serializer has no field for.
        ProtoWriter.AppendExtensionData(val, writer);
    }

    /// <summary>
    /// Reads Action fields until ReadFieldHeader returns 0 at the end of the current message or
    /// sub-item. val may be an existing Action to merge into, or null. Fields present in the data
    /// overwrite its values and absent ones are left alone, so the result is a merge, not a reset.
    /// </summary>
    private static Protobuf.Game.Action Read(Protobuf.Game.Action val, ProtoReader reader)
    {
        int field;

        while ((field = reader.ReadFieldHeader()) > 0)
        {
            SubItemToken token;
            if (field == 1)
            {
                // The object is created on the first field rather than up front, so an Action
                // passed in as val is reused. NoteObject registers the new instance with the
                // reader before its fields are filled, and every branch below repeats this step.
                if (val == null)
                {
                    Protobuf.Game.Action created = new Protobuf.Game.Action();
                    ProtoReader.NoteObject(created, reader);
                    val = created;
                }

                Protobuf.Game.Action action = val;
                Protobuf.Dictionary id = val.id;
                token = ProtoReader.StartSubItem(reader);
                // The current id is passed in so the Dictionary reader can fill it in place. Only
                // a non-null result replaces the field.
                Protobuf.Dictionary newId = Read(id, reader);
                ProtoReader.EndSubItem(token, reader);
                if (newId != null)
                {
                    action.id = newId;
                }
            }
            else if (field == 3)
            {
                if (val == null)
                {
                    Protobuf.Game.Action created = new Protobuf.Game.Action();
                    ProtoReader.NoteObject(created, reader);
                    val = created;
                }

                Protobuf.Game.Action action = val;
                // Decodes the wire number back to the member that Write chose for it: for example,
                // 5 becomes SELF and 6 becomes COLLIDER.
                int targetNumber = reader.ReadInt32();
                Protobuf.Game.Action.ActionTarget primary_target;
                if (targetNumber == 0)
                {
                    primary_target = Protobuf.Game.Action.ActionTarget.NONE_0;
                }
                else if (targetNumber == 5)
                {
                    primary_target = Protobuf.Game.Action.ActionTarget.SELF;
                }
                else if (targetNumber == 1)
                {
                    primary_target = Protobuf.Game.Action.ActionTarget.RANDOM_ALLY;
                }
                else if (targetNumber == 2)
                {
                    primary_target = Protobuf.Game.Action.ActionTarget.ALLY_TEAM;
                }
                else if (targetNumber == 3)
                {
                    primary_target = Protobuf.Game.Action.ActionTarget.RANDOM_ENEMY;
                }
                else if (targetNumber == 4)
                {
                    primary_target = Protobuf.Game.Action.ActionTarget.ENEMY_TEAM;
                }
                else
                {
                    // Any number outside 0 to 6, including negatives, raises an enum exception
                    // here. The COLLIDER assignment below is therefore reached only for 6.
                    if (targetNumber != 6)
                    {
                        reader.ThrowEnumException(typeof(Protobuf.Game.Action.ActionTarget), targetNumber);
                    }

                    primary_target = Protobuf.Game.Action.ActionTarget.COLLIDER;
                }

                action.primary_target = primary_target;
            }
            else if (field == 4)
            {
                if (val == null)
                {
                    Protobuf.Game.Action created = new Protobuf.Game.Action();
                    ProtoReader.NoteObject(created, reader);
                    val = created;
                }

                Protobuf.Game.Action action = val;
                // Decoded with the same table Write uses for field 4: 12 gives START and 3 gives
                // DEAL_DAMAGE. Any negative number, or any number above 19, falls through to the
                // enum exception.
                int triggerNumber = reader.ReadInt32();
                Protobuf.Game.Action.ActionTrigger trigger;
                if (triggerNumber == 0)
                {
                    trigger = Protobuf.Game.Action.ActionTrigger.NONE_1;
                }
                else if (triggerNumber == 12)
                {
                    trigger = Protobuf.Game.Action.ActionTrigger.START;
                }
                else if (triggerNumber == 1)
                {
                    trigger = Protobuf.Game.Action.ActionTrigger.ALLY_TURN;
                }
                else if (triggerNumber == 2)
                {
                    trigger = Protobuf.Game.Action.ActionTrigger.ENEMY_TURN;
                }
                else if (triggerNumber == 7)
                {
                    trigger = Protobuf.Game.Action.ActionTrigger.SELF_TURN;
                }
                else if (triggerNumber == 4)
                {
                    trigger = Protobuf.Game.Action.ActionTrigger.ENEMY_TOUCH;
                }
                else if (triggerNumber == 5)
                {
                    trigger = Protobuf.Game.Action.ActionTrigger.ALLY_HIT;
                }
                else if (triggerNumber == 6)
                {
                    trigger = Protobuf.Game.Action.ActionTrigger.ALLY_TOUCH;
                }
                else if (triggerNumber == 13)
                {
                    trigger = Protobuf.Game.Action.ActionTrigger.OBSTACLE_TOUCH_ANY;
                }
                else if (triggerNumber == 8)
                {
                    trigger = Protobuf.Game.Action.ActionTrigger.OBSTACLE_TOUCH_ALLY;
                }
                else if (triggerNumber == 18)
                {
                    trigger = Protobuf.Game.Action.ActionTrigger.OBSTACLE_TOUCH_ENEMY;
                }
                else if (triggerNumber == 10)
                {
                    trigger = Protobuf.Game.Action.ActionTrigger.USER;
                }
                else if (triggerNumber == 11)
                {
                    trigger = Protobuf.Game.Action.ActionTrigger.COMBO;
                }
                else if (triggerNumber == 14)
                {
                    trigger = Protobuf.Game.Action.ActionTrigger.KILL_ENEMY;
                }
                else if (triggerNumber == 3)
                {
                    trigger = Protobuf.Game.Action.ActionTrigger.DEAL_DAMAGE;
                }
                else if (triggerNumber == 16)
                {
                    trigger = Protobuf.Game.Action.ActionTrigger.GET_DAMAGE;
                }
                else if (triggerNumber == 9)
                {
                    trigger = Protobuf.Game.Action.ActionTrigger.DEATH_SELF;
                }
                else if (triggerNumber == 15)
                {
                    trigger = Protobuf.Game.Action.ActionTrigger.DEATH_ALLY;
                }
                else if (triggerNumber == 17)
                {
                    trigger = Protobuf.Game.Action.ActionTrigger.DEATH_ENEMY;
                }
                else
                {
                    if (triggerNumber != 19)
                    {
                        reader.ThrowEnumException(typeof(Protobuf.Game.Action.ActionTrigger), triggerNumber);
                    }

                    trigger = Protobuf.Game.Action.ActionTrigger.DEATH_ANY;
                }

                action.trigger = trigger;
            }
            else if (field == 6)
            {
                if (val == null)
                {
                    Protobuf.Game.Action created = new Protobuf.Game.Action();
                    ProtoReader.NoteObject(created, reader);
                    val = created;
                }

                Protobuf.Game.Action action = val;
                string description = reader.ReadString();
                // Only a non-null result replaces the existing description; the same rule holds
                // for admin_name and icon below.
                if (description != null)
                {
                    action.description = description;
                }
            }
            else if (field == 7)
            {
                if (val == null)
                {
                    Protobuf.Game.Action created = new Protobuf.Game.Action();
                    ProtoReader.NoteObject(created, reader);
                    val = created;
                }

                Protobuf.Game.Action action = val;
                string admin_name = reader.ReadString();
                if (admin_name != null)
                {
                    action.admin_name = admin_name;
                }
            }
            else if (field == 8)
            {
                if (val == null)
                {
                    Protobuf.Game.Action created = new Protobuf.Game.Action();
                    ProtoReader.NoteObject(created, reader);
                    val = created;
                }

                // Scalar fields are assigned directly. If the same field number appears more than
                // once, the later value wins.
                val.index = reader.ReadInt32();
            }
            else if (field == 9)
            {
                if (val == null)
                {
                    Protobuf.Game.Action created = new Protobuf.Game.Action();
                    ProtoReader.NoteObject(created, reader);
                    val = created;
                }

                val.required_exp = reader.ReadInt32();
            }
            else if (field == 10)
            {
                if (val == null)
                {
                    Protobuf.Game.Action created = new Protobuf.Game.Action();
                    ProtoReader.NoteObject(created, reader);
                    val = created;
                }

                val.exp_worth = reader.ReadInt32();
            }
            else if (field == 11)
            {
                if (val == null)
                {
                    Protobuf.Game.Action created = new Protobuf.Game.Action();
                    ProtoReader.NoteObject(created, reader);
                    val = created;
                }

                Protobuf.Game.Action action = val;
                int targetNumber = reader.ReadInt32();
                Protobuf.Game.Action.ActionTarget secondary_target;
                if (targetNumber == 0)
                {
                    secondary_target = Protobuf.Game.Action.ActionTarget.NONE_0;
                }
                else if (targetNumber == 5)
                {
                    secondary_target = Protobuf.Game.Action.ActionTarget.SELF;
                }
                else if (targetNumber == 1)
                {
                    secondary_target = Protobuf.Game.Action.ActionTarget.RANDOM_ALLY;
                }
                else if (targetNumber == 2)
                {
                    secondary_target = Protobuf.Game.Action.ActionTarget.ALLY_TEAM;
                }
                else if (targetNumber == 3)
                {
                    secondary_target = Protobuf.Game.Action.ActionTarget.RANDOM_ENEMY;
                }
                else if (targetNumber == 4)
                {
                    secondary_target = Protobuf.Game.Action.ActionTarget.ENEMY_TEAM;
                }
                else
                {
                    if (targetNumber != 6)
                    {
                        reader.ThrowEnumException(typeof(Protobuf.Game.Action.ActionTarget), targetNumber);
                    }

                    secondary_target = Protobuf.Game.Action.ActionTarget.COLLIDER;
                }

                action.secondary_target = secondary_target;
            }
            else if (field == 12)
            {
                if (val == null)
                {
                    Protobuf.Game.Action created = new Protobuf.Game.Action();
                    ProtoReader.NoteObject(created, reader);
                    val = created;
                }

                val.secondary_targets_count = reader.ReadInt32();
            }
            else if (field == 13)
            {
                if (val == null)
                {
                    Protobuf.Game.Action created = new Protobuf.Game.Action();
                    ProtoReader.NoteObject(created, reader);
                    val = created;
                }

                // Field 13 is read as a four-byte float, matching the Fixed32 header that Write
                // uses.
                val.proc_chance = reader.ReadSingle();
            }
            else if (field == 14)
            {
                if (val == null)
                {
                    Protobuf.Game.Action created = new Protobuf.Game.Action();
                    ProtoReader.NoteObject(created, reader);
                    val = created;
                }

                // Starts from the Action's current effects list when it has one, so new elements
                // are appended after existing ones rather than replacing them. Otherwise a fresh
                // list is made.
                List<Protobuf.Game.Effect> effects = val.effects;
                if (effects == null)
                {
                    effects = new List<Protobuf.Game.Effect>();
                }

                // field is reset to the number just read (14) so that TryReadFieldHeader can keep
                // consuming back-to-back field-14 headers in one pass. A header for any other
                // field ends the inner loop and is handled on the next outer iteration.
                field = reader.FieldNumber;
                do
                {
                    List<Protobuf.Game.Effect> list = effects;
                    token = ProtoReader.StartSubItem(reader);
                    // Each element is read into a fresh Effect (null seed) inside its own
                    // StartSubItem and EndSubItem pair, and is added in wire order.
                    Protobuf.Game.Effect effect = Read((Protobuf.Game.Effect)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(effect);
                }
                while (reader.TryReadFieldHeader(field));
            }
            else if (field == 15)
            {
                if (val == null)
                {
                    Protobuf.Game.Action created = new Protobuf.Game.Action();
                    ProtoReader.NoteObject(created, reader);
                    val = created;
                }

                Protobuf.Game.Action action = val;
                string icon = reader.ReadString();
                if (icon != null)
                {
                    action.icon = icon;
                }
            }
            else if (field == 17)
            {
                if (val == null)
                {
                    Protobuf.Game.Action created = new Protobuf.Game.Action();
                    ProtoReader.NoteObject(created, reader);
                    val = created;
                }

                // Field 17 is the other Fixed32 float; a later occurrence overwrites an earlier
                // one, as with every scalar here.
                val.secondary_targets_ratio = reader.ReadSingle();
            }
            else
            {
                if (val == null)
                {
                    Protobuf.Game.Action created = new Protobuf.Game.Action();
                    ProtoReader.NoteObject(created, reader);
                    val = created;
                }

                // Any other field number, including ones Write never produces, is kept as
                // extension data on the Action so that Write can output it again.
                reader.AppendExtensionData(val);
            }
        }

        // An empty message still yields a new, registered Action, so the method never returns
        // null.
        if (val == null)
        {
            Protobuf.Game.Action created = new Protobuf.Game.Action();
            ProtoReader.NoteObject(created, reader);
            val = created;
        }

        return val;
    }

    /// <summary>
    /// Writes an Arena in field-number order with the same default-skipping rules as Action.
    /// Strings are written only when non-empty, index only when non-zero, the bool only when true,
    /// and nested messages and lists only when non-null.
    /// </summary>
    private static void Write(Arena val, ProtoWriter writer)
    {
        // As with Action, a subclass of Arena is rejected before any bytes are written.
        if (val.GetType() != typeof(Arena))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Arena), val.GetType());
        }

        Protobuf.Dictionary id = val.id;
        if (id != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);

            SubItemToken token = ProtoWriter.StartSubItem(id, writer);
            VikingsSerializer.Write(id, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        string name = val.name;
        // The Arena strings at fields 3, 4, 8, 9, 10 and 12 share the null-or-empty skip, so an
        // empty string and a missing one are indistinguishable to a reader.
        if (name != null && name != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }

        string visual = val.visual;
        if (visual != null && visual != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(visual, writer);
        }

        // Each enemy Hero becomes its own length-delimited field-6 entry, written in list order,
        // so the order is kept on the wire.
        List<Protobuf.Game.Hero> enemies = val.enemies;
        if (enemies != null)
        {
            List<Protobuf.Game.Hero> list = enemies;
            using (List<Protobuf.Game.Hero>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Protobuf.Game.Hero value = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    VikingsSerializer.Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

        string comics_start = val.comics_start;
        if (comics_start != null && comics_start != "")
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(comics_start, writer);
        }

        string comics_finish = val.comics_finish;
        if (comics_finish != null && comics_finish != "")
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(comics_finish, writer);
        }

        string admin_name = val.admin_name;
        if (admin_name != null && admin_name != "")
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(admin_name, writer);
        }

        int index = val.index;
        if (index != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(index, writer);
        }

        string dust_visual = val.dust_visual;
        if (dust_visual != null && dust_visual != "")
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(dust_visual, writer);
        }

        Arena.ArenaAward award = val.award;
        // award is a single nested message at field 14. A null award writes nothing.
        if (award != null)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);

            SubItemToken token = ProtoWriter.StartSubItem(award, writer);
            VikingsSerializer.Write(award, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        // The modes form repeated field 15, with one framed entry per list element.
        List<Arena.ArenaMode> modes = val.modes;
        if (modes != null)
        {
            List<Arena.ArenaMode> list = modes;
            using (List<Arena.ArenaMode>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Arena.ArenaMode value = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    VikingsSerializer.Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

        bool forbid_all_extra_moves = val.forbid_all_extra_moves;
        // Field 16 is written only when true, so false and absent read the same.
        if (forbid_all_extra_moves)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(forbid_all_extra_moves, writer);
        }

        // Field 18 repeats one framed Item per element. Whether it is written does not depend on
        // forbid_all_extra_moves, so both fields can appear together.
        List<Protobuf.Game.Item> forbidden_extra_moves = val.forbidden_extra_moves;
        if (forbidden_extra_moves != null)
        {
            List<Protobuf.Game.Item> list = forbidden_extra_moves;
            using (List<Protobuf.Game.Item>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Protobuf.Game.Item item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    VikingsSerializer.Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

        // Unknown fields kept on the Arena are appended after all known fields, as in the Action
        // writer.
        ProtoWriter.AppendExtensionData(val, writer);
    }
}
