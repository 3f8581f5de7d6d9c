public sealed partial class VikingsSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills an Account from the protobuf stream by reading field headers until the reader reports
    /// none are left. Each field number selects one member of Account, and any number it does not
    /// know is kept as extension data. The caller may pass an existing instance, and fields read
    /// here are merged into it. With null, an Account is created when the first field arrives, or
    /// at the end if no field arrives at all. Nested messages and list entries are handed to the
    /// Read overload for their own type, bracketed by StartSubItem and EndSubItem.
    /// </summary>
    private static global::Protobuf.Game.Account Read(global::Protobuf.Game.Account instance, ProtoBuf.ProtoReader source)
    {
        // Declared outside the loop, so it keeps its value between iterations. Only the field 26
        // branch writes it, and that branch copies it to device_type straight away.
        global::Protobuf.Game.DeviceType deviceType = default(global::Protobuf.Game.DeviceType);
        // Holds the field number of the current header. The dispatch below compares it and never
        // changes it.
        int num;
        // ReadFieldHeader returns 0 at the end of the input, or at the end of the enclosing
        // sub-item when this Read is called for a nested Account, so the loop never reads past its
        // own message. Each branch ends with continue, so every header is handled by exactly one
        // branch.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Declared once and reused by every branch that opens a nested message. Each branch
            // passes the token it got from StartSubItem to the matching EndSubItem before it reads
            // anything else.
            ProtoBuf.SubItemToken subItemToken;
            // Dispatch uses a chain of "if (num != N) { ... }" blocks. The code that follows a
            // block's closing brace is the handler for N, so the handler for field 1 is at the
            // very bottom. A few numbers are tested with == and handled inside the block instead.
            // To add a field, give it its own branch that ends with continue, or it falls through
            // into the next handler.
            if (num != 1)
            {
                // Field 2 is device_id, a string.
                if (num == 2)
                {
                    // Creates the Account the first time any field is seen, if the caller passed
                    // null. It then registers the new object with the reader through NoteObject
                    // before any member is filled. Every branch repeats this guard, because any
                    // field can come first on the wire.
                    if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    {
                        var __typed = instance;
                        string __typedVal = source.ReadString();
                        // A null from ReadString leaves the current device_id alone, so a value
                        // already on a caller-supplied instance is kept.
                        if (__typedVal != null) __typed.device_id = __typedVal;
                    }
                    continue;
                }
                // Field 7 is the Money sub-message, handled after this block closes.
                if (num != 7)
                {
                    // Field 8 is the Notifications sub-message, handled after this block closes.
                    if (num != 8)
                    {
                        // Field 9 is the repeated ArenaResult list.
                        if (num == 9)
                        {
                            if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            // Reads the list that is already on the instance, so entries are
                            // appended to it. If it is null, the entries are collected into a
                            // fresh local list instead.
                            var __typed_arena_results = instance.arena_results;
                            if (__typed_arena_results == null)
                                __typed_arena_results = new global::System.Collections.Generic.List<global::Protobuf.Game.Account.ArenaResult>();
                            // Keeps the number of the header just read, so the do/while below can
                            // ask for more entries under the same number.
                            int __fieldNumber = source.FieldNumber;
                            // The first entry's header was already consumed by the outer loop, so
                            // the body runs at least once before any further header is checked.
                            do {
                                // Each entry starts as null and is never merged into an earlier
                                // entry. The overload's result becomes the new item.
                                var __typedItem = (global::Protobuf.Game.Account.ArenaResult)null;
                                // StartSubItem limits reading to the length-prefixed bytes of this
                                // entry. The nested Read therefore sees end-of-message at the
                                // entry's end and not at the end of the Account.
                                subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                                __typedItem = Read(__typedItem, source);
                                // Closes the entry's bounds with the token that StartSubItem
                                // returned. This must run before the next header is read, or the
                                // outer reader's position and limits stay out of step.
                                ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                                __typed_arena_results.Add(__typedItem);
                            } while (source.TryReadFieldHeader(__fieldNumber));
                            continue;
                        }
                        // Field 10 is the repeated OwnViking list in vikings. It uses the same
                        // pattern as field 9.
                        if (num == 10)
                        {
                            if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            // Starts from the vikings list already on the instance, or from a new
                            // local list when the member is null.
                            var __typed_vikings = instance.vikings;
                            if (__typed_vikings == null)
                                __typed_vikings = new global::System.Collections.Generic.List<global::Protobuf.Game.Account.OwnViking>();
                            // Captured so TryReadFieldHeader below only keeps reading entries
                            // numbered 10.
                            int __fieldNumber = source.FieldNumber;
                            do {
                                // Each viking is read from scratch through the OwnViking overload
                                // of Read.
                                var __typedItem = (global::Protobuf.Game.Account.OwnViking)null;
                                // Bounds the read to this one viking's length-prefixed bytes.
                                subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                                __typedItem = Read(__typedItem, source);
                                // Pairs with the StartSubItem just above, so the parent stream's
                                // limit is restored before the list grows.
                                ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                                __typed_vikings.Add(__typedItem);
                            } while (source.TryReadFieldHeader(__fieldNumber));
                            continue;
                        }
                        // Field 12 is the OwnAbility list, handled after this block.
                        if (num != 12)
                        {
                            // Field 14 is the used_vikings list, also of OwnViking, handled after
                            // this block.
                            if (num != 14)
                            {
                                // Field 17 is energy_max, handled after this block.
                                if (num != 17)
                                {
                                    // Field 18 is energy_time_max, handled after this block.
                                    if (num != 18)
                                    {
                                        // Field 19 is the repeated EnergyPrice list.
                                        if (num == 19)
                                        {
                                            if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                            // The existing energy_price list on the instance
                                            // receives the entries. A null member means they go to
                                            // a new local list.
                                            var __typed_energy_price = instance.energy_price;
                                            if (__typed_energy_price == null)
                                                __typed_energy_price = new global::System.Collections.Generic.List<global::Protobuf.Game.Account.EnergyPrice>();
                                            // The number 19 is saved for the same-number check
                                            // that ends the loop.
                                            int __fieldNumber = source.FieldNumber;
                                            do {
                                                // A new EnergyPrice is built per entry by its own
                                                // Read overload, starting from null.
                                                var __typedItem = (global::Protobuf.Game.Account.EnergyPrice)null;
                                                // Limits the nested read to this price entry.
                                                subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                                                __typedItem = Read(__typedItem, source);
                                                // Must follow every StartSubItem, even for an empty
                                                // entry, to keep the parent stream's limit
                                                // consistent.
                                                ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                                                __typed_energy_price.Add(__typedItem);
                                            } while (source.TryReadFieldHeader(__fieldNumber));
                                            continue;
                                        }
                                        // Field 20 is energy, handled after this block.
                                        if (num != 20)
                                        {
                                            // Field 21 is energy_time, handled after this block.
                                            if (num != 21)
                                            {
                                                // Field 22 is the Settings sub-message, handled
                                                // after this block.
                                                if (num != 22)
                                                {
                                                    // Field 23 is daily_bonus_time, handled after this
                                                    // block.
                                                    if (num != 23)
                                                    {
                                                        // Field 24 is daily_bonus_count, handled after this
                                                        // block.
                                                        if (num != 24)
                                                        {
                                                            // Field 25 is auth_key, handled after this block.
                                                            if (num != 25)
                                                            {
                                                                // Field 26 is device_type, an enum sent as an
                                                                // integer, handled after this block.
                                                                if (num != 26)
                                                                {
                                                                    // Field 27 is fb_id, handled after this block.
                                                                    if (num != 27)
                                                                    {
                                                                        // Field 28 is the requests_in list, handled after
                                                                        // this block.
                                                                        if (num != 28)
                                                                        {
                                                                            // Field 29 is the requests_out list, handled after
                                                                            // this block. Both lists use the Request type.
                                                                            if (num != 29)
                                                                            {
                                                                                // Field 30 is the adventure_progress sub-message.
                                                                                if (num == 30)
                                                                                {
                                                                                    if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                                                    {
                                                                                        var __typed = instance;
                                                                                        // The current adventure_progress is passed into
                                                                                        // Read, so a second occurrence of field 30 is merged
                                                                                        // into the first instead of replacing it.
                                                                                        global::Protobuf.Game.Account.AdventureProgress __typedVal = instance.adventure_progress;
                                                                                        // Bounds the AdventureProgress read to its own
                                                                                        // length-prefixed bytes.
                                                                                        subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                                                                                        global::Protobuf.Game.Account.AdventureProgress __typedRes = Read(__typedVal, source);
                                                                                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                                                                                        // Only a non-null result replaces the member, so a
                                                                                        // null result keeps whatever adventure_progress
                                                                                        // already held.
                                                                                        if (__typedRes != null) __typed.adventure_progress = __typedRes;
                                                                                    }
                                                                                    continue;
                                                                                }
                                                                                // Field 31 is tickets, handled after this block.
                                                                                if (num != 31)
                                                                                {
                                                                                    // Field 32 is the repeated AdventureResult list.
                                                                                    if (num == 32)
                                                                                    {
                                                                                        if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                                                        // Appends to the instance's adventure_results when
                                                                                        // present, otherwise to a new local list.
                                                                                        var __typed_adventure_results = instance.adventure_results;
                                                                                        if (__typed_adventure_results == null)
                                                                                            __typed_adventure_results = new global::System.Collections.Generic.List<global::Protobuf.Game.Account.AdventureResult>();
                                                                                        // Saves 32 so that only adjacent adventure results
                                                                                        // are taken in this loop.
                                                                                        int __fieldNumber = source.FieldNumber;
                                                                                        do {
                                                                                            // Each result is read fresh from null by the
                                                                                            // AdventureResult overload.
                                                                                            var __typedItem = (global::Protobuf.Game.Account.AdventureResult)null;
                                                                                            // Confines the read to one result's bytes.
                                                                                            subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                                                                                            __typedItem = Read(__typedItem, source);
                                                                                            // Restores the parent stream's limit before the
                                                                                            // result is stored.
                                                                                            ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                                                                                            __typed_adventure_results.Add(__typedItem);
                                                                                        } while (source.TryReadFieldHeader(__fieldNumber));
                                                                                        continue;
                                                                                    }
                                                                                    // Field 33 is the repeated Transaction list.
                                                                                    if (num == 33)
                                                                                    {
                                                                                        if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                                                        // Uses the existing transactions list, or a new
                                                                                        // local one when the member is null.
                                                                                        var __typed_transactions = instance.transactions;
                                                                                        if (__typed_transactions == null)
                                                                                            __typed_transactions = new global::System.Collections.Generic.List<global::Protobuf.Game.Account.Transaction>();
                                                                                        // Keeps 33 for the same-number continuation check.
                                                                                        int __fieldNumber = source.FieldNumber;
                                                                                        do {
                                                                                            // Each transaction is read from scratch, never
                                                                                            // merged with an earlier one.
                                                                                            var __typedItem = (global::Protobuf.Game.Account.Transaction)null;
                                                                                            // Limits the Transaction read to this entry's bytes.
                                                                                            subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                                                                                            __typedItem = Read(__typedItem, source);
                                                                                            // The EndSubItem call must pair with the token from
                                                                                            // the line above.
                                                                                            ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                                                                                            __typed_transactions.Add(__typedItem);
                                                                                        } while (source.TryReadFieldHeader(__fieldNumber));
                                                                                        continue;
                                                                                    }
                                                                                    // Field 34 is the client_logs list, handled after
                                                                                    // this block.
                                                                                    if (num != 34)
                                                                                    {
                                                                                        // Field 35 is fb_access_token, handled after this
                                                                                        // block.
                                                                                        if (num != 35)
                                                                                        {
                                                                                            // Field 36 is id_counter, handled after this block.
                                                                                            if (num != 36)
                                                                                            {
                                                                                                // Field 37 is tutorial_progress, handled after this
                                                                                                // block.
                                                                                                if (num != 37)
                                                                                                {
                                                                                                    // Field 38 is pvp_progress, handled after this
                                                                                                    // block. It uses the same AdventureProgress type as
                                                                                                    // field 30.
                                                                                                    if (num != 38)
                                                                                                    {
                                                                                                        // Field 39 is game_data_version, handled after this
                                                                                                        // block.
                                                                                                        if (num != 39)
                                                                                                        {
                                                                                                            // Field 40 is server, handled after this block.
                                                                                                            if (num != 40)
                                                                                                            {
                                                                                                                // Field 41 is the PvpPool sub-message, handled after
                                                                                                                // this block.
                                                                                                                if (num != 41)
                                                                                                                {
                                                                                                                    // Field 42 is rating, a float, handled after this
                                                                                                                    // block.
                                                                                                                    if (num != 42)
                                                                                                                    {
                                                                                                                        // Field 43 is rating_place, handled after this
                                                                                                                        // block.
                                                                                                                        if (num != 43)
                                                                                                                        {
                                                                                                                            // Field 44 is the rating_prize sub-message, handled
                                                                                                                            // after this block.
                                                                                                                            if (num != 44)
                                                                                                                            {
                                                                                                                                // Field 45 is gifts_time, handled after this block.
                                                                                                                                // Any number that reaches the inside of this block
                                                                                                                                // matched no handler.
                                                                                                                                if (num != 45)
                                                                                                                                {
                                                                                                                                    // The instance is created here too, so even a
                                                                                                                                    // message that holds only unknown fields comes back
                                                                                                                                    // as an Account.
                                                                                                                                    if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                                                                                                    // Unknown fields are stored as extension data on the
                                                                                                                                    // instance instead of being dropped. This covers
                                                                                                                                    // numbers 3 to 6, 11, 13, 15, 16 and any above 45.
                                                                                                                                    source.AppendExtensionData(instance);
                                                                                                                                    continue;
                                                                                                                                }
                                                                                                                                if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                                                                                                // gifts_time is read as an unsigned 32-bit value. A
                                                                                                                                // repeat of field 45 overwrites the earlier value.
                                                                                                                                instance.gifts_time = source.ReadUInt32();
                                                                                                                                continue;
                                                                                                                            }
                                                                                                                            if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                                                                                            {
                                                                                                                                var __typed = instance;
                                                                                                                                // Passes the current rating_prize into Read so a
                                                                                                                                // repeated field 44 merges into it.
                                                                                                                                global::Protobuf.Game.Account.OwnRatingPrize __typedVal = instance.rating_prize;
                                                                                                                                // Bounds the OwnRatingPrize read to its own bytes.
                                                                                                                                subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                                                                                                                                global::Protobuf.Game.Account.OwnRatingPrize __typedRes = Read(__typedVal, source);
                                                                                                                                ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                                                                                                                                // A null result leaves the old rating_prize in
                                                                                                                                // place.
                                                                                                                                if (__typedRes != null) __typed.rating_prize = __typedRes;
                                                                                                                            }
                                                                                                                            continue;
                                                                                                                        }
                                                                                                                        if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                                                                                        // rating_place is a signed 32-bit value. The last
                                                                                                                        // occurrence wins.
                                                                                                                        instance.rating_place = source.ReadInt32();
                                                                                                                        continue;
                                                                                                                    }
                                                                                                                    if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                                                                                    // rating is read with ReadSingle, a 32-bit float. It
                                                                                                                    // is the only floating-point member read here.
                                                                                                                    instance.rating = source.ReadSingle();
                                                                                                                    continue;
                                                                                                                }
                                                                                                                if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                                                                                {
                                                                                                                    var __typed = instance;
                                                                                                                    // The existing pvp_pool is handed to the PvpPool
                                                                                                                    // overload, so later occurrences merge into it.
                                                                                                                    global::Protobuf.Game.Account.PvpPool __typedVal = instance.pvp_pool;
                                                                                                                    // Limits the PvpPool read to its length-prefixed
                                                                                                                    // bytes.
                                                                                                                    subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                                                                                                                    global::Protobuf.Game.Account.PvpPool __typedRes = Read(__typedVal, source);
                                                                                                                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                                                                                                                    // pvp_pool is replaced only by a non-null result.
                                                                                                                    if (__typedRes != null) __typed.pvp_pool = __typedRes;
                                                                                                                }
                                                                                                                continue;
                                                                                                            }
                                                                                                            if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                                                                            {
                                                                                                                var __typed = instance;
                                                                                                                string __typedVal = source.ReadString();
                                                                                                                // A null string leaves server unchanged.
                                                                                                                if (__typedVal != null) __typed.server = __typedVal;
                                                                                                            }
                                                                                                            continue;
                                                                                                        }
                                                                                                        if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                                                                        {
                                                                                                            var __typed = instance;
                                                                                                            string __typedVal = source.ReadString();
                                                                                                            // A null string leaves game_data_version unchanged.
                                                                                                            if (__typedVal != null) __typed.game_data_version = __typedVal;
                                                                                                        }
                                                                                                        continue;
                                                                                                    }
                                                                                                    if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                                                                    {
                                                                                                        var __typed = instance;
                                                                                                        // pvp_progress is read through the AdventureProgress
                                                                                                        // overload, the same one used for field 30, with the
                                                                                                        // current value passed in for merging.
                                                                                                        global::Protobuf.Game.Account.AdventureProgress __typedVal = instance.pvp_progress;
                                                                                                        // Bounds the pvp_progress read to its own bytes.
                                                                                                        subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                                                                                                        global::Protobuf.Game.Account.AdventureProgress __typedRes = Read(__typedVal, source);
                                                                                                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                                                                                                        // A null result keeps the existing pvp_progress.
                                                                                                        if (__typedRes != null) __typed.pvp_progress = __typedRes;
                                                                                                    }
                                                                                                    continue;
                                                                                                }
                                                                                                if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                                                                // tutorial_progress is a signed 32-bit value, and a
                                                                                                // later field 37 overwrites it.
                                                                                                instance.tutorial_progress = source.ReadInt32();
                                                                                                continue;
                                                                                            }
                                                                                            if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                                                            // id_counter is a signed 32-bit value, and the last
                                                                                            // occurrence wins.
                                                                                            instance.id_counter = source.ReadInt32();
                                                                                            continue;
                                                                                        }
                                                                                        if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                                                        {
                                                                                            var __typed = instance;
                                                                                            string __typedVal = source.ReadString();
                                                                                            // A null string leaves fb_access_token unchanged.
                                                                                            if (__typedVal != null) __typed.fb_access_token = __typedVal;
                                                                                        }
                                                                                        continue;
                                                                                    }
                                                                                    if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                                                    {
                                                                                        // Field 34 appends ClientLog entries to client_logs,
                                                                                        // or to a new local list when the member is null.
                                                                                        var __typed_client_logs = instance.client_logs;
                                                                                        if (__typed_client_logs == null)
                                                                                            __typed_client_logs = new global::System.Collections.Generic.List<global::Protobuf.Game.Account.ClientLog>();
                                                                                        // Saves 34 for the continuation check.
                                                                                        int __fieldNumber = source.FieldNumber;
                                                                                        do {
                                                                                            // Each log entry is read from null by the ClientLog
                                                                                            // overload.
                                                                                            var __typedItem = (global::Protobuf.Game.Account.ClientLog)null;
                                                                                            // Confines the read to one log entry.
                                                                                            subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                                                                                            __typedItem = Read(__typedItem, source);
                                                                                            // Pairs with the StartSubItem above before the entry
                                                                                            // is added.
                                                                                            ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                                                                                            __typed_client_logs.Add(__typedItem);
                                                                                        } while (source.TryReadFieldHeader(__fieldNumber));
                                                                                    }
                                                                                    continue;
                                                                                }
                                                                                if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                                                // tickets is a signed 32-bit value, overwritten by
                                                                                // any later field 31.
                                                                                instance.tickets = source.ReadInt32();
                                                                                continue;
                                                                            }
                                                                            if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                                            {
                                                                                // Field 29 fills requests_out with Request entries,
                                                                                // or a new local list if that member is null. It
                                                                                // uses the same entry type as field 28 but a
                                                                                // separate member.
                                                                                var __typed_requests_out = instance.requests_out;
                                                                                if (__typed_requests_out == null)
                                                                                    __typed_requests_out = new global::System.Collections.Generic.List<global::Protobuf.Game.Account.Request>();
                                                                                // Keeps 29 so that requests_in entries (28) are
                                                                                // never mixed into this list.
                                                                                int __fieldNumber = source.FieldNumber;
                                                                                do {
                                                                                    // Each outgoing request starts as null and is read
                                                                                    // by the Request overload.
                                                                                    var __typedItem = (global::Protobuf.Game.Account.Request)null;
                                                                                    // Limits the read to one request's bytes.
                                                                                    subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                                                                                    __typedItem = Read(__typedItem, source);
                                                                                    // Restores the parent limit before the request is
                                                                                    // stored.
                                                                                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                                                                                    __typed_requests_out.Add(__typedItem);
                                                                                } while (source.TryReadFieldHeader(__fieldNumber));
                                                                            }
                                                                            continue;
                                                                        }
                                                                        if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                                        {
                                                                            // Field 28 fills requests_in. It reuses the Request
                                                                            // type but appends to a different member than field
                                                                            // 29.
                                                                            var __typed_requests_in = instance.requests_in;
                                                                            if (__typed_requests_in == null)
                                                                                __typed_requests_in = new global::System.Collections.Generic.List<global::Protobuf.Game.Account.Request>();
                                                                            // Saves 28 for the same-number check.
                                                                            int __fieldNumber = source.FieldNumber;
                                                                            do {
                                                                                // Each incoming request is built fresh from null.
                                                                                var __typedItem = (global::Protobuf.Game.Account.Request)null;
                                                                                // Bounds the read to this request's bytes.
                                                                                subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                                                                                __typedItem = Read(__typedItem, source);
                                                                                // Must be called with this iteration's token before
                                                                                // the next entry starts.
                                                                                ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                                                                                __typed_requests_in.Add(__typedItem);
                                                                            } while (source.TryReadFieldHeader(__fieldNumber));
                                                                        }
                                                                        continue;
                                                                    }
                                                                    if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                                    {
                                                                        var __typed = instance;
                                                                        string __typedVal = source.ReadString();
                                                                        // A null string leaves fb_id unchanged.
                                                                        if (__typedVal != null) __typed.fb_id = __typedVal;
                                                                    }
                                                                    continue;
                                                                }
                                                                if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                                // The enum arrives as a plain integer and is mapped
                                                                // explicitly below. Only 0 to 4 have a case.
                                                                int __deviceTypeValue = source.ReadInt32();
                                                                // Example: 1 gives Android and 4 gives Editor. A 7
                                                                // matches no case and goes to default.
                                                                switch (__deviceTypeValue)
                                                                {
                                                                    case 0:
                                                                        deviceType = global::Protobuf.Game.DeviceType.iOS;
                                                                        break;
                                                                    case 1:
                                                                        deviceType = global::Protobuf.Game.DeviceType.Android;
                                                                        break;
                                                                    case 2:
                                                                        deviceType = global::Protobuf.Game.DeviceType.macOS;
                                                                        break;
                                                                    case 3:
                                                                        deviceType = global::Protobuf.Game.DeviceType.Windows;
                                                                        break;
                                                                    case 4:
                                                                        deviceType = global::Protobuf.Game.DeviceType.Editor;
                                                                        break;
                                                                    default:
                                                                        // Numbers outside 0 to 4 are passed, with the enum
                                                                        // type, to the reader's ThrowEnumException.
                                                                        source.ThrowEnumException(typeof(global::Protobuf.Game.DeviceType), __deviceTypeValue);
                                                                        break;
                                                                }
                                                                {
                                                                    var __typed = instance;
                                                                    global::Protobuf.Game.DeviceType __typedVal = deviceType;
                                                                    // device_type is assigned directly with no null
                                                                    // check, since an enum value cannot be null. A
                                                                    // repeated field 26 overwrites it.
                                                                    __typed.device_type = __typedVal;
                                                                }
                                                                continue;
                                                            }
                                                            if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                            {
                                                                var __typed = instance;
                                                                string __typedVal = source.ReadString();
                                                                // A null string leaves auth_key unchanged.
                                                                if (__typedVal != null) __typed.auth_key = __typedVal;
                                                            }
                                                            continue;
                                                        }
                                                        if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                        // daily_bonus_count is a signed 32-bit value, and
                                                        // the last occurrence wins.
                                                        instance.daily_bonus_count = source.ReadInt32();
                                                        continue;
                                                    }
                                                    if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                    // daily_bonus_time is read as unsigned 32-bit, like
                                                    // energy_time and gifts_time.
                                                    instance.daily_bonus_time = source.ReadUInt32();
                                                    continue;
                                                }
                                                if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                                {
                                                    var __typed = instance;
                                                    // The current settings are passed in so that Read
                                                    // can merge into them.
                                                    global::Protobuf.Game.Account.Settings __typedVal = instance.settings;
                                                    // Bounds the Settings read to its length-prefixed
                                                    // bytes.
                                                    subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                                                    global::Protobuf.Game.Account.Settings __typedRes = Read(__typedVal, source);
                                                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                                                    // A null result keeps the existing settings.
                                                    if (__typedRes != null) __typed.settings = __typedRes;
                                                }
                                                continue;
                                            }
                                            if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                            // energy_time is unsigned 32-bit and is overwritten by
                                            // any later field 21.
                                            instance.energy_time = source.ReadUInt32();
                                            continue;
                                        }
                                        if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                        // energy is a signed 32-bit value, and the last occurrence
                                        // wins.
                                        instance.energy = source.ReadInt32();
                                        continue;
                                    }
                                    if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                    // energy_time_max is read as signed 32-bit, unlike
                                    // energy_time, which is unsigned.
                                    instance.energy_time_max = source.ReadInt32();
                                    continue;
                                }
                                if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                                // energy_max is signed 32-bit and is overwritten by a repeated
                                // field 17.
                                instance.energy_max = source.ReadInt32();
                                continue;
                            }
                            if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            {
                                // Field 14 appends OwnViking entries to used_vikings, a separate
                                // member from the vikings list of field 10, or to a new local list
                                // when it is null.
                                var __typed_used_vikings = instance.used_vikings;
                                if (__typed_used_vikings == null)
                                    __typed_used_vikings = new global::System.Collections.Generic.List<global::Protobuf.Game.Account.OwnViking>();
                                // Saves 14 so that field-10 vikings cannot be pulled into this
                                // list.
                                int __fieldNumber = source.FieldNumber;
                                do {
                                    // Each used viking is read from null by the OwnViking
                                    // overload.
                                    var __typedItem = (global::Protobuf.Game.Account.OwnViking)null;
                                    // Limits the read to this entry's bytes.
                                    subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                                    __typedItem = Read(__typedItem, source);
                                    // Pairs with the StartSubItem above.
                                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                                    __typed_used_vikings.Add(__typedItem);
                                } while (source.TryReadFieldHeader(__fieldNumber));
                            }
                            continue;
                        }
                        if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            // Field 12 appends OwnAbility entries to abilities, or to a new local
                            // list when that member is null.
                            var __typed_abilities = instance.abilities;
                            if (__typed_abilities == null)
                                __typed_abilities = new global::System.Collections.Generic.List<global::Protobuf.Game.Account.OwnAbility>();
                            // Saves 12 for the continuation check.
                            int __fieldNumber = source.FieldNumber;
                            do {
                                // Each ability is read from scratch.
                                var __typedItem = (global::Protobuf.Game.Account.OwnAbility)null;
                                // Bounds the OwnAbility read.
                                subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                                __typedItem = Read(__typedItem, source);
                                // Restores the parent stream's limit before the ability is added.
                                ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                                __typed_abilities.Add(__typedItem);
                            } while (source.TryReadFieldHeader(__fieldNumber));
                        }
                        continue;
                    }
                    if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    {
                        var __typed = instance;
                        // The existing notifications object is passed in to be merged into by a
                        // repeated field 8.
                        global::Protobuf.Game.Account.Notifications __typedVal = instance.notifications;
                        // Confines the Notifications read to its own bytes.
                        subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Protobuf.Game.Account.Notifications __typedRes = Read(__typedVal, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                        // A null result leaves notifications unchanged.
                        if (__typedRes != null) __typed.notifications = __typedRes;
                    }
                    continue;
                }
                if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                {
                    var __typed = instance;
                    // Field 7 is read through the Money overload, with the current money passed in
                    // for merging.
                    global::Protobuf.Game.Money __typedVal = instance.money;
                    // Limits the Money read to its length-prefixed bytes.
                    subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Protobuf.Game.Money __typedRes = Read(__typedVal, source);
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                    // A null result keeps the existing money.
                    if (__typedRes != null) __typed.money = __typedRes;
                }
                continue;
            }
            // Reached only when num is 1. It is the last handler in the chain because field 1 is
            // the first test at the top.
            if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
            {
                var __typed = instance;
                // id has the type Protobuf.Dictionary, and its current value is passed to that
                // type's Read overload for merging.
                global::Protobuf.Dictionary __typedVal = instance.id;
                // Bounds the id read to its own bytes.
                subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                global::Protobuf.Dictionary __typedRes = Read(__typedVal, source);
                ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                // A null result leaves id as it was.
                if (__typedRes != null) __typed.id = __typedRes;
            }
        }
        // Covers input with no fields at all, such as an empty message. The caller then still gets
        // a new, registered Account instead of null.
        if (instance == null) { instance = new global::Protobuf.Game.Account(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
        // Returns the caller's instance when one was passed in, otherwise the one created above.
        return instance;
    }
}
