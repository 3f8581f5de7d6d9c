
public sealed partial class VikingsSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Encodes an OwnAbility as field 1 (the nested ability), field 2 (grade) and field 5
    /// (current_exp), in ascending field order. Each field is skipped while it holds its default,
    /// so an all-default object writes nothing except any stored extension data. The nested ability
    /// goes through the Write overload that takes an Ability, chosen by the value's static type.
    /// </summary>
    private static void Write(global::Protobuf.Game.Account.OwnAbility obj, global::ProtoBuf.ProtoWriter writer) {
        // This compares the exact runtime type rather than using "is". An instance of any subclass
        // therefore throws instead of being written with only the OwnAbility fields and losing the
        // subclass's own data.
        if (obj.GetType() != typeof(global::Protobuf.Game.Account.OwnAbility)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.Game.Account.OwnAbility), obj.GetType()); };
        {
            global::Protobuf.Game.Ability value = obj.ability;
            if (value != null) {
                // WireType.String marks a length-prefixed payload. Nested messages use it as well
                // as text, which is why message fields and string fields in this class share this
                // wire type.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem must bracket the nested Write exactly once each, and
                // the token returned here must be passed back. The pair frames the ability's bytes
                // as one length-prefixed payload. Writing another field between them would place
                // that field inside the nested message.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            int value = obj.grade;
            // Zero is skipped, so a grade of 0 and a missing field look the same on the wire, and
            // Read then leaves grade at whatever the object already held. For example, grade 3
            // writes a field-2 varint header followed by 3, while grade 0 writes no bytes.
            if (value != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                // A negative grade still round-trips, but as a plain int32 varint it takes ten
                // bytes rather than one or two.
                global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }
        // current_exp = 5
        {
            int value = obj.current_exp;
            // The same zero rule as grade applies here: a current_exp of 0 produces no field 5,
            // and Read keeps the object's existing value.
            if (value != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }
        // This writes back unknown fields that the default branch of Read stored on this object,
        // so fields the switch does not map survive a read-then-write round trip. Because it comes
        // last, those fields follow the known ones in the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields until the current message or sub-item ends. It merges into obj when one is
    /// passed and creates a new OwnAbility otherwise, and it returns that object, never null.
    /// Fields may arrive in any order. A repeated scalar field overwrites the earlier value, while
    /// a repeated nested field merges.
    /// </summary>
    private static global::Protobuf.Game.Account.OwnAbility Read(global::Protobuf.Game.Account.OwnAbility obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns the next field number and gives zero at the end of the input or
        // of the enclosing sub-item. That zero ends the loop, so a nested Read stops at its own
        // boundary.
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    // Each branch creates the object lazily on the first field seen and hands the
                    // new instance to the reader through NoteObject before any field is set on it.
                    // This check is repeated in every branch because any field number can come
                    // first.
                    if (obj == null) { global::Protobuf.Game.Account.OwnAbility created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.OwnAbility(), reader); obj = created; }
                    {
                        // The current ability is passed into the Ability Read, so a second field-1
                        // payload merges into the existing nested object rather than replacing it.
                        // The result is stored only when non-null. The StartSubItem/EndSubItem
                        // pair limits that nested Read to this field's length-prefixed bytes.
                        global::Protobuf.Game.Account.OwnAbility target = obj; global::Protobuf.Game.Ability value = obj.ability; global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader); global::Protobuf.Game.Ability result = Read(value, reader); global::ProtoBuf.ProtoReader.EndSubItem(token, reader); if (result != null) { target.ability = result; } 
                    } 
                    break;
                }
                case 2: {
                    if (obj == null) { global::Protobuf.Game.Account.OwnAbility created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.OwnAbility(), reader); obj = created; }
                    {
                        // A repeated field 2 simply overwrites the previous value, so the last
                        // grade on the wire wins.
                        global::Protobuf.Game.Account.OwnAbility target = obj; target.grade = reader.ReadInt32();
                    }
                    break;
                }
                // Field numbers 3 and 4 have no branch here. If they arrive they fall to the
                // default branch and are kept as extension data instead of failing the read.
                case 5: {
                    if (obj == null) { global::Protobuf.Game.Account.OwnAbility created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.OwnAbility(), reader); obj = created; }
                        {
                            global::Protobuf.Game.Account.OwnAbility target = obj; target.current_exp = reader.ReadInt32();
                        }
                    break;
                }
                default: {
                    if (obj == null) { global::Protobuf.Game.Account.OwnAbility created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.OwnAbility(), reader); obj = created; }
                    // AppendExtensionData consumes the unknown field's payload and stores it on
                    // obj. This moves the reader past the field so the loop can continue, and it
                    // lets Write emit the field again later.
                    reader.AppendExtensionData(obj);
                } break;
            }
        }
        // This covers input with no fields at all, such as an empty sub-item. The loop never runs,
        // so the object is created here and the caller still receives an instance.
        if (obj == null) { global::Protobuf.Game.Account.OwnAbility created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.OwnAbility(), reader); obj = created; }
        return obj;
    }

    /// <summary>
    /// Encodes an EnergyPrice as field 1 (a nested Money price) and field 2 (the energy amount),
    /// skipping each field while it is null or zero, then appending stored unknown fields.
    /// </summary>
    private static void Write(global::Protobuf.Game.Account.EnergyPrice obj, global::ProtoBuf.ProtoWriter writer) {
        // The exact-type check rejects subclasses, as in the other Write overloads, so only a
        // plain EnergyPrice is encoded.
        if (obj.GetType() != typeof(global::Protobuf.Game.Account.EnergyPrice)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.Game.Account.EnergyPrice), obj.GetType()); };
        {
            global::Protobuf.Game.Money value = obj.price;
            // A null price writes nothing. On read, the price then keeps whatever the target
            // object already held.
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // The token pairs this StartSubItem with the EndSubItem below, and together they
                // frame the Money bytes as one length-prefixed field-1 payload.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            int value = obj.energy;
            // For example, energy 10 writes a field-2 varint header followed by 10, while energy 0
            // writes no bytes and reads back as the object's initial value.
            if (value != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the EnergyPrice Write. It fills or creates an EnergyPrice from fields 1 and 2, keeps
    /// every other field number as extension data, and always returns an instance.
    /// </summary>
    private static global::Protobuf.Game.Account.EnergyPrice Read(global::Protobuf.Game.Account.EnergyPrice obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if (obj == null) { global::Protobuf.Game.Account.EnergyPrice created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.EnergyPrice(), reader); obj = created; }
                    {
                        // The existing price is handed to the Money Read so repeated field-1
                        // payloads merge into one object. A null result leaves the old reference
                        // in place.
                        global::Protobuf.Game.Account.EnergyPrice target = obj; global::Protobuf.Game.Money value = obj.price; global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader); global::Protobuf.Game.Money result = Read(value, reader); global::ProtoBuf.ProtoReader.EndSubItem(token, reader); if (result != null) { target.price = result; } 
                    } 
                    break;
                }
                case 2: {
                    if (obj == null) { global::Protobuf.Game.Account.EnergyPrice created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.EnergyPrice(), reader); obj = created; }
                    {
                        // The last field-2 value on the wire wins if the field appears more than
                        // once.
                        global::Protobuf.Game.Account.EnergyPrice target = obj; target.energy = reader.ReadInt32();
                    }
                    break;
                }
                default: {
                    if (obj == null) { global::Protobuf.Game.Account.EnergyPrice created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.EnergyPrice(), reader); obj = created; }
                    // Unknown fields are stored rather than rejected, so input with extra fields
                    // still loads.
                    reader.AppendExtensionData(obj);
                } break;
            }
        }
        // Empty input still produces a new EnergyPrice here rather than returning null.
        if (obj == null) { global::Protobuf.Game.Account.EnergyPrice created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.EnergyPrice(), reader); obj = created; }
        return obj;
    }

    /// <summary>
    /// Encodes a Request in field order 1 to 5: a nested Dictionary id, the fb_id string, the
    /// resource_id enum, the uint time and the is_satisfied flag. Every field is omitted while it
    /// holds its default.
    /// </summary>
    private static void Write(global::Protobuf.Game.Account.Request obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::Protobuf.Game.Account.Request)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.Game.Account.Request), obj.GetType()); };
        {
            // A null id writes no field 1. The nested Dictionary is framed the same way as the
            // other sub-messages, through a StartSubItem/EndSubItem token pair.
            global::Protobuf.Dictionary value = obj.id;
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            global::System.String value = obj.fb_id;
            if (value != null) {
                // Null and empty strings both skip the field, so after a round trip an empty fb_id
                // and a null one produce the same bytes. Read then leaves fb_id as it was on the
                // target.
                if (value != "") {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
        }
        {
            global::Protobuf.Game.Account.ResourceType value = obj.resource_id;
            // MONEY acts as the default value here and produces no field 3. A Request whose
            // resource_id is MONEY therefore reads back with resource_id left at the object's
            // initial value.
            if (value != global::Protobuf.Game.Account.ResourceType.MONEY) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                // Each named member is written as a fixed wire number from the switch. For
                // example, ENERGY writes a field-3 varint header followed by 2, and PORTAL_KEY
                // writes 3. A value outside the listed members reaches the default branch and
                // throws.
                switch (value) {
                    case global::Protobuf.Game.Account.ResourceType.MONEY: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                    case global::Protobuf.Game.Account.ResourceType.PREMIUM_MONEY: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                    case global::Protobuf.Game.Account.ResourceType.ENERGY: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                    case global::Protobuf.Game.Account.ResourceType.PORTAL_KEY: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
                }
            }
        }
        {
            uint value = obj.time;
            // time is unsigned and written with WriteUInt32. Zero is omitted, like the other
            // numeric fields.
            if (value != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            }
        }
        {
            bool value = obj.is_satisfied;
            // Only true is written. False and a missing field 5 are the same on the wire.
            if (value) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the Request Write, filling or creating a Request from fields 1 to 5. Other field
    /// numbers become extension data, and the method always returns an instance.
    /// </summary>
    private static global::Protobuf.Game.Account.Request Read(global::Protobuf.Game.Account.Request obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if (obj == null) { global::Protobuf.Game.Account.Request created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.Request(), reader); obj = created; }
                    {
                        // The id already on the target is passed into the Dictionary Read so a
                        // repeated field 1 merges, and a null result keeps the existing id.
                        global::Protobuf.Game.Account.Request target = obj; global::Protobuf.Dictionary value = obj.id; global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader); global::Protobuf.Dictionary result = Read(value, reader); global::ProtoBuf.ProtoReader.EndSubItem(token, reader); if (result != null) { target.id = result; } 
                    } 
                    break;
                }
                case 2: {
                    if (obj == null) { global::Protobuf.Game.Account.Request created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.Request(), reader); obj = created; }
                    {
                        // The null check means only a string actually returned by the reader
                        // replaces fb_id.
                        global::Protobuf.Game.Account.Request target = obj; global::System.String result = reader.ReadString(); if (result != null) { target.fb_id = result; } 
                    }
                    break;
                }
                case 3: {
                    if (obj == null) { global::Protobuf.Game.Account.Request created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.Request(), reader); obj = created; }
                        {
                            // The wire number is cast to the enum and matched against the named
                            // members, and only a match is stored. For example, 3 sets PORTAL_KEY,
                            // while 7 reaches the default and throws rather than storing an
                            // unnamed enum value or keeping it as extension data.
                            global::Protobuf.Game.Account.Request target = obj; int number = reader.ReadInt32(); switch ((global::Protobuf.Game.Account.ResourceType)number) {
                                case global::Protobuf.Game.Account.ResourceType.MONEY: target.resource_id = global::Protobuf.Game.Account.ResourceType.MONEY; break;
                                case global::Protobuf.Game.Account.ResourceType.PREMIUM_MONEY: target.resource_id = global::Protobuf.Game.Account.ResourceType.PREMIUM_MONEY; break;
                                case global::Protobuf.Game.Account.ResourceType.ENERGY: target.resource_id = global::Protobuf.Game.Account.ResourceType.ENERGY; break;
                                case global::Protobuf.Game.Account.ResourceType.PORTAL_KEY: target.resource_id = global::Protobuf.Game.Account.ResourceType.PORTAL_KEY; break;
                                default: reader.ThrowEnumException(typeof(global::Protobuf.Game.Account.ResourceType), number); break;
                            } 
                        } 
                    break;
                }
                case 4: {
                    if (obj == null) { global::Protobuf.Game.Account.Request created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.Request(), reader); obj = created; }
                    {
                        // ReadUInt32 matches the WriteUInt32 used for field 4, so the full
                        // unsigned range round-trips.
                        global::Protobuf.Game.Account.Request target = obj; target.time = reader.ReadUInt32();
                    }
                    break;
                }
                case 5: {
                    if (obj == null) { global::Protobuf.Game.Account.Request created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.Request(), reader); obj = created; }
                    {
                        // Any later field-5 value overwrites an earlier one.
                        global::Protobuf.Game.Account.Request target = obj; target.is_satisfied = reader.ReadBoolean();
                    }
                    break;
                }
                default: {
                    if (obj == null) { global::Protobuf.Game.Account.Request created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.Request(), reader); obj = created; }
                    // Unmapped fields are kept on the Request so its Write can emit them again
                    // after the known fields.
                    reader.AppendExtensionData(obj);
                } break;
            }
        }
        // With no fields present, this is where the returned Request is created.
        if (obj == null) { global::Protobuf.Game.Account.Request created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.Request(), reader); obj = created; }
        return obj;
    }

    /// <summary>
    /// Encodes an AdventureProgress as six fields: nested adventure (1), start_time (2), loss_time
    /// (3), start_count (4), progress (5) and a nested Money total_money (6). Zero and null fields
    /// are skipped, and stored unknown fields are appended last.
    /// </summary>
    private static void Write(global::Protobuf.Game.Account.AdventureProgress obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::Protobuf.Game.Account.AdventureProgress)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.Game.Account.AdventureProgress), obj.GetType()); };
        {
            global::Protobuf.Game.Adventure value = obj.adventure;
            // A null adventure writes no field 1. A non-null one is framed as a length-prefixed
            // sub-item around the Adventure Write.
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            uint value = obj.start_time;
            // start_time is unsigned and skipped at 0. For example, 1000 writes a field-2 varint
            // header and then 1000 as a varint.
            if (value != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            }
        }
        // loss_time = 3
        {
            uint value = obj.loss_time;
            // Like start_time, a loss_time of 0 is omitted, so Read keeps the target's existing
            // value.
            if (value != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            }
        }
        {
            int value = obj.start_count;
            // start_count and progress, in the next block, are signed ints. Zero is omitted and a
            // negative value takes ten varint bytes.
            if (value != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }
        {
            int value = obj.progress;
            if (value != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }
        {
            global::Protobuf.Game.Money value = obj.total_money;
            // total_money uses the same Money encoding as the EnergyPrice price, but under field
            // 6.
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the AdventureProgress Write. The two nested fields merge into existing objects,
    /// scalars overwrite, and unknown fields are kept. An instance is always returned.
    /// </summary>
    private static global::Protobuf.Game.Account.AdventureProgress Read(global::Protobuf.Game.Account.AdventureProgress obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if (obj == null) { global::Protobuf.Game.Account.AdventureProgress created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.AdventureProgress(), reader); obj = created; }
                    {
                        // The existing adventure is passed in so the Adventure Read can merge into
                        // it, and it is replaced only by a non-null result.
                        global::Protobuf.Game.Account.AdventureProgress target = obj; global::Protobuf.Game.Adventure value = obj.adventure; global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader); global::Protobuf.Game.Adventure result = Read(value, reader); global::ProtoBuf.ProtoReader.EndSubItem(token, reader); if (result != null) { target.adventure = result; } 
                    } 
                    break;
                }
                case 2: {
                    if (obj == null) { global::Protobuf.Game.Account.AdventureProgress created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.AdventureProgress(), reader); obj = created; }
                    {
                        global::Protobuf.Game.Account.AdventureProgress target = obj; target.start_time = reader.ReadUInt32();
                    }
                    break;
                }
                case 3: {
                    if (obj == null) { global::Protobuf.Game.Account.AdventureProgress created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.AdventureProgress(), reader); obj = created; }
                        {
                            // The reader consumes field 3 as uint, matching the WriteUInt32 used
                            // for loss_time.
                            global::Protobuf.Game.Account.AdventureProgress target = obj; target.loss_time = reader.ReadUInt32();
                        }
                    break;
                }
                case 4: {
                    if (obj == null) { global::Protobuf.Game.Account.AdventureProgress created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.AdventureProgress(), reader); obj = created; }
                    {
                        global::Protobuf.Game.Account.AdventureProgress target = obj; target.start_count = reader.ReadInt32();
                    }
                    break;
                }
                case 5: {
                    if (obj == null) { global::Protobuf.Game.Account.AdventureProgress created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.AdventureProgress(), reader); obj = created; }
                    {
                        // The last field-5 value read becomes progress.
                        global::Protobuf.Game.Account.AdventureProgress target = obj; target.progress = reader.ReadInt32();
                    }
                    break;
                }
                case 6: {
                    if (obj == null) { global::Protobuf.Game.Account.AdventureProgress created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.AdventureProgress(), reader); obj = created; }
                    {
                        // Field 6 is read within its own sub-item bounds so the Money Read cannot
                        // consume the fields that follow it.
                        global::Protobuf.Game.Account.AdventureProgress target = obj; global::Protobuf.Game.Money value = obj.total_money; global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader); global::Protobuf.Game.Money result = Read(value, reader); global::ProtoBuf.ProtoReader.EndSubItem(token, reader); if (result != null) { target.total_money = result; } 
                    } 
                    break;
                }
                default: {
                    if (obj == null) { global::Protobuf.Game.Account.AdventureProgress created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.AdventureProgress(), reader); obj = created; }
                    // Field numbers above 6, or any number without a case here, are stored as
                    // extension data.
                    reader.AppendExtensionData(obj);
                } break;
            }
        }
        // An empty payload still yields a new AdventureProgress.
        if (obj == null) { global::Protobuf.Game.Account.AdventureProgress created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.AdventureProgress(), reader); obj = created; }
        return obj;
    }

    /// <summary>
    /// Encodes a Transaction as transaction_id (1), a nested Money money (2), the accepted flag (3)
    /// and product_id (4), each omitted while null, empty, zero or false.
    /// </summary>
    private static void Write(global::Protobuf.Game.Account.Transaction obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::Protobuf.Game.Account.Transaction)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.Game.Account.Transaction), obj.GetType()); };
        {
            global::System.String value = obj.transaction_id;
            if (value != null) {
                // An empty transaction_id is treated like null and not written.
                if (value != "") {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
        }
        {
            global::Protobuf.Game.Money value = obj.money;
            // money is framed as a length-prefixed sub-item around the Money Write, in the same
            // way as the other nested fields.
            if (value != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            bool value = obj.accepted;
            // Only an accepted value of true is written, and false is encoded as absence.
            if (value) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
            }
        }
        {
            global::System.String value = obj.product_id;
            if (value != null) {
                // product_id follows the same null-or-empty skip as transaction_id.
                if (value != "") {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the Transaction Write. Strings are replaced only by non-null results, money merges
    /// into an existing object, and unknown fields are kept. The method never returns null.
    /// </summary>
    private static global::Protobuf.Game.Account.Transaction Read(global::Protobuf.Game.Account.Transaction obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if (obj == null) { global::Protobuf.Game.Account.Transaction created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.Transaction(), reader); obj = created; }
                    {
                        // The null check prevents a missing string result from overwriting an
                        // existing transaction_id.
                        global::Protobuf.Game.Account.Transaction target = obj; global::System.String result = reader.ReadString(); if (result != null) { target.transaction_id = result; } 
                    }
                    break;
                }
                case 2: {
                    if (obj == null) { global::Protobuf.Game.Account.Transaction created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.Transaction(), reader); obj = created; }
                    {
                        // Repeated field-2 payloads merge into the one Money instance already held
                        // by the Transaction.
                        global::Protobuf.Game.Account.Transaction target = obj; global::Protobuf.Game.Money value = obj.money; global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader); global::Protobuf.Game.Money result = Read(value, reader); global::ProtoBuf.ProtoReader.EndSubItem(token, reader); if (result != null) { target.money = result; } 
                    } 
                    break;
                }
                case 3: {
                    if (obj == null) { global::Protobuf.Game.Account.Transaction created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.Transaction(), reader); obj = created; }
                    {
                        // A repeated field 3 overwrites, so the last value decides accepted.
                        global::Protobuf.Game.Account.Transaction target = obj; target.accepted = reader.ReadBoolean();
                    }
                    break;
                }
                case 4: {
                    if (obj == null) { global::Protobuf.Game.Account.Transaction created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.Transaction(), reader); obj = created; }
                    {
                        // product_id is handled like transaction_id, and the last non-null string
                        // read wins.
                        global::Protobuf.Game.Account.Transaction target = obj; global::System.String result = reader.ReadString(); if (result != null) { target.product_id = result; } 
                    }
                    break;
                }
                default: {
                    if (obj == null) { global::Protobuf.Game.Account.Transaction created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.Transaction(), reader); obj = created; }
                    // Storing unmapped fields here lets the Transaction Write pass them on
                    // unchanged.
                    reader.AppendExtensionData(obj);
                } break;
            }
        }
        // With no fields read, a new Transaction is created and returned.
        if (obj == null) { global::Protobuf.Game.Account.Transaction created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.Transaction(), reader); obj = created; }
        return obj;
    }

    /// <summary>
    /// Encodes a ClientLog as log_id (1), product_id (2), transaction_id (3), the type enum (4) and
    /// message (5). Each field is skipped at its default, and stored unknown fields are appended
    /// last.
    /// </summary>
    private static void Write(global::Protobuf.Game.Account.ClientLog obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::Protobuf.Game.Account.ClientLog)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.Game.Account.ClientLog), obj.GetType()); };
        {
            uint value = obj.log_id;
            // log_id is unsigned, and 0 writes no field 1.
            if (value != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            }
        }
        {
            global::System.String value = obj.product_id;
            if (value != null) {
                // Null and empty product_id values are both left off the wire.
                if (value != "") {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
        }
        {
            global::System.String value = obj.transaction_id;
            if (value != null) {
                // transaction_id uses the same skip rule, so an empty id reads back as the
                // target's existing value.
                if (value != "") {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
        }
        {
            global::Protobuf.Game.Account.ClientLogType value = obj.type;
            // STORE_SHOW is the default and produces no field 4. A log of type STORE_SHOW
            // therefore reads back with type at the object's initial value.
            if (value != global::Protobuf.Game.Account.ClientLogType.STORE_SHOW) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                // The listed members map to wire numbers 0 through 11 in switch order. For
                // example, STORE_PAYMENT_APPLE writes a field-4 varint header followed by 7. Any
                // unlisted value reaches the default branch and throws.
                switch (value) {
                    case global::Protobuf.Game.Account.ClientLogType.STORE_SHOW: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                    case global::Protobuf.Game.Account.ClientLogType.STORE_SHOP: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                    case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_INALU: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                    case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_INALU_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
                    case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_SHOP: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
                    case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_SHOP_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
                    case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_VERIFY: global::ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
                    case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_APPLE: global::ProtoBuf.ProtoWriter.WriteInt32(7, writer); break;
                    case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_APPLE_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(8, writer); break;
                    case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_GOOGLE: global::ProtoBuf.ProtoWriter.WriteInt32(9, writer); break;
                    case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_GOOGLE_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(10, writer); break;
                    case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_READ: global::ProtoBuf.ProtoWriter.WriteInt32(11, writer); break;
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
                }
            }
        }
        {
            global::System.String value = obj.message;
            if (value != null) {
                // message follows the same null-or-empty skip as the other strings.
                if (value != "") {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the ClientLog Write. It fills or creates a ClientLog, keeps unknown fields, and
    /// always returns an instance.
    /// </summary>
    private static global::Protobuf.Game.Account.ClientLog Read(global::Protobuf.Game.Account.ClientLog obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if (obj == null) { global::Protobuf.Game.Account.ClientLog created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.ClientLog(), reader); obj = created; }
                    {
                        // log_id is read as uint, matching the WriteUInt32 used for field 1.
                        global::Protobuf.Game.Account.ClientLog target = obj; target.log_id = reader.ReadUInt32();
                    }
                    break;
                }
                case 2: {
                    if (obj == null) { global::Protobuf.Game.Account.ClientLog created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.ClientLog(), reader); obj = created; }
                    {
                        // Only a non-null string read from field 2 replaces product_id.
                        global::Protobuf.Game.Account.ClientLog target = obj; global::System.String result = reader.ReadString(); if (result != null) { target.product_id = result; } 
                    }
                    break;
                }
                case 3: {
                    if (obj == null) { global::Protobuf.Game.Account.ClientLog created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.ClientLog(), reader); obj = created; }
                    {
                        // The same non-null rule protects transaction_id.
                        global::Protobuf.Game.Account.ClientLog target = obj; global::System.String result = reader.ReadString(); if (result != null) { target.transaction_id = result; } 
                    }
                    break;
                }
                case 4: {
                    if (obj == null) { global::Protobuf.Game.Account.ClientLog created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.ClientLog(), reader); obj = created; }
                        {
                            // The wire number is cast to ClientLogType and checked against the
                            // named members. For example, 7 sets STORE_PAYMENT_APPLE, while 12
                            // hits the default and throws rather than storing an unnamed value.
                            global::Protobuf.Game.Account.ClientLog target = obj; int number = reader.ReadInt32(); switch ((global::Protobuf.Game.Account.ClientLogType)number) {
                                case global::Protobuf.Game.Account.ClientLogType.STORE_SHOW: target.type = global::Protobuf.Game.Account.ClientLogType.STORE_SHOW; break;
                                case global::Protobuf.Game.Account.ClientLogType.STORE_SHOP: target.type = global::Protobuf.Game.Account.ClientLogType.STORE_SHOP; break;
                                case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_INALU: target.type = global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_INALU; break;
                                case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_INALU_ERROR: target.type = global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_INALU_ERROR; break;
                                case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_SHOP: target.type = global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_SHOP; break;
                                case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_SHOP_ERROR: target.type = global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_SHOP_ERROR; break;
                                case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_VERIFY: target.type = global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_VERIFY; break;
                                case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_APPLE: target.type = global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_APPLE; break;
                                case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_APPLE_ERROR: target.type = global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_APPLE_ERROR; break;
                                case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_GOOGLE: target.type = global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_GOOGLE; break;
                                case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_GOOGLE_ERROR: target.type = global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_GOOGLE_ERROR; break;
                                case global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_READ: target.type = global::Protobuf.Game.Account.ClientLogType.STORE_PAYMENT_READ; break;
                                default: reader.ThrowEnumException(typeof(global::Protobuf.Game.Account.ClientLogType), number); break;
                            } 
                        } 
                    break;
                }
                case 5: {
                    if (obj == null) { global::Protobuf.Game.Account.ClientLog created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.ClientLog(), reader); obj = created; }
                    {
                        // message is replaced only by a non-null string, and the last field 5
                        // wins.
                        global::Protobuf.Game.Account.ClientLog target = obj; global::System.String result = reader.ReadString(); if (result != null) { target.message = result; } 
                    }
                    break;
                }
                default: {
                    if (obj == null) { global::Protobuf.Game.Account.ClientLog created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.ClientLog(), reader); obj = created; }
                    // Unmapped fields are consumed and stored so the read can continue and Write
                    // can emit them later.
                    reader.AppendExtensionData(obj);
                } break;
            }
        }
        // This final check gives callers a ClientLog even when the payload contains no fields.
        if (obj == null) { global::Protobuf.Game.Account.ClientLog created; global::ProtoBuf.ProtoReader.NoteObject(created = new global::Protobuf.Game.Account.ClientLog(), reader); obj = created; }
        return obj;
    }
}
