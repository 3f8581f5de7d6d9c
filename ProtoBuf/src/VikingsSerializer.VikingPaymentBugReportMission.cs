public sealed partial class VikingsSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Builds or fills a Viking from the reader's current message. Each pass of the loop takes one
    /// field header and dispatches on its field number until ReadFieldHeader returns 0 at the end
    /// of the message. The obj argument may be an existing instance to merge into; when it is null,
    /// whichever branch runs first creates one. Field numbers 2 and 5 have no case here, so they
    /// reach the default branch like any other unlisted number.
    /// </summary>
    private static global::Protobuf.Game.Viking Read(global::Protobuf.Game.Viking obj, global::ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader yields the field number of the next key, and zero ends the loop. A
        // message with no fields at all therefore skips straight to the fallback creation after
        // the loop.
        while ((num = source.ReadFieldHeader()) > 0) {
            // token is shared by every sub-message branch below. Each branch assigns it from
            // StartSubItem before passing it to EndSubItem, so no value carries from one loop pass
            // to the next.
            global::ProtoBuf.SubItemToken token;
            switch (num) {
                case 1: {
                    // A missing target is created here and registered with the reader through
                    // NoteObject before any field value is read into it. The same
                    // create-and-register step opens every case in this method and in the other
                    // Read methods.
                    if (obj == null) {
                        global::Protobuf.Game.Viking tmp2 = new global::Protobuf.Game.Viking();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp2, source);
                        obj = tmp2;
                    }
                    global::Protobuf.Game.Viking tmp1 = obj;
                    // The current id is handed to the nested Read, so a repeated field 1 merges
                    // into the existing Dictionary instead of starting a new one. StartSubItem and
                    // EndSubItem bound the length-prefixed payload so the nested loop stops at its
                    // end.
                    global::Protobuf.Dictionary tmp3 = obj.id;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Protobuf.Dictionary tmp0 = Read(tmp3, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // The result is assigned only when it is non-null, so this branch cannot clear
                    // an id already present.
                    if(!global::System.Object.ReferenceEquals(tmp0, null)) tmp1.id = tmp0;
                } break;
                case 3: {
                    if (obj == null) {
                        global::Protobuf.Game.Viking tmp6 = new global::Protobuf.Game.Viking();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp6, source);
                        obj = tmp6;
                    }
                    global::Protobuf.Game.Viking tmp5 = obj;
                    // ReadString reads a length-prefixed UTF-8 value. A second field 3 later in
                    // the stream overwrites the earlier name, and a null result leaves the old
                    // value in place.
                    string tmp7 = source.ReadString();
                    if(!global::System.Object.ReferenceEquals(tmp7, null)) tmp5.name = tmp7;
                } break;
                case 4: {
                    if (obj == null) {
                        global::Protobuf.Game.Viking tmp10 = new global::Protobuf.Game.Viking();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp10, source);
                        obj = tmp10;
                    }
                    global::Protobuf.Game.Viking tmp9 = obj;
                    // Field 4 follows the same string pattern as field 3, storing into
                    // description.
                    string tmp11 = source.ReadString();
                    if(!global::System.Object.ReferenceEquals(tmp11, null)) tmp9.description = tmp11;
                } break;
                case 6: {
                    if (obj == null) {
                        global::Protobuf.Game.Viking tmp14 = new global::Protobuf.Game.Viking();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp14, source);
                        obj = tmp14;
                    }
                    global::Protobuf.Game.Viking tmp13 = obj;
                    // Field 6 follows the same string pattern, storing into admin_name.
                    string tmp15 = source.ReadString();
                    if(!global::System.Object.ReferenceEquals(tmp15, null)) tmp13.admin_name = tmp15;
                } break;
                case 7: {
                    if (obj == null) {
                        global::Protobuf.Game.Viking tmp18 = new global::Protobuf.Game.Viking();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp18, source);
                        obj = tmp18;
                    }
                    global::Protobuf.Game.Viking tmp17 = obj;
                    // As with id, the existing unlock_arena is passed in so the Arena overload of
                    // Read can merge into it. The result is then written back only if it is
                    // non-null.
                    global::Protobuf.Game.Arena tmp19 = obj.unlock_arena;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Protobuf.Game.Arena tmp16 = Read(tmp19, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if(!global::System.Object.ReferenceEquals(tmp16, null)) tmp17.unlock_arena = tmp16;
                } break;
                case 8: {
                    if (obj == null) {
                        global::Protobuf.Game.Viking tmp22 = new global::Protobuf.Game.Viking();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp22, source);
                        obj = tmp22;
                    }
                    global::Protobuf.Game.Viking tmp21 = obj;
                    // Field 8 is repeated. Entries are appended, in wire order, to the list taken
                    // from slots_requirements, after any values that list already holds.
                    System.Collections.Generic.List<global::Protobuf.Game.Viking.SlotRequirement> list = tmp21.slots_requirements;
                    if(list == null) list = new global::System.Collections.Generic.List<global::Protobuf.Game.Viking.SlotRequirement>();
                    // The field number is captured so the do-while keeps reading while the next
                    // key carries the same number. TryReadFieldHeader consumes that key only when
                    // it matches, and leaves any other key for the outer ReadFieldHeader.
                    int fieldNumber = source.FieldNumber;
                    do {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each element is read with a null target, so every entry becomes a fresh
                        // SlotRequirement instead of merging into an earlier one. Example: three
                        // consecutive field-8 entries give three Add calls within a single pass of
                        // the outer loop.
                        global::Protobuf.Game.Viking.SlotRequirement tmp20 = Read((global::Protobuf.Game.Viking.SlotRequirement)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(tmp20);
                    } while (source.TryReadFieldHeader(fieldNumber));
                } break;
                case 9: {
                    if (obj == null) {
                        global::Protobuf.Game.Viking tmp25 = new global::Protobuf.Game.Viking();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp25, source);
                        obj = tmp25;
                    }
                    global::Protobuf.Game.Viking tmp24 = obj;
                    // Fields 9 and 10 both hold an EquipItem and go through the same overload of
                    // Read. Each merges into its own existing value, armor here and weapon below.
                    global::Protobuf.Game.EquipItem tmp26 = obj.armor;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Protobuf.Game.EquipItem tmp23 = Read(tmp26, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if(!global::System.Object.ReferenceEquals(tmp23, null)) tmp24.armor = tmp23;
                } break;
                case 10: {
                    if (obj == null) {
                        global::Protobuf.Game.Viking tmp29 = new global::Protobuf.Game.Viking();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp29, source);
                        obj = tmp29;
                    }
                    global::Protobuf.Game.Viking tmp28 = obj;
                    global::Protobuf.Game.EquipItem tmp30 = obj.weapon;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Protobuf.Game.EquipItem tmp27 = Read(tmp30, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if(!global::System.Object.ReferenceEquals(tmp27, null)) tmp28.weapon = tmp27;
                } break;
                case 11: {
                    if (obj == null) {
                        global::Protobuf.Game.Viking tmp31 = new global::Protobuf.Game.Viking();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp31, source);
                        obj = tmp31;
                    }
                    // rarity is read as a varint Int32. If field 11 appears more than once, only
                    // the last value is kept.
                    obj.rarity = source.ReadInt32();
                } break;
                case 12: {
                    if (obj == null) {
                        global::Protobuf.Game.Viking tmp32 = new global::Protobuf.Game.Viking();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp32, source);
                        obj = tmp32;
                    }
                    global::Protobuf.Game.Viking tmp33 = obj;
                    // default_ability follows the same merge-then-assign pattern as the other
                    // sub-messages.
                    global::Protobuf.Game.Ability tmp34 = obj.default_ability;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Protobuf.Game.Ability tmp31 = Read(tmp34, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if(!global::System.Object.ReferenceEquals(tmp31, null)) tmp33.default_ability = tmp31;
                } break;
                case 13: {
                    if (obj == null) {
                        global::Protobuf.Game.Viking tmp35 = new global::Protobuf.Game.Viking();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp35, source);
                        obj = tmp35;
                    }
                    // ReadBoolean takes 0 and 1 only; any other number throws.
                    obj.hide_from_shop = source.ReadBoolean();
                } break;
                case 14: {
                    if (obj == null) {
                        global::Protobuf.Game.Viking tmp36 = new global::Protobuf.Game.Viking();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp36, source);
                        obj = tmp36;
                    }
                    // Field 14 uses the same repeated-entry loop as field 8. Each Hero is read
                    // fresh and appended to the list taken from upgrades.
                    System.Collections.Generic.List<global::Protobuf.Game.Hero> list = obj.upgrades;
                    if(list == null) list = new global::System.Collections.Generic.List<global::Protobuf.Game.Hero>();
                    int fieldNumber = source.FieldNumber;
                    do {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Protobuf.Game.Hero tmp35 = Read((global::Protobuf.Game.Hero)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(tmp35);
                    } while (source.TryReadFieldHeader(fieldNumber));
                } break;
                // Any field number not listed above, including 2 and 5, is kept on obj through
                // AppendExtensionData instead of being skipped.
                default: {
                    if (obj == null) {
                        global::Protobuf.Game.Viking tmp37 = new global::Protobuf.Game.Viking();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp37, source);
                        obj = tmp37;
                    }
                    source.AppendExtensionData(obj);
                } break;
            }
        }
        // This runs when the message had no fields and obj came in null. The method therefore
        // returns a Viking in every case, holding constructor defaults when nothing was read.
        if (obj == null) {
            global::Protobuf.Game.Viking obj2 = new global::Protobuf.Game.Viking();
            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
            obj = obj2;
        }
        return obj;
    }
    /// <summary>
    /// Writes a DailyBonus as protobuf fields in ascending field-number order. Each field is
    /// skipped when it holds its default, so an all-default object produces only its extension
    /// data.
    /// </summary>
    private static void Write(global::Protobuf.Game.DailyBonus obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The type check is exact. A subclass instance throws through ThrowUnexpectedSubtype,
        // because this writer emits only DailyBonus's own fields.
        if((object)obj.GetType() != (object)typeof(global::Protobuf.Game.DailyBonus)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.Game.DailyBonus), obj.GetType());
        if(obj.money != null) {
            global::Protobuf.Game.Money tmp1 = obj.money;
            // Field 1 uses the length-delimited wire type, which gives the key byte 0x0A.
            // StartSubItem and EndSubItem wrap the recursive Money write so that the length prefix
            // covers exactly the bytes it produces.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken tmp = global::ProtoBuf.ProtoWriter.StartSubItem(tmp1, dest);
            Write(tmp1, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tmp, dest);
        }
        // A days value of 0 is omitted entirely. Example: days = 7 writes key 0x10 (field 2,
        // varint) followed by byte 0x07. A negative value goes through WriteInt32, which in
        // protobuf encoding takes ten bytes.
        if(obj.days != 0) {
            global::Protobuf.Game.DailyBonus tmp3 = obj;
            int tmp4 = tmp3.days;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
        }
        // Unknown fields captured by Read's default branch are written last, after the known
        // fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Has the same loop shape as the Viking reader: field 1 merges into the existing Money, field
    /// 2 sets days, and every other number becomes extension data.
    /// </summary>
    private static global::Protobuf.Game.DailyBonus Read(global::Protobuf.Game.DailyBonus obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        global::Protobuf.Game.DailyBonus tmp2 = new global::Protobuf.Game.DailyBonus();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp2, source);
                        obj = tmp2;
                    }
                    global::Protobuf.Game.DailyBonus tmp1 = obj;
                    // The current money is passed in so that a repeated field 1 merges into it. It
                    // is replaced only by a non-null result.
                    global::Protobuf.Game.Money tmp3 = obj.money;
                    global::ProtoBuf.SubItemToken tmp = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Protobuf.Game.Money tmp0 = Read(tmp3, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                    if(!global::System.Object.ReferenceEquals(tmp0, null)) tmp1.money = tmp0;
                } break;
                case 2: {
                    if (obj == null) {
                        global::Protobuf.Game.DailyBonus tmp5 = new global::Protobuf.Game.DailyBonus();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp5, source);
                        obj = tmp5;
                    }
                    // days is overwritten on each occurrence of field 2, so the last one wins.
                    obj.days = source.ReadInt32();
                } break;
                default: {
                    if (obj == null) {
                        global::Protobuf.Game.DailyBonus tmp6 = new global::Protobuf.Game.DailyBonus();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp6, source);
                        obj = tmp6;
                    }
                    source.AppendExtensionData(obj);
                } break;
            }
        }
        // With no fields and a null obj, an empty DailyBonus is created, so the method does not
        // return null.
        if (obj == null) {
            global::Protobuf.Game.DailyBonus obj2 = new global::Protobuf.Game.DailyBonus();
            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
            obj = obj2;
        }
        return obj;
    }
    /// <summary>
    /// Writes fields 1 to 6 in order. id, account, playmarket and appstore are length-prefixed
    /// sub-messages, type is an enum varint, and is_test is a boolean varint.
    /// </summary>
    private static void Write(global::Protobuf.Game.Payment obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != (object)typeof(global::Protobuf.Game.Payment)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.Game.Payment), obj.GetType());
        if(obj.id != null) {
            global::Protobuf.Dictionary tmp1 = obj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken tmp = global::ProtoBuf.ProtoWriter.StartSubItem(tmp1, dest);
            Write(tmp1, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tmp, dest);
        }
        // account is omitted when null. When set, it is written as field 2, key 0x12, through the
        // Account overload of Write.
        if(obj.account != null) {
            global::Protobuf.Game.Account tmp3 = obj.account;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken tmp2 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp3, dest);
            Write(tmp3, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tmp2, dest);
        }
        // type is skipped when it equals the enum's default value. The nested switch maps each
        // named member to an explicit wire number instead of casting, so the bytes do not depend
        // on the enum's underlying values. Example: PLAYMARKET writes key 0x18 then 2.
        if(obj.type != default(global::Protobuf.Game.Payment.PaymentType)) {
            global::Protobuf.Game.Payment tmp5 = obj;
            global::Protobuf.Game.Payment.PaymentType tmp6 = tmp5.type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            {
                global::Protobuf.Game.Payment.PaymentType tmp9 = tmp6;
                switch(tmp9)
                {
                    case Protobuf.Game.Payment.PaymentType.NONE: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                    case Protobuf.Game.Payment.PaymentType.APPSTORE: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                    case Protobuf.Game.Payment.PaymentType.PLAYMARKET: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                    // A value outside the three named members, such as an arbitrary integer cast
                    // to the enum, throws through ThrowEnumException instead of writing a number.
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp9); break;
                }
            }
        }
        // is_test is written only when true, as key 0x20 followed by byte 1. A false value
        // produces no bytes, so the reader leaves the field as constructed.
        if(obj.is_test == true) {
            global::Protobuf.Game.Payment tmp7 = obj;
            bool tmp8 = tmp7.is_test;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(tmp8, dest);
        }
        // playmarket and appstore are checked separately. When both are set, both fields 5 and 6
        // are written.
        if(obj.playmarket != null) {
            global::Protobuf.Game.Payment.Playmarket tmp11 = obj.playmarket;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken tmp10 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp11, dest);
            Write(tmp11, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tmp10, dest);
        }
        if(obj.appstore != null) {
            global::Protobuf.Game.Payment.Appstore tmp13 = obj.appstore;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken tmp12 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp13, dest);
            Write(tmp13, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tmp12, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a Payment with the same lazy-create loop. Unknown numbers go to extension data, but an
    /// unrecognised value inside field 3 throws.
    /// </summary>
    private static global::Protobuf.Game.Payment Read(global::Protobuf.Game.Payment obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        global::Protobuf.Game.Payment tmp2 = new global::Protobuf.Game.Payment();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp2, source);
                        obj = tmp2;
                    }
                    global::Protobuf.Game.Payment tmp1 = obj;
                    global::Protobuf.Dictionary tmp3 = obj.id;
                    global::ProtoBuf.SubItemToken tmp = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Protobuf.Dictionary tmp0 = Read(tmp3, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                    if(!global::System.Object.ReferenceEquals(tmp0, null)) tmp1.id = tmp0;
                } break;
                case 2: {
                    if (obj == null) {
                        global::Protobuf.Game.Payment tmp6 = new global::Protobuf.Game.Payment();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp6, source);
                        obj = tmp6;
                    }
                    global::Protobuf.Game.Payment tmp5 = obj;
                    global::Protobuf.Game.Account tmp7 = obj.account;
                    global::ProtoBuf.SubItemToken tmp = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Protobuf.Game.Account tmp4 = Read(tmp7, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                    // The account merges into any existing one, and is assigned only when the
                    // result is non-null.
                    if(!global::System.Object.ReferenceEquals(tmp4, null)) tmp5.account = tmp4;
                } break;
                case 3: {
                    if (obj == null) {
                        global::Protobuf.Game.Payment tmp8 = new global::Protobuf.Game.Payment();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp8, source);
                        obj = tmp8;
                    }
                    global::Protobuf.Game.Payment tmp9 = obj;
                    // The varint is read as an Int32 and mapped back by explicit number. Example:
                    // 1 gives APPSTORE. 5 reaches the default case and throws, so an unknown
                    // payment type fails the whole read instead of being kept.
                    int tmp10 = source.ReadInt32();
                    switch(tmp10)
                    {
                        case 0: tmp9.type = global::Protobuf.Game.Payment.PaymentType.NONE; break;
                        case 1: tmp9.type = global::Protobuf.Game.Payment.PaymentType.APPSTORE; break;
                        case 2: tmp9.type = global::Protobuf.Game.Payment.PaymentType.PLAYMARKET; break;
                        default: source.ThrowEnumException(typeof(global::Protobuf.Game.Payment.PaymentType), tmp10); break;
                    }
                } break;
                case 4: {
                    if (obj == null) {
                        global::Protobuf.Game.Payment tmp11 = new global::Protobuf.Game.Payment();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp11, source);
                        obj = tmp11;
                    }
                    // ReadBoolean takes 0 and 1 only; any other number throws.
                    obj.is_test = source.ReadBoolean();
                } break;
                case 5: {
                    if (obj == null) {
                        global::Protobuf.Game.Payment tmp14 = new global::Protobuf.Game.Payment();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp14, source);
                        obj = tmp14;
                    }
                    global::Protobuf.Game.Payment tmp13 = obj;
                    // playmarket and appstore (fields 5 and 6) each merge into their existing
                    // value through their own Read overloads.
                    global::Protobuf.Game.Payment.Playmarket tmp15 = obj.playmarket;
                    global::ProtoBuf.SubItemToken tmp = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Protobuf.Game.Payment.Playmarket tmp12 = Read(tmp15, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                    if(!global::System.Object.ReferenceEquals(tmp12, null)) tmp13.playmarket = tmp12;
                } break;
                case 6: {
                    if (obj == null) {
                        global::Protobuf.Game.Payment tmp18 = new global::Protobuf.Game.Payment();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp18, source);
                        obj = tmp18;
                    }
                    global::Protobuf.Game.Payment tmp17 = obj;
                    global::Protobuf.Game.Payment.Appstore tmp19 = obj.appstore;
                    global::ProtoBuf.SubItemToken tmp = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Protobuf.Game.Payment.Appstore tmp16 = Read(tmp19, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                    if(!global::System.Object.ReferenceEquals(tmp16, null)) tmp17.appstore = tmp16;
                } break;
                default: {
                    if (obj == null) {
                        global::Protobuf.Game.Payment tmp20 = new global::Protobuf.Game.Payment();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp20, source);
                        obj = tmp20;
                    }
                    // Unlisted field numbers are stored as extension data, so the Payment writer's
                    // final AppendExtensionData call can emit them again.
                    source.AppendExtensionData(obj);
                } break;
            }
        }
        // An empty message with a null obj still yields a new, registered Payment.
        if (obj == null) {
            global::Protobuf.Game.Payment obj2 = new global::Protobuf.Game.Payment();
            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
            obj = obj2;
        }
        return obj;
    }
    /// <summary>
    /// Writes a bare DeviceType as field 1, varint, with no default check. Unlike the enum fields
    /// inside messages, iOS is written here too, as value 0. Example: Windows writes key 0x08 then
    /// 3.
    /// </summary>
    private static void Write(global::Protobuf.Game.DeviceType obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        {
            global::Protobuf.Game.DeviceType tmp0 = obj;
            switch(tmp0)
            {
                case Protobuf.Game.DeviceType.iOS: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                case Protobuf.Game.DeviceType.Android: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                case Protobuf.Game.DeviceType.macOS: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                case Protobuf.Game.DeviceType.Windows: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                case Protobuf.Game.DeviceType.Editor: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                // Any value other than the five named members throws instead of being written.
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp0); break;
            }
        }
    }
    /// <summary>
    /// Reads only the varint value and does not read a field header, so the header must already
    /// have been consumed before this call. Every path that does not throw overwrites obj, so the
    /// value passed in has no effect. Example: 4 gives Editor, while 5 or -1 throw through
    /// ThrowEnumException.
    /// </summary>
    private static global::Protobuf.Game.DeviceType Read(global::Protobuf.Game.DeviceType obj, global::ProtoBuf.ProtoReader source) {
        int tmp0 = source.ReadInt32();
        switch(tmp0)
        {
            case 0: obj = global::Protobuf.Game.DeviceType.iOS; break;
            case 1: obj = global::Protobuf.Game.DeviceType.Android; break;
            case 2: obj = global::Protobuf.Game.DeviceType.macOS; break;
            case 3: obj = global::Protobuf.Game.DeviceType.Windows; break;
            case 4: obj = global::Protobuf.Game.DeviceType.Editor; break;
            default: source.ThrowEnumException(typeof(global::Protobuf.Game.DeviceType), tmp0); break;
        }
        return obj;
    }
    /// <summary>
    /// Writes account as field 1, type as field 2, and description and email as fields 3 and 4.
    /// Each field is left out when it is null, empty or the enum default.
    /// </summary>
    private static void Write(global::Protobuf.Game.BugReport obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != (object)typeof(global::Protobuf.Game.BugReport)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.Game.BugReport), obj.GetType());
        if(obj.account != null) {
            global::Protobuf.Game.Account tmp1 = obj.account;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken tmp = global::ProtoBuf.ProtoWriter.StartSubItem(tmp1, dest);
            Write(tmp1, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tmp, dest);
        }
        // type is skipped when it equals the enum's default value. Otherwise it maps by explicit
        // number: SUPPORT writes key 0x10 then 2, and ACCOUNTRECOVERY writes 3.
        if(obj.type != default(global::Protobuf.Game.BugReport.ReportType)) {
            global::Protobuf.Game.BugReport tmp3 = obj;
            global::Protobuf.Game.BugReport.ReportType tmp4 = tmp3.type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            {
                global::Protobuf.Game.BugReport.ReportType tmp7 = tmp4;
                switch(tmp7)
                {
                    case Protobuf.Game.BugReport.ReportType.BUG: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                    case Protobuf.Game.BugReport.ReportType.PROPOSAL: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                    case Protobuf.Game.BugReport.ReportType.SUPPORT: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                    case Protobuf.Game.BugReport.ReportType.ACCOUNTRECOVERY: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp7); break;
                }
            }
        }
        // A null description and an empty one are both omitted, so after a round trip Read cannot
        // tell them apart; either way the field keeps its constructed value.
        if((obj.description != null) && (obj.description.Length != 0)) {
            global::Protobuf.Game.BugReport tmp5 = obj;
            string tmp6 = tmp5.description;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp6, dest);
        }
        // email follows the same rule as description: it is written as field 4 (key 0x22) only
        // when it has at least one character.
        if((obj.email != null) && (obj.email.Length != 0)) {
            global::Protobuf.Game.BugReport tmp8 = obj;
            string tmp9 = tmp8.email;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp9, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a BugReport: field 1 merges an Account, field 2 maps a ReportType, and fields 3 and 4
    /// read strings. All other numbers become extension data.
    /// </summary>
    private static global::Protobuf.Game.BugReport Read(global::Protobuf.Game.BugReport obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        global::Protobuf.Game.BugReport tmp2 = new global::Protobuf.Game.BugReport();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp2, source);
                        obj = tmp2;
                    }
                    global::Protobuf.Game.BugReport tmp1 = obj;
                    global::Protobuf.Game.Account tmp3 = obj.account;
                    global::ProtoBuf.SubItemToken tmp = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Protobuf.Game.Account tmp0 = Read(tmp3, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                    if(!global::System.Object.ReferenceEquals(tmp0, null)) tmp1.account = tmp0;
                } break;
                case 2: {
                    if (obj == null) {
                        global::Protobuf.Game.BugReport tmp5 = new global::Protobuf.Game.BugReport();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp5, source);
                        obj = tmp5;
                    }
                    global::Protobuf.Game.BugReport tmp4 = obj;
                    // Only 0 to 3 map to a ReportType. Example: 3 gives ACCOUNTRECOVERY, while 4
                    // or any negative number throws and aborts the read.
                    int tmp6 = source.ReadInt32();
                    switch(tmp6)
                    {
                        case 0: tmp4.type = global::Protobuf.Game.BugReport.ReportType.BUG; break;
                        case 1: tmp4.type = global::Protobuf.Game.BugReport.ReportType.PROPOSAL; break;
                        case 2: tmp4.type = global::Protobuf.Game.BugReport.ReportType.SUPPORT; break;
                        case 3: tmp4.type = global::Protobuf.Game.BugReport.ReportType.ACCOUNTRECOVERY; break;
                        default: source.ThrowEnumException(typeof(global::Protobuf.Game.BugReport.ReportType), tmp6); break;
                    }
                } break;
                case 3: {
                    if (obj == null) {
                        global::Protobuf.Game.BugReport tmp8 = new global::Protobuf.Game.BugReport();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp8, source);
                        obj = tmp8;
                    }
                    global::Protobuf.Game.BugReport tmp7 = obj;
                    // description is replaced by each later field 3. A null result leaves the
                    // current value untouched.
                    string tmp9 = source.ReadString();
                    if(!global::System.Object.ReferenceEquals(tmp9, null)) tmp7.description = tmp9;
                } break;
                case 4: {
                    if (obj == null) {
                        global::Protobuf.Game.BugReport tmp11 = new global::Protobuf.Game.BugReport();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp11, source);
                        obj = tmp11;
                    }
                    global::Protobuf.Game.BugReport tmp10 = obj;
                    // email follows the same rule, for field 4.
                    string tmp12 = source.ReadString();
                    if(!global::System.Object.ReferenceEquals(tmp12, null)) tmp10.email = tmp12;
                } break;
                default: {
                    if (obj == null) {
                        global::Protobuf.Game.BugReport tmp13 = new global::Protobuf.Game.BugReport();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp13, source);
                        obj = tmp13;
                    }
                    source.AppendExtensionData(obj);
                } break;
            }
        }
        if (obj == null) {
            global::Protobuf.Game.BugReport obj2 = new global::Protobuf.Game.BugReport();
            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
            obj = obj2;
        }
        return obj;
    }
    /// <summary>
    /// Writes icon (1), the repeated arenas (2), index (3), id (4) and admin_name (5). Strings are
    /// skipped when null or empty, and index is skipped when 0.
    /// </summary>
    private static void Write(global::Protobuf.Game.Mission obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != (object)typeof(global::Protobuf.Game.Mission)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protobuf.Game.Mission), obj.GetType());
        if((obj.icon != null) && (obj.icon.Length != 0)) {
            global::Protobuf.Game.Mission tmp1 = obj;
            string tmp2 = tmp1.icon;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
        }
        // Each Arena gets its own key and its own length-prefixed body, because sub-messages
        // cannot be packed. A null or empty list writes nothing. Example: two arenas produce two
        // separate field-2 entries, each starting with key 0x12.
        if(obj.arenas != null) {
            global::System.Collections.Generic.List<global::Protobuf.Game.Arena> tmp4 = obj.arenas;
            foreach(global::Protobuf.Game.Arena tmp5 in tmp4)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken tmp3 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp5, dest);
                Write(tmp5, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp3, dest);
            }
        }
        // index is omitted when it is 0. Example: index 3 writes key 0x18 then 3.
        if(obj.index != 0) {
            global::Protobuf.Game.Mission tmp7 = obj;
            int tmp8 = tmp7.index;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp8, dest);
        }
        // id goes to field 4 here, unlike Payment and Viking, where it is field 1.
        if(obj.id != null) {
            global::Protobuf.Dictionary tmp10 = obj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken tmp9 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp10, dest);
            Write(tmp10, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tmp9, dest);
        }
        if((obj.admin_name != null) && (obj.admin_name.Length != 0)) {
            global::Protobuf.Game.Mission tmp12 = obj;
            string tmp13 = tmp12.admin_name;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp13, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a Mission with the same loop. Repeated field-2 entries are gathered in one pass and
    /// every other number is handled one field at a time.
    /// </summary>
    private static global::Protobuf.Game.Mission Read(global::Protobuf.Game.Mission obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        global::Protobuf.Game.Mission tmp2 = new global::Protobuf.Game.Mission();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp2, source);
                        obj = tmp2;
                    }
                    global::Protobuf.Game.Mission tmp1 = obj;
                    string tmp3 = source.ReadString();
                    if(!global::System.Object.ReferenceEquals(tmp3, null)) tmp1.icon = tmp3;
                } break;
                case 2: {
                    if (obj == null) {
                        global::Protobuf.Game.Mission tmp5 = new global::Protobuf.Game.Mission();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp5, source);
                        obj = tmp5;
                    }
                    global::Protobuf.Game.Mission tmp4 = obj;
                    // Arenas are appended, in wire order, to the list taken from arenas, after any
                    // entries it already holds.
                    System.Collections.Generic.List<global::Protobuf.Game.Arena> list = tmp4.arenas;
                    if(list == null) list = new global::System.Collections.Generic.List<global::Protobuf.Game.Arena>();
                    // The loop keeps reading while TryReadFieldHeader finds another field 2
                    // directly after the last one. Interleaved field 2 entries return here on a
                    // later pass of the outer loop.
                    int fieldNumber = source.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken tmp = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each entry is read with a null target, so every Arena is a new object.
                        global::Protobuf.Game.Arena tmp0 = Read((global::Protobuf.Game.Arena)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                        list.Add(tmp0);
                    } while (source.TryReadFieldHeader(fieldNumber));
                } break;
                case 3: {
                    if (obj == null) {
                        global::Protobuf.Game.Mission tmp6 = new global::Protobuf.Game.Mission();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp6, source);
                        obj = tmp6;
                    }
                    // index takes the last field-3 value seen.
                    obj.index = source.ReadInt32();
                } break;
                case 4: {
                    if (obj == null) {
                        global::Protobuf.Game.Mission tmp9 = new global::Protobuf.Game.Mission();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp9, source);
                        obj = tmp9;
                    }
                    global::Protobuf.Game.Mission tmp8 = obj;
                    // id merges into the existing Dictionary, and is assigned only when the result
                    // is non-null.
                    global::Protobuf.Dictionary tmp10 = obj.id;
                    global::ProtoBuf.SubItemToken tmp = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Protobuf.Dictionary tmp7 = Read(tmp10, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                    if(!global::System.Object.ReferenceEquals(tmp7, null)) tmp8.id = tmp7;
                } break;
                case 5: {
                    if (obj == null) {
                        global::Protobuf.Game.Mission tmp12 = new global::Protobuf.Game.Mission();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp12, source);
                        obj = tmp12;
                    }
                    global::Protobuf.Game.Mission tmp11 = obj;
                    string tmp13 = source.ReadString();
                    if(!global::System.Object.ReferenceEquals(tmp13, null)) tmp11.admin_name = tmp13;
                } break;
                default: {
                    if (obj == null) {
                        global::Protobuf.Game.Mission tmp14 = new global::Protobuf.Game.Mission();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp14, source);
                        obj = tmp14;
                    }
                    // Unlisted numbers are kept as extension data on the Mission.
                    source.AppendExtensionData(obj);
                } break;
            }
        }
        // A Mission is always returned, even for an empty message with a null obj.
        if (obj == null) {
            global::Protobuf.Game.Mission obj2 = new global::Protobuf.Game.Mission();
            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
            obj = obj2;
        }
        return obj;
    }
}
