/*
 * Serializes and deserializes several game messages and enums using protobuf-net's low-level
 * ProtoReader and ProtoWriter. Each message Read loops over field headers and dispatches on the
 * field number. It creates the target object only when it first needs it and registers it with
 * NoteObject. Fields it does not recognise are kept as extension data. Each message Write refuses
 * subclasses, skips fields that hold zero, null or empty values, and nests child messages between
 * paired StartSubItem and EndSubItem calls. It writes any stored extension data last. Enum
 * overloads translate between enum members and fixed wire integers in both directions and pass
 * unknown values to ThrowEnumException.
 */
using ProtoBuf.Meta;
public sealed partial class VikingsSerializer : TypeModel {
    /// <summary>
    /// Pass an existing ArenaMode to merge the incoming fields into it, or pass null to get a new
    /// object. The object is created lazily, inside whichever field case runs first, or after the
    /// loop if the message has no fields at all.
    /// </summary>
    private static Protobuf.Game.Arena.ArenaMode Read(Protobuf.Game.Arena.ArenaMode instance, global::ProtoBuf.ProtoReader reader)
    {
        // Declared once outside the loop. Each case of the inner mode switch assigns it, and
        // unmatched numbers go to ThrowEnumException, so the value stored into type comes from the
        // field currently being read.
        Protobuf.Game.Arena.ModeTypes modeType = default(Protobuf.Game.Arena.ModeTypes);
        int num;
        // ReadFieldHeader returns zero at the end of the message or the current sub-item, which
        // ends the loop. If a field number repeats, later occurrences overwrite scalar fields.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:/*count*/
                    // Creates the object on demand and registers it with the reader through
                    // NoteObject before any field is assigned. The same guard is repeated in every
                    // case because any field may arrive first.
                    if (instance == null)
                    {
                        Protobuf.Game.Arena.ArenaMode newInstance = new Protobuf.Game.Arena.ArenaMode();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
                        instance = newInstance;
                    }
                    // Stored as a varint-decoded Int32. If field 1 appears twice, the second value
                    // replaces the first.
                    instance.count = reader.ReadInt32();
                    break;
                case 2:/*type*/
                    if (instance == null)
                    {
                        Protobuf.Game.Arena.ArenaMode newInstance0 = new Protobuf.Game.Arena.ArenaMode();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance0, reader);
                        instance = newInstance0;
                    }
                    // The local alias keeps the target instance so that the assignment after the
                    // nested switch writes to the same object.
                    Protobuf.Game.Arena.ArenaMode arenaMode = instance;
                    int number = reader.ReadInt32();
                    // Wire numbers 0 to 27 map to members in declaration order. For example, wire
                    // 9 becomes SUDDEN_DEATH and wire 20 becomes DEAL_DAMAGE. The _deprecated
                    // members keep their numbers (11, 17, 18 and 19), so older data still decodes.
                    // A number such as 28 or -1 falls to the default case.
                    switch(number)
                    {
                        case 0:
                            modeType = Protobuf.Game.Arena.ModeTypes.KILL_ALL;
                            break;
                        case 1:
                            modeType = Protobuf.Game.Arena.ModeTypes.COMBO_DOUBLE_BUMP;
                            break;
                        case 2:
                            modeType = Protobuf.Game.Arena.ModeTypes.COMBO_TRIPLE_BUMP;
                            break;
                        case 3:
                            modeType = Protobuf.Game.Arena.ModeTypes.COMBO_DOUBLE_KILL;
                            break;
                        case 4:
                            modeType = Protobuf.Game.Arena.ModeTypes.COMBO_RAMPAGE;
                            break;
                        case 5:
                            modeType = Protobuf.Game.Arena.ModeTypes.COMBO_PAIN;
                            break;
                        case 6:
                            modeType = Protobuf.Game.Arena.ModeTypes.COMBO_JACKHAMMER;
                            break;
                        case 7:
                            modeType = Protobuf.Game.Arena.ModeTypes.COMBO_RICOCHET;
                            break;
                        case 8:
                            modeType = Protobuf.Game.Arena.ModeTypes.TURNS;
                            break;
                        case 9:
                            modeType = Protobuf.Game.Arena.ModeTypes.SUDDEN_DEATH;
                            break;
                        case 10:
                            modeType = Protobuf.Game.Arena.ModeTypes.VIKINGS;
                            break;
                        case 11:
                            modeType = Protobuf.Game.Arena.ModeTypes._deprecated_0;
                            break;
                        case 12:
                            modeType = Protobuf.Game.Arena.ModeTypes.BREAK_ALL;
                            break;
                        case 13:
                            modeType = Protobuf.Game.Arena.ModeTypes.SAVE_ALL;
                            break;
                        case 14:
                            modeType = Protobuf.Game.Arena.ModeTypes.BREAK_CUSTOM;
                            break;
                        case 15:
                            modeType = Protobuf.Game.Arena.ModeTypes.SAVE_CUSTOM;
                            break;
                        case 16:
                            modeType = Protobuf.Game.Arena.ModeTypes.SURVIVE;
                            break;
                        case 17:
                            modeType = Protobuf.Game.Arena.ModeTypes._deprecated_1;
                            break;
                        case 18:
                            modeType = Protobuf.Game.Arena.ModeTypes._deprecated_2;
                            break;
                        case 19:
                            modeType = Protobuf.Game.Arena.ModeTypes._deprecated_3;
                            break;
                        case 20:
                            modeType = Protobuf.Game.Arena.ModeTypes.DEAL_DAMAGE;
                            break;
                        case 21:
                            modeType = Protobuf.Game.Arena.ModeTypes.DEAL_DAMAGE_BY_VIKING;
                            break;
                        case 22:
                            modeType = Protobuf.Game.Arena.ModeTypes.AVOID_ENEMY_DAMAGE;
                            break;
                        case 23:
                            modeType = Protobuf.Game.Arena.ModeTypes.AVOID_OBSTACLE_DAMAGE;
                            break;
                        case 24:
                            modeType = Protobuf.Game.Arena.ModeTypes.AVOID_ALL_OBSTACLE_DAMAGE;
                            break;
                        case 25:
                            modeType = Protobuf.Game.Arena.ModeTypes.BREAK_CUSTOM_BY_ALLY;
                            break;
                        case 26:
                            modeType = Protobuf.Game.Arena.ModeTypes.EARN_COINS;
                            break;
                        case 27:
                            modeType = Protobuf.Game.Arena.ModeTypes.EARN_SCORE;
                            break;
                        default:
                            // An unknown mode number is not kept as extension data, unlike an
                            // unknown field number in the outer switch. It goes to
                            // ThrowEnumException, so adding a mode requires a new case here.
                            reader.ThrowEnumException(typeof(Protobuf.Game.Arena.ModeTypes), number);
                            break;
                    }
                    arenaMode.type = modeType;
                    break;
                case 3:/*description*/
                    if (instance == null)
                    {
                        Protobuf.Game.Arena.ArenaMode newInstance1 = new Protobuf.Game.Arena.ArenaMode();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance1, reader);
                        instance = newInstance1;
                    }
                    // The string is assigned only when ReadString returns non-null. A null result
                    // leaves any description already on a merged instance in place. An empty
                    // string is stored as is.
                    Protobuf.Game.Arena.ArenaMode instance2 = instance;
                    string instance3 = reader.ReadString();
                    if (instance3 != null)
                    {
                        instance2.description = instance3;
                    }
                    break;
                case 4:/*turn_damage*/
                    if (instance == null)
                    {
                        Protobuf.Game.Arena.ArenaMode newInstance2 = new Protobuf.Game.Arena.ArenaMode();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance2, reader);
                        instance = newInstance2;
                    }
                    // Read the same way as count: a varint Int32, with the last occurrence
                    // winning.
                    instance.turn_damage = reader.ReadInt32();
                    break;
                case 5:/*vikings*/
                    if (instance == null)
                    {
                        Protobuf.Game.Arena.ArenaMode newInstance3 = new Protobuf.Game.Arena.ArenaMode();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance3, reader);
                        instance = newInstance3;
                    }
                    // Elements are appended to the list already held by the instance, so merging
                    // into an existing ArenaMode extends its vikings rather than replacing them.
                    System.Collections.Generic.List<Protobuf.Game.Viking> vikings = instance.vikings;
                    if (vikings == null)
                    {
                        vikings = (new System.Collections.Generic.List<Protobuf.Game.Viking>());
                    }
                    // Saves the current field number so that the do-while loop consumes a run of
                    // consecutive entries with that number in one pass. TryReadFieldHeader
                    // advances only when the next header matches. For example, three adjacent
                    // field-5 entries produce three Viking reads here. An entry that arrives after
                    // some other field re-enters this case later.
                    int num0 = reader.FieldNumber;
                    do
                    {
                        // Each Viking is length-delimited. StartSubItem confines the reader to
                        // that element's bytes, and the returned token must be passed to
                        // EndSubItem to restore the outer message's bounds.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the Viking overload build a fresh object for each
                        // element instead of merging into one.
                        Protobuf.Game.Viking viking = Read((Protobuf.Game.Viking)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        vikings.Add(viking);
                    } while (reader.TryReadFieldHeader(num0));
                    break;
                case 6:/*obstacles*/
                    if (instance == null)
                    {
                        Protobuf.Game.Arena.ArenaMode newInstance4 = new Protobuf.Game.Arena.ArenaMode();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance4, reader);
                        instance = newInstance4;
                    }
                    System.Collections.Generic.List<Protobuf.Game.StaticObject> obstacles = instance.obstacles;
                    if (obstacles == null)
                    {
                        obstacles = (new System.Collections.Generic.List<Protobuf.Game.StaticObject>());
                    }
                    // Works the same way as the vikings loop: adjacent field-6 entries are each
                    // read as a bounded sub-item into a new StaticObject and appended in wire
                    // order.
                    int num1 = reader.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        Protobuf.Game.StaticObject obstacle = Read((Protobuf.Game.StaticObject)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        obstacles.Add(obstacle);
                    } while (reader.TryReadFieldHeader(num1));
                    break;
                default:
                    // Any field number not listed above is copied into the instance's extension
                    // data rather than discarded. That is why the instance must exist even in this
                    // case.
                    if (instance == null)
                    {
                        Protobuf.Game.Arena.ArenaMode newInstance5 = new Protobuf.Game.Arena.ArenaMode();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance5, reader);
                        instance = newInstance5;
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // A message with no fields, such as a zero-length sub-item, still produces a new
        // registered ArenaMode rather than null.
        if (instance == null)
        {
            Protobuf.Game.Arena.ArenaMode newInstance6 = new Protobuf.Game.Arena.ArenaMode();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance6, reader);
            instance = newInstance6;
        }
        return instance;
    }

    /// <summary>
    /// Writes its own field 1 header with varint wire type and then the member's wire number: NONE
    /// 0, INGAME 1, REAL 2, SPECIAL 3. Any other value, for example one cast from 7, reaches
    /// ThrowEnumException after the header has already been written.
    /// </summary>
    private static void Write(Protobuf.Game.Bank.Currency value, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case Protobuf.Game.Bank.Currency.NONE:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case Protobuf.Game.Bank.Currency.INGAME:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case Protobuf.Game.Bank.Currency.REAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case Protobuf.Game.Bank.Currency.SPECIAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Reads only the integer. It consumes no field header, unlike the matching Write, which emits
    /// a field 1 header first. The mapping is the reverse of that Write: 2 becomes REAL, and a
    /// number outside 0 to 3 goes to ThrowEnumException.
    /// </summary>
    private static Protobuf.Game.Bank.Currency Read(Protobuf.Game.Bank.Currency value, global::ProtoBuf.ProtoReader source)
    {
        Protobuf.Game.Bank.Currency result = default(Protobuf.Game.Bank.Currency);
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                result = Protobuf.Game.Bank.Currency.NONE;
                break;
            case 1:
                result = Protobuf.Game.Bank.Currency.INGAME;
                break;
            case 2:
                result = Protobuf.Game.Bank.Currency.REAL;
                break;
            case 3:
                result = Protobuf.Game.Bank.Currency.SPECIAL;
                break;
            default:
                source.ThrowEnumException(typeof(Protobuf.Game.Bank.Currency), num);
                break;
        }
        return result;
    }

    private static void Write(Protobuf.Game.Bank.BankItem bankItem, global::ProtoBuf.ProtoWriter dest)
    {
        // Only an exact BankItem is accepted. A derived instance is rejected through
        // ThrowUnexpectedSubtype before any bytes are written, because this writer knows only
        // BankItem's own fields.
        if (!bankItem.GetType().Equals(typeof(Protobuf.Game.Bank.BankItem))) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.Game.Bank.BankItem), bankItem.GetType()); }
        // Integer fields equal to zero are omitted, since a reader that sees no field leaves the
        // default. For example, payment 0, value 500 and bonus 50 produce only fields 3 and 4.
        // Numbering starts at 2, and field 1 is never written here.
        int num = bankItem.payment;
        if (num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        int num0 = bankItem.value;
        if (num0 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
        }
        int num1 = bankItem.bonus;
        if (num1 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        }
        string str = bankItem.itunesId;
        // Null and empty strings are both skipped. On reading, a missing field 5 leaves itunesId
        // as the object already has it.
        if(str != null && !str.Equals(""))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        string str0 = bankItem.googleId;
        // Same rule as itunesId: googleId goes out as field 6 with the length-delimited wire type
        // only when it is non-null and non-empty.
        if(str0 != null && !str0.Equals(""))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(str0, dest);
        }
        // Writes back unknown fields captured by the Read overload's default case, after all known
        // fields, so data this code does not model survives a round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(bankItem, dest);
    }

    /// <summary>
    /// Mirrors the Write above for fields 2 to 6. Field 1, and any other number, goes to extension
    /// data. A merged instance keeps any field that is absent from the input.
    /// </summary>
    private static Protobuf.Game.Bank.BankItem Read(Protobuf.Game.Bank.BankItem bankItem, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 2:/*payment*/
                    if (bankItem == null)
                    {
                        Protobuf.Game.Bank.BankItem newInstance = new Protobuf.Game.Bank.BankItem();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        bankItem = newInstance;
                    }
                    bankItem.payment = source.ReadInt32();
                    break;
                case 3:/*value*/
                    if (bankItem == null)
                    {
                        Protobuf.Game.Bank.BankItem newInstance0 = new Protobuf.Game.Bank.BankItem();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance0, source);
                        bankItem = newInstance0;
                    }
                    bankItem.value = source.ReadInt32();
                    break;
                case 4:/*bonus*/
                    if (bankItem == null)
                    {
                        Protobuf.Game.Bank.BankItem newInstance1 = new Protobuf.Game.Bank.BankItem();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance1, source);
                        bankItem = newInstance1;
                    }
                    bankItem.bonus = source.ReadInt32();
                    break;
                case 5:/*itunesId*/
                    if (bankItem == null)
                    {
                        Protobuf.Game.Bank.BankItem newInstance2 = new Protobuf.Game.Bank.BankItem();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance2, source);
                        bankItem = newInstance2;
                    }
                    Protobuf.Game.Bank.BankItem bankItem0 = bankItem;
                    // A null string leaves the field unchanged. A non-null one, including an empty
                    // string, replaces it.
                    string str = source.ReadString();
                    if(str != null)
                    {
                        bankItem0.itunesId = str;
                    }
                    break;
                case 6:/*googleId*/
                    if (bankItem == null)
                    {
                        Protobuf.Game.Bank.BankItem newInstance3 = new Protobuf.Game.Bank.BankItem();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance3, source);
                        bankItem = newInstance3;
                    }
                    Protobuf.Game.Bank.BankItem bankItem1 = bankItem;
                    // Uses the same null guard as itunesId. googleId is overwritten only when
                    // ReadString returns a non-null value.
                    string str0 = source.ReadString();
                    if(str0 != null)
                    {
                        bankItem1.googleId = str0;
                    }
                    break;
                default:
                    if (bankItem == null)
                    {
                        Protobuf.Game.Bank.BankItem newInstance4 = new Protobuf.Game.Bank.BankItem();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance4, source);
                        bankItem = newInstance4;
                    }
                    source.AppendExtensionData(bankItem);
                    break;
            }
        }
        // An empty BankItem message still returns a new registered object rather than null.
        if (bankItem == null)
        {
            Protobuf.Game.Bank.BankItem newInstance5 = new Protobuf.Game.Bank.BankItem();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance5, source);
            bankItem = newInstance5;
        }
        return bankItem;
    }

    /// <summary>
    /// The wire numbers here do not follow declaration order: _PRE_ATTACH is 3, _POST_ATTACH is 2
    /// and _PRE_DEFEND is 1. The Read overload below uses the same pairs, so changing a number on
    /// one side requires the same change on the other.
    /// </summary>
    private static void Write(Protobuf.Game.Effect.EffectType value, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case Protobuf.Game.Effect.EffectType._TURN_BEGIN:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case Protobuf.Game.Effect.EffectType._PRE_ATTACH:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case Protobuf.Game.Effect.EffectType._POST_ATTACH:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case Protobuf.Game.Effect.EffectType._PRE_DEFEND:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case Protobuf.Game.Effect.EffectType._POST_DEFEND:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case Protobuf.Game.Effect.EffectType._DAMAGE_RECEIVED:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case Protobuf.Game.Effect.EffectType._TURN_END:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Reverses the Write mapping above. For example, wire 1 becomes _PRE_DEFEND and wire 3 becomes
    /// _PRE_ATTACH. Numbers outside 0 to 6 go to ThrowEnumException.
    /// </summary>
    private static Protobuf.Game.Effect.EffectType Read(Protobuf.Game.Effect.EffectType value, global::ProtoBuf.ProtoReader source)
    {
        Protobuf.Game.Effect.EffectType result = default(Protobuf.Game.Effect.EffectType);
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                result = Protobuf.Game.Effect.EffectType._TURN_BEGIN;
                break;
            case 3:
                result = Protobuf.Game.Effect.EffectType._PRE_ATTACH;
                break;
            case 2:
                result = Protobuf.Game.Effect.EffectType._POST_ATTACH;
                break;
            case 1:
                result = Protobuf.Game.Effect.EffectType._PRE_DEFEND;
                break;
            case 4:
                result = Protobuf.Game.Effect.EffectType._POST_DEFEND;
                break;
            case 5:
                result = Protobuf.Game.Effect.EffectType._DAMAGE_RECEIVED;
                break;
            case 6:
                result = Protobuf.Game.Effect.EffectType._TURN_END;
                break;
            default:
                source.ThrowEnumException(typeof(Protobuf.Game.Effect.EffectType), num);
                break;
        }
        return result;
    }

    /// <summary>
    /// METEORITE is written as 5, although it is declared second. HEALING to GOD_SWITCH take 1 to
    /// 4, and SWAP to WALL take 6 to 11. An unmapped value reaches ThrowEnumException after the
    /// field 1 header is out.
    /// </summary>
    private static void Write(Protobuf.Game.Effect.Special value, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case Protobuf.Game.Effect.Special.REGULAR:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case Protobuf.Game.Effect.Special.METEORITE:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case Protobuf.Game.Effect.Special.HEALING:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case Protobuf.Game.Effect.Special.ADRENALINE:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case Protobuf.Game.Effect.Special.FREEZE:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case Protobuf.Game.Effect.Special.GOD_SWITCH:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case Protobuf.Game.Effect.Special.SWAP:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            case Protobuf.Game.Effect.Special.EXPLODE:
                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                break;
            case Protobuf.Game.Effect.Special.BACKDOOR:
                global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                break;
            case Protobuf.Game.Effect.Special.BLEED:
                global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                break;
            case Protobuf.Game.Effect.Special.DISARM:
                global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                break;
            case Protobuf.Game.Effect.Special.WALL:
                global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Inverse of the Special writer. For example, wire 5 becomes METEORITE and wire 1 becomes
    /// HEALING. A number above 11 or below 0 goes to ThrowEnumException.
    /// </summary>
    private static Protobuf.Game.Effect.Special Read(Protobuf.Game.Effect.Special value, global::ProtoBuf.ProtoReader source)
    {
        Protobuf.Game.Effect.Special result = default(Protobuf.Game.Effect.Special);
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                result = Protobuf.Game.Effect.Special.REGULAR;
                break;
            case 5:
                result = Protobuf.Game.Effect.Special.METEORITE;
                break;
            case 1:
                result = Protobuf.Game.Effect.Special.HEALING;
                break;
            case 2:
                result = Protobuf.Game.Effect.Special.ADRENALINE;
                break;
            case 3:
                result = Protobuf.Game.Effect.Special.FREEZE;
                break;
            case 4:
                result = Protobuf.Game.Effect.Special.GOD_SWITCH;
                break;
            case 6:
                result = Protobuf.Game.Effect.Special.SWAP;
                break;
            case 7:
                result = Protobuf.Game.Effect.Special.EXPLODE;
                break;
            case 8:
                result = Protobuf.Game.Effect.Special.BACKDOOR;
                break;
            case 9:
                result = Protobuf.Game.Effect.Special.BLEED;
                break;
            case 10:
                result = Protobuf.Game.Effect.Special.DISARM;
                break;
            case 11:
                result = Protobuf.Game.Effect.Special.WALL;
                break;
            default:
                source.ThrowEnumException(typeof(Protobuf.Game.Effect.Special), num);
                break;
        }
        return result;
    }

    /// <summary>
    /// The _deprecated members still have wire numbers 1, 2 and 4, so those numbers stay taken.
    /// WEAPON keeps 3 and ARMOR keeps 5.
    /// </summary>
    private static void Write(Protobuf.Game.Item.ItemType value, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case Protobuf.Game.Item.ItemType.NONE:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case Protobuf.Game.Item.ItemType._deprecated_1:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case Protobuf.Game.Item.ItemType._deprecated_2:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case Protobuf.Game.Item.ItemType.WEAPON:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case Protobuf.Game.Item.ItemType._deprecated_3:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case Protobuf.Game.Item.ItemType.ARMOR:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case Protobuf.Game.Item.ItemType.CONSUMABLE:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            case Protobuf.Game.Item.ItemType.EXTRA_MOVE:
                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Inverse of the ItemType writer, covering 0 to 7. For example, wire 6 becomes CONSUMABLE.
    /// Anything else goes to ThrowEnumException.
    /// </summary>
    private static Protobuf.Game.Item.ItemType Read(Protobuf.Game.Item.ItemType value, global::ProtoBuf.ProtoReader source)
    {
        Protobuf.Game.Item.ItemType result = default(Protobuf.Game.Item.ItemType);
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                result = Protobuf.Game.Item.ItemType.NONE;
                break;
            case 1:
                result = Protobuf.Game.Item.ItemType._deprecated_1;
                break;
            case 2:
                result = Protobuf.Game.Item.ItemType._deprecated_2;
                break;
            case 3:
                result = Protobuf.Game.Item.ItemType.WEAPON;
                break;
            case 4:
                result = Protobuf.Game.Item.ItemType._deprecated_3;
                break;
            case 5:
                result = Protobuf.Game.Item.ItemType.ARMOR;
                break;
            case 6:
                result = Protobuf.Game.Item.ItemType.CONSUMABLE;
                break;
            case 7:
                result = Protobuf.Game.Item.ItemType.EXTRA_MOVE;
                break;
            default:
                source.ThrowEnumException(typeof(Protobuf.Game.Item.ItemType), num);
                break;
        }
        return result;
    }

    /// <summary>
    /// Writes stars as field 1 when it is non-zero and call_viking as field 4 when it is non-null.
    /// Fields 2 and 3 are not written by this method.
    /// </summary>
    private static void Write(Protobuf.Game.LevelDependency.PlayerLevel playerLevel, global::ProtoBuf.ProtoWriter dest)
    {
        if (!playerLevel.GetType().Equals(typeof(Protobuf.Game.LevelDependency.PlayerLevel))) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.Game.LevelDependency.PlayerLevel), playerLevel.GetType()); }
        int num = playerLevel.stars;
        if (num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        Protobuf.Game.Hero call_viking = playerLevel.call_viking;
        if(call_viking != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            // The Hero is written as a length-delimited sub-message. The token returned by
            // StartSubItem has to be handed to EndSubItem so the writer can close the nested
            // message.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(call_viking, dest);
            Write(call_viking, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Re-emits fields that the Read overload captured but does not model, after the known
        // fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(playerLevel, dest);
    }

    /// <summary>
    /// Reads fields 1 and 4. Every other number goes to extension data. The object is created
    /// lazily, as in the other message readers.
    /// </summary>
    private static Protobuf.Game.LevelDependency.PlayerLevel Read(Protobuf.Game.LevelDependency.PlayerLevel playerLevel, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:/*stars*/
                    if (playerLevel == null)
                    {
                        Protobuf.Game.LevelDependency.PlayerLevel newInstance = new Protobuf.Game.LevelDependency.PlayerLevel();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        playerLevel = newInstance;
                    }
                    playerLevel.stars = source.ReadInt32();
                    break;
                case 4:/*call_viking*/
                    if (playerLevel == null)
                    {
                        Protobuf.Game.LevelDependency.PlayerLevel newInstance0 = new Protobuf.Game.LevelDependency.PlayerLevel();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance0, source);
                        playerLevel = newInstance0;
                    }
                    Protobuf.Game.LevelDependency.PlayerLevel playerLevel0 = playerLevel;
                    // The existing call_viking, if any, is passed into the Hero reader, so nested
                    // fields merge into that object instead of always building a new one.
                    Protobuf.Game.Hero instance = playerLevel.call_viking;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    Protobuf.Game.Hero value0 = Read(instance, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // The result is assigned only when it is non-null, so an existing call_viking
                    // is never cleared by this field.
                    if(value0 != null)
                    {
                        playerLevel0.call_viking = value0;
                    }
                    break;
                default:
                    if (playerLevel == null)
                    {
                        Protobuf.Game.LevelDependency.PlayerLevel newInstance1 = new Protobuf.Game.LevelDependency.PlayerLevel();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance1, source);
                        playerLevel = newInstance1;
                    }
                    source.AppendExtensionData(playerLevel);
                    break;
            }
        }
        if (playerLevel == null)
        {
            Protobuf.Game.LevelDependency.PlayerLevel newInstance2 = new Protobuf.Game.LevelDependency.PlayerLevel();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance2, source);
            playerLevel = newInstance2;
        }
        return playerLevel;
    }

    /// <summary>
    /// This enum's members are named here only by numeric casts. The mapping is the identity for 0,
    /// 1 and 2. Any other value goes to ThrowEnumException after the header has been written.
    /// </summary>
    private static void Write(Protobuf.Game.StaticObject.SpecialEffect value, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case (Protobuf.Game.StaticObject.SpecialEffect)(0):
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case (Protobuf.Game.StaticObject.SpecialEffect)(1):
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case (Protobuf.Game.StaticObject.SpecialEffect)(2):
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Inverse of the SpecialEffect writer: wire 0, 1 and 2 cast directly to the enum. A number
    /// such as 3 goes to ThrowEnumException.
    /// </summary>
    private static Protobuf.Game.StaticObject.SpecialEffect Read(Protobuf.Game.StaticObject.SpecialEffect value, global::ProtoBuf.ProtoReader source)
    {
        Protobuf.Game.StaticObject.SpecialEffect result = default(Protobuf.Game.StaticObject.SpecialEffect);
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                result = (Protobuf.Game.StaticObject.SpecialEffect)(0);
                break;
            case 1:
                result = (Protobuf.Game.StaticObject.SpecialEffect)(1);
                break;
            case 2:
                result = (Protobuf.Game.StaticObject.SpecialEffect)(2);
                break;
            default:
                source.ThrowEnumException(typeof(Protobuf.Game.StaticObject.SpecialEffect), num);
                break;
        }
        return result;
    }

    /// <summary>
    /// Accepts only an exact SlotRequirement. It writes index (field 1), unlock_price as a nested
    /// message (field 2), required_friends (field 3) and required_stars (field 4). Zero integers
    /// and a null price are omitted.
    /// </summary>
    private static void Write(Protobuf.Game.Viking.SlotRequirement slotRequirement, global::ProtoBuf.ProtoWriter dest)
    {
        if (!slotRequirement.GetType().Equals(typeof(Protobuf.Game.Viking.SlotRequirement))) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.Game.Viking.SlotRequirement), slotRequirement.GetType()); }
        int num = slotRequirement.index;
        if (num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        Protobuf.Game.Money unlock_price = slotRequirement.unlock_price;
        if(unlock_price != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // unlock_price is encoded through the Money Write overload, bounded by the
            // StartSubItem and EndSubItem token pair.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(unlock_price, dest);
            Write(unlock_price, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Omitted when zero, like index. For example, required_friends 0 with required_stars 12
        // writes only field 4 among the two.
        int num0 = slotRequirement.required_friends;
        if (num0 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num0, dest);
        }
        int num1 = slotRequirement.required_stars;
        if (num1 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        }
        // Extension data goes last, after the four known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(slotRequirement, dest);
    }
}
