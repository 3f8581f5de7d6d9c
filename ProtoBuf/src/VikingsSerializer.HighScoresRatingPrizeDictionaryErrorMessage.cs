public sealed partial class VikingsSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Only the exact HighScores type is written. An instance of a derived type is rejected through
    /// ThrowUnexpectedSubtype before any byte is emitted.
    /// </summary>
    private static void Write(Protobuf.Game.HighScores instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(Protobuf.Game.HighScores))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.Game.HighScores), instance.GetType());
        { uint val = instance.mission_id;
            // Zero is skipped, so a mission_id of 0 emits nothing for field 1. For mission_id 7
            // the output is the header byte 8 (field 1 shifted left three bits, varint wire type
            // 0), followed by the varint 7.
            if (val != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            System.Collections.Generic.List<Protobuf.Game.HighScores.Score> seq = instance.scores;
            // A null or empty list writes nothing. Each Score becomes its own field-2 entry, so
            // three scores yield three repeated entries rather than one packed block.
            if (seq != null) { System.Collections.Generic.List<Protobuf.Game.HighScores.Score> wr = seq; for (int i = 0; i < wr.Count; i++) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem and EndSubItem bracket each Score so it is written with a
                    // length prefix. The Score overload of Write fills the body in between.
                    global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(wr[i], dest);
                    Write(wr[i], dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                } }
        }
        // Unknown fields that AppendExtensionData stored on the instance during reading are
        // written back after the known fields. This lets unrecognised field numbers survive a
        // read-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static Protobuf.Game.HighScores Read(Protobuf.Game.HighScores instance, global::ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. A caller may pass an existing instance to merge into, or null to get a new one.
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
            // The object is created lazily on the first field and registered with NoteObject for
            // the reader's object tracking. Every case repeats this check because any field may
            // arrive first.
            if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new Protobuf.Game.HighScores(), source); }
                    instance.mission_id = source.ReadUInt32();
                } break;
                case 2: {
            if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new Protobuf.Game.HighScores(), source); }
                    System.Collections.Generic.List<Protobuf.Game.HighScores.Score> seq = instance.scores;
                    if (seq == null) { seq = new System.Collections.Generic.List<Protobuf.Game.HighScores.Score>(); }
                // The current field number is kept so that TryReadFieldHeader consumes the next
                // header only when it is field 2 again. Consecutive Score entries are then read in
                // one pass, and any other header is left for the outer loop.
                int field = source.FieldNumber;
                do {
                    global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each element is read through the Score overload with a null instance, inside
                    // its own length-limited sub-item.
                    Protobuf.Game.HighScores.Score item = Read((Protobuf.Game.HighScores.Score)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    seq.Add(item);
                } while (source.TryReadFieldHeader(field));
                    } break;
                default: {
            if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new Protobuf.Game.HighScores(), source); }
                    // An unrecognised field number is stored on the instance rather than dropped,
                    // which is what allows Write to append it again later.
                    source.AppendExtensionData(instance);
                } break;
            }
        }
        // A message with no fields at all still returns a new HighScores, so this method never
        // returns null.
        if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new Protobuf.Game.HighScores(), source); }
        return instance;
    }
    private static void Write(Protobuf.Game.RatingPrize instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(Protobuf.Game.RatingPrize))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.Game.RatingPrize), instance.GetType());
        { int val = instance.fromPlace;
            if (val != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        { int val = instance.toPlace;
            // fromPlace and toPlace are signed and written with WriteInt32. A zero value is
            // omitted, so a range starting at place 0 sends only toPlace. A negative value takes a
            // ten-byte varint under the protobuf int32 encoding.
            if (val != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            Protobuf.Game.Money val = instance.reward;
            // A null reward omits field 3. Otherwise the Money overload writes the reward as a
            // length-prefixed nested message.
            if (val != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reading follows the same pattern as HighScores: lazy creation on the first field, unknown
    /// fields kept as extension data, and a new object when the message is empty.
    /// </summary>
    private static Protobuf.Game.RatingPrize Read(Protobuf.Game.RatingPrize instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
            if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new Protobuf.Game.RatingPrize(), source); }
                    instance.fromPlace = source.ReadInt32();
                } break;
                case 2: {
            if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new Protobuf.Game.RatingPrize(), source); }
                    instance.toPlace = source.ReadInt32();
                } break;
                case 3: {
            // The existing reward, if any, is handed to the Money reader so incoming data merges
            // into it. The result is stored back only when it is not null, which leaves a prior
            // reward untouched otherwise.
            if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new Protobuf.Game.RatingPrize(), source); }
                    { Protobuf.Game.RatingPrize obj = instance; Protobuf.Game.Money tmp = instance.reward; global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source); tmp = Read(tmp, source); global::ProtoBuf.ProtoReader.EndSubItem(tok, source); if (tmp != null) obj.reward = tmp; }
                } break;
                default: {
            if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new Protobuf.Game.RatingPrize(), source); }
                    source.AppendExtensionData(instance);
                } break;
            }
        }
        if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new Protobuf.Game.RatingPrize(), source); }
        return instance;
    }
    private static void Write(Protobuf.Dictionary instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(Protobuf.Dictionary))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.Dictionary), instance.GetType());
        { ulong val = instance.prototype;
            // prototype and instance are unsigned 64-bit values. Zero counts as absent and is not
            // written.
            if (val != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(val, dest);
            }
        }
        { ulong val = instance.instance;
            if (val != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(val, dest);
            }
        }
        { Protobuf.Dictionary.Diff val = instance.diff;
            // CREATION is treated as the default and never written. EDITION or DELETION writes
            // field 3 as the enum's own integer value. Any value outside the three named members
            // makes ThrowEnumException fail the write.
            if (val != Protobuf.Dictionary.Diff.CREATION) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                switch (val) {
                    case Protobuf.Dictionary.Diff.CREATION:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)Protobuf.Dictionary.Diff.CREATION, dest);
                        break;
                    case Protobuf.Dictionary.Diff.EDITION:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)Protobuf.Dictionary.Diff.EDITION, dest);
                        break;
                    case Protobuf.Dictionary.Diff.DELETION:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)Protobuf.Dictionary.Diff.DELETION, dest);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
                        break;
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static Protobuf.Dictionary Read(Protobuf.Dictionary instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
            if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new Protobuf.Dictionary(), source); }
                    instance.prototype = source.ReadUInt64();
                } break;
                case 2: {
            if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new Protobuf.Dictionary(), source); }
                    instance.instance = source.ReadUInt64();
                } break;
                case 3: {
            // Field 3 arrives as an int32 and is mapped by its wire value: 1 to CREATION, 2 to
            // EDITION and 3 to DELETION. For example, a wire value of 2 sets diff to EDITION.
            if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new Protobuf.Dictionary(), source); }
                    { Protobuf.Dictionary obj = instance; int tmp = source.ReadInt32(); Protobuf.Dictionary.Diff val = default(Protobuf.Dictionary.Diff); switch (tmp) {
                            case 1:
                                val = Protobuf.Dictionary.Diff.CREATION;
                                break;
                            case 2:
                                val = Protobuf.Dictionary.Diff.EDITION;
                                break;
                            case 3:
                                val = Protobuf.Dictionary.Diff.DELETION;
                                break;
                            // Any other wire value, such as 0 or 4, makes ThrowEnumException
                            // reject the message instead of storing an unnamed enum member.
                            default:
                                source.ThrowEnumException(typeof(Protobuf.Dictionary.Diff), tmp);
                                break;
                        }
                        obj.diff = val; }
                } break;
                default: {
            if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new Protobuf.Dictionary(), source); }
                    source.AppendExtensionData(instance);
                } break;
            }
        }
        if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new Protobuf.Dictionary(), source); }
        return instance;
    }
    private static void Write(Protobuf.ErrorMessage instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(Protobuf.ErrorMessage))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.ErrorMessage), instance.GetType());
        { string val = instance.function;
            // Both null and empty strings are omitted, so function and message appear on the wire
            // only when they hold at least one character.
            if (val != null && val != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        { string val = instance.message;
            if (val != null && val != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static Protobuf.ErrorMessage Read(Protobuf.ErrorMessage instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                // If the string read yields null, the existing function value stays in place. The
                // same rule applies to message in field 2.
                case 1: {
            if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new Protobuf.ErrorMessage(), source); }
                    { Protobuf.ErrorMessage obj = instance; string tmp = source.ReadString(); if (tmp != null) obj.function = tmp; }
                } break;
                case 2: {
            if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new Protobuf.ErrorMessage(), source); }
                    { Protobuf.ErrorMessage obj = instance; string tmp = source.ReadString(); if (tmp != null) obj.message = tmp; }
                } break;
                // Unknown fields are kept on the ErrorMessage as extension data, just as in the
                // other readers.
                default: {
            if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new Protobuf.ErrorMessage(), source); }
                    source.AppendExtensionData(instance);
                } break;
            }
        }
        if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new Protobuf.ErrorMessage(), source); }
        return instance;
    }
}
