/*
 * Converts game objects to and from the protocol-buffer wire format through protobuf-net's
 * ProtoReader and ProtoWriter. It reads Arena, reads and writes Adventure and Bank, and writes
 * Effect. Each Write emits fields in ascending field-number order and leaves out default values.
 * It nests child messages between StartSubItem and EndSubItem and hands each child to the overload
 * that matches its type. Each Read loops over field headers, creates its target on the first field
 * and merges single nested messages into existing values. Unknown field numbers go to extension
 * data, which the matching Write appends again after the known fields.
 */
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class VikingsSerializer : TypeModel {
    /// <summary>
    /// Reads one Arena message and returns it, filling the passed instance when one is given. The
    /// loop ends when ReadFieldHeader returns zero, at the end of the enclosing sub-item or the
    /// stream. Each case first creates the Arena if needed and registers it with NoteObject, so the
    /// target is non-null before any field is set. Field numbers with no case, such as 2, 5, 7, 13
    /// or 17, fall to the default branch.
    /// </summary>
    private static Protobuf.Game.Arena Read(Protobuf.Game.Arena a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            ProtoBuf.SubItemToken token;
            switch (num)
            {
                case 1:
                    if (a == null) { a = new Protobuf.Game.Arena(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    // The current id goes to the Dictionary reader, and the field takes its result
                    // only when that result is non-null.
                    Protobuf.Dictionary _arenaId = a.id;
                    // The token from StartSubItem must reach the matching EndSubItem. Together
                    // they keep the nested Read inside the length-delimited bytes of field 1 and
                    // return the reader to the Arena afterwards.
                    token = ProtoBuf.ProtoReader.StartSubItem(b);
                    Protobuf.Dictionary _arenaId2 = VikingsSerializer.Read(_arenaId, b);
                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                    if (_arenaId2 != null) a.id = _arenaId2;
                    continue;
                case 3:
                    if (a == null) { a = new Protobuf.Game.Arena(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    // Strings are assigned only when non-null, so a null result leaves the value
                    // already on the object. The same guard applies to every string field in these
                    // readers.
                    string _arenaName = b.ReadString();
                    if (_arenaName != null) a.name = _arenaName;
                    continue;
                case 4:
                    if (a == null) { a = new Protobuf.Game.Arena(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    string _arenaVisual = b.ReadString();
                    if (_arenaVisual != null) a.visual = _arenaVisual;
                    continue;
                case 6:
                    if (a == null) { a = new Protobuf.Game.Arena(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    IList<Protobuf.Game.Hero> arenaEnemies = a.enemies;
                    if (arenaEnemies == null) arenaEnemies = new List<Protobuf.Game.Hero>();
                    // The field number is kept so that TryReadFieldHeader consumes further headers
                    // only while they repeat this field. For headers 6, 6, 6, 8, three enemies are
                    // read in this run, and field 8 is handled by the next outer iteration.
                    int num2 = b.FieldNumber;
                    do
                    {
                        token = ProtoBuf.ProtoReader.StartSubItem(b);
                        // Each entry is read with a null target, so every element is a new Hero
                        // rather than a merge into an earlier one.
                        Protobuf.Game.Hero enemy = VikingsSerializer.Read((Protobuf.Game.Hero)null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        arenaEnemies.Add(enemy);
                    }
                    while (b.TryReadFieldHeader(num2));
                    continue;
                case 8:
                    if (a == null) { a = new Protobuf.Game.Arena(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    string _arenaComicsStart = b.ReadString();
                    if (_arenaComicsStart != null) a.comics_start = _arenaComicsStart;
                    continue;
                case 9:
                    if (a == null) { a = new Protobuf.Game.Arena(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    string _arenaComicsFinish = b.ReadString();
                    if (_arenaComicsFinish != null) a.comics_finish = _arenaComicsFinish;
                    continue;
                case 10:
                    if (a == null) { a = new Protobuf.Game.Arena(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    string _arenaAdminName = b.ReadString();
                    if (_arenaAdminName != null) a.admin_name = _arenaAdminName;
                    continue;
                case 11:
                    if (a == null) { a = new Protobuf.Game.Arena(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    // A plain int32 varint is assigned directly, with no null guard, so a later
                    // occurrence of field 11 overwrites an earlier one.
                    a.index = b.ReadInt32();
                    continue;
                case 12:
                    if (a == null) { a = new Protobuf.Game.Arena(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    string _arenaDustVisual = b.ReadString();
                    if (_arenaDustVisual != null) a.dust_visual = _arenaDustVisual;
                    continue;
                case 14:
                    if (a == null) { a = new Protobuf.Game.Arena(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    // This uses the same merge pattern as field 1. The existing award goes to the
                    // ArenaAward reader and is replaced only by a non-null result.
                    Protobuf.Game.Arena.ArenaAward _arenaAward = a.award;
                    token = ProtoBuf.ProtoReader.StartSubItem(b);
                    Protobuf.Game.Arena.ArenaAward _arenaAward2 = VikingsSerializer.Read(_arenaAward, b);
                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                    if (_arenaAward2 != null) a.award = _arenaAward2;
                    continue;
                case 15:
                    if (a == null) { a = new Protobuf.Game.Arena(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    IList<Protobuf.Game.Arena.ArenaMode> arenaModes = a.modes;
                    if (arenaModes == null) arenaModes = new List<Protobuf.Game.Arena.ArenaMode>();
                    // Repeated modes are read like enemies. Consecutive field-15 headers are
                    // consumed in one run, and each mode starts from a null target.
                    int num3 = b.FieldNumber;
                    do
                    {
                        token = ProtoBuf.ProtoReader.StartSubItem(b);
                        Protobuf.Game.Arena.ArenaMode mode = VikingsSerializer.Read((Protobuf.Game.Arena.ArenaMode)null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        arenaModes.Add(mode);
                    }
                    while (b.TryReadFieldHeader(num3));
                    continue;
                case 16:
                    if (a == null) { a = new Protobuf.Game.Arena(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    // The last field-16 value in the stream wins.
                    a.forbid_all_extra_moves = b.ReadBoolean();
                    continue;
                case 18:
                    if (a == null) { a = new Protobuf.Game.Arena(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    IList<Protobuf.Game.Item> arenaForbiddenExtraMoves = a.forbidden_extra_moves;
                    if (arenaForbiddenExtraMoves == null) arenaForbiddenExtraMoves = new List<Protobuf.Game.Item>();
                    // Forbidden extra moves follow the same repeated pattern. Each Item is read
                    // fresh and the run ends at the first header that is not 18.
                    int num4 = b.FieldNumber;
                    do
                    {
                        token = ProtoBuf.ProtoReader.StartSubItem(b);
                        Protobuf.Game.Item extraMove = VikingsSerializer.Read((Protobuf.Game.Item)null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        arenaForbiddenExtraMoves.Add(extraMove);
                    }
                    while (b.TryReadFieldHeader(num4));
                    continue;
                default:
                    if (a == null) { a = new Protobuf.Game.Arena(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    // Unknown field numbers are passed to AppendExtensionData, which keeps them
                    // with the object's extension data. The matching writer's
                    // ProtoWriter.AppendExtensionData can then emit them again, so they survive a
                    // read followed by a write.
                    b.AppendExtensionData(a);
                    continue;
            }
        }
        // A message with no fields still produces a registered Arena with default values, so this
        // method does not return null.
        if (a == null) { a = new Protobuf.Game.Arena(); ProtoBuf.ProtoReader.NoteObject(a, b); }
        return a;
    }
    
    /// <summary>
    /// Writes an Adventure in field order 1 to 7. It skips null references, null or empty strings,
    /// and a false isPvp, so a default value produces no bytes at all. The exact-type check makes
    /// ThrowUnexpectedSubtype throw for any subclass instance before anything is written.
    /// </summary>
    private static void Write(Protobuf.Game.Adventure a, ProtoBuf.ProtoWriter b) {
        if ((object)a.GetType() != (object)typeof(Protobuf.Game.Adventure)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.Game.Adventure), a.GetType());
        Protobuf.Dictionary adventureId = a.id;
        if (adventureId != null) {
            // Nested messages use WireType.String, the length-delimited wire type. StartSubItem
            // begins the sub-item, and EndSubItem completes its length once the nested Write has
            // finished.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken adventureIdToken = ProtoBuf.ProtoWriter.StartSubItem(adventureId, b);
            VikingsSerializer.Write(adventureId, b);
            ProtoBuf.ProtoWriter.EndSubItem(adventureIdToken, b);
        }
        string adventureAdminName = a.admin_name;
        // Null and empty strings are both skipped, so after a round trip an empty admin name and a
        // missing one look the same.
        if (adventureAdminName != null && adventureAdminName != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(adventureAdminName, b);
        }
        string adventureName = a.name;
        if (adventureName != null && adventureName != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(adventureName, b);
        }
        IList<Protobuf.Game.Arena> adventureArenas = a.arenas;
        if (adventureArenas != null) {
            // Each arena is written as its own field-4 record, matching the reader's loop over
            // repeated field-4 headers. An empty list writes nothing, just as a null list does.
            IEnumerator<Protobuf.Game.Arena> adventureArenasEnumerator = adventureArenas.GetEnumerator();
            while (adventureArenasEnumerator.MoveNext()) {
                Protobuf.Game.Arena obj = adventureArenasEnumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken adventureArenasToken = ProtoBuf.ProtoWriter.StartSubItem(obj, b);
                VikingsSerializer.Write(obj, b);
                ProtoBuf.ProtoWriter.EndSubItem(adventureArenasToken, b);
            }
        }
        // The single unlock arena uses field 5 and goes through the same Arena writer that the
        // repeated arenas use.
        Protobuf.Game.Arena adventureUnlockArena = a.unlock_arena;
        if (adventureUnlockArena != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken adventureUnlockArenaToken = ProtoBuf.ProtoWriter.StartSubItem(adventureUnlockArena, b);
            VikingsSerializer.Write(adventureUnlockArena, b);
            ProtoBuf.ProtoWriter.EndSubItem(adventureUnlockArenaToken, b);
        }
        IList<Protobuf.Game.Money> adventureCost = a.cost;
        if (adventureCost != null) {
            // Each cost entry becomes a separate field-6 record, written in list order.
            IEnumerator<Protobuf.Game.Money> adventureCostEnumerator = adventureCost.GetEnumerator();
            while (adventureCostEnumerator.MoveNext()) {
                Protobuf.Game.Money obj0 = adventureCostEnumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken adventureCostToken = ProtoBuf.ProtoWriter.StartSubItem(obj0, b);
                VikingsSerializer.Write(obj0, b);
                ProtoBuf.ProtoWriter.EndSubItem(adventureCostToken, b);
            }
        }
        bool adventureIsPvp = a.isPvp;
        // Only true is written, as a varint. False is the default and adds no bytes.
        if (adventureIsPvp == true) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(adventureIsPvp, b);
        }
        // Extension data collected by the reader's default branch is appended after all known
        // fields. Unknown fields therefore come out last, whatever their original position in the
        // input.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads an Adventure with the same loop as the Arena reader. The target is created lazily and
    /// registered with NoteObject on the first field, single nested messages are merged, repeated
    /// fields are read in do/while runs, and unknown numbers go to extension data. Field 4 entries
    /// and field 5 both pass through the Arena reader shown above.
    /// </summary>
    private static Protobuf.Game.Adventure Read(Protobuf.Game.Adventure a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            ProtoBuf.SubItemToken token;
            switch (num)
            {
                case 1:
                    if (a == null) { a = new Protobuf.Game.Adventure(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    Protobuf.Dictionary _adventureId = a.id;
                    token = ProtoBuf.ProtoReader.StartSubItem(b);
                    Protobuf.Dictionary _adventureId0 = VikingsSerializer.Read(_adventureId, b);
                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                    if (_adventureId0 != null) a.id = _adventureId0;
                    continue;
                case 2:
                    if (a == null) { a = new Protobuf.Game.Adventure(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    string _adventureAdminName = b.ReadString();
                    if (_adventureAdminName != null) a.admin_name = _adventureAdminName;
                    continue;
                case 3:
                    if (a == null) { a = new Protobuf.Game.Adventure(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    string _adventureName = b.ReadString();
                    if (_adventureName != null) a.name = _adventureName;
                    continue;
                case 4:
                    if (a == null) { a = new Protobuf.Game.Adventure(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    IList<Protobuf.Game.Arena> adventureArenas = a.arenas;
                    if (adventureArenas == null) adventureArenas = new List<Protobuf.Game.Arena>();
                    // Consecutive field-4 headers are consumed here. Each Arena is read with a
                    // null target, so each entry is a separate new object.
                    int num2 = b.FieldNumber;
                    do
                    {
                        token = ProtoBuf.ProtoReader.StartSubItem(b);
                        Protobuf.Game.Arena arena = VikingsSerializer.Read((Protobuf.Game.Arena)null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        adventureArenas.Add(arena);
                    }
                    while (b.TryReadFieldHeader(num2));
                    continue;
                case 5:
                    if (a == null) { a = new Protobuf.Game.Adventure(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    // Unlike the repeated arenas, the single unlock arena is merged. The Arena
                    // reader above fills the passed instance, so fields present in the stream
                    // update it and absent ones keep their values.
                    Protobuf.Game.Arena _adventureUnlockArena = a.unlock_arena;
                    token = ProtoBuf.ProtoReader.StartSubItem(b);
                    Protobuf.Game.Arena _adventureUnlockArena2 = VikingsSerializer.Read(_adventureUnlockArena, b);
                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                    if (_adventureUnlockArena2 != null) a.unlock_arena = _adventureUnlockArena2;
                    continue;
                case 6:
                    if (a == null) { a = new Protobuf.Game.Adventure(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    IList<Protobuf.Game.Money> adventureCost = a.cost;
                    if (adventureCost == null) adventureCost = new List<Protobuf.Game.Money>();
                    // Repeated cost entries are read in one run, each into a fresh Money, until
                    // the next header is not 6.
                    int num3 = b.FieldNumber;
                    do
                    {
                        token = ProtoBuf.ProtoReader.StartSubItem(b);
                        Protobuf.Game.Money cost = VikingsSerializer.Read((Protobuf.Game.Money)null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        adventureCost.Add(cost);
                    }
                    while (b.TryReadFieldHeader(num3));
                    continue;
                case 7:
                    if (a == null) { a = new Protobuf.Game.Adventure(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    // The last field-7 value read wins.
                    a.isPvp = b.ReadBoolean();
                    continue;
                default:
                    if (a == null) { a = new Protobuf.Game.Adventure(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    b.AppendExtensionData(a);
                    continue;
            }
        }
        // An empty Adventure message still yields a registered default instance rather than null.
        if (a == null) { a = new Protobuf.Game.Adventure(); ProtoBuf.ProtoReader.NoteObject(a, b); }
        return a;
    }
    
    /// <summary>
    /// Writes a Bank. The currency is written only when it differs from NONE, so NONE is the
    /// implied value when field 2 is absent.
    /// </summary>
    private static void Write(Protobuf.Game.Bank a, ProtoBuf.ProtoWriter b) {
        // Only an exact Bank is accepted. A subclass instance throws before any field is written.
        if ((object)a.GetType() != (object)typeof(Protobuf.Game.Bank)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.Game.Bank), a.GetType());
        Protobuf.Dictionary bankId = a.id;
        if (bankId != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken bankIdToken = ProtoBuf.ProtoWriter.StartSubItem(bankId, b);
            VikingsSerializer.Write(bankId, b);
            ProtoBuf.ProtoWriter.EndSubItem(bankIdToken, b);
        }
        Protobuf.Game.Bank.Currency bankCurrency = a.currency;
        // Skipping NONE relies on NONE being the reader-side default. If the object's initial
        // currency were something else, a saved NONE would come back changed.
        if (bankCurrency != Protobuf.Game.Bank.Currency.NONE) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            // Inside the guard, the switch writes the integer value of each named Currency member.
            // Any other value, such as a Currency cast from an unlisted integer, reaches the
            // default branch, and ThrowEnumException stops the write after the field-2 header has
            // already been emitted.
            switch (bankCurrency)
            {
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, bankCurrency);
                    break;
                case Protobuf.Game.Bank.Currency.NONE:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)Protobuf.Game.Bank.Currency.NONE), b);
                    break;
                case Protobuf.Game.Bank.Currency.INGAME:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)Protobuf.Game.Bank.Currency.INGAME), b);
                    break;
                case Protobuf.Game.Bank.Currency.REAL:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)Protobuf.Game.Bank.Currency.REAL), b);
                    break;
                case Protobuf.Game.Bank.Currency.SPECIAL:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)Protobuf.Game.Bank.Currency.SPECIAL), b);
                    break;
            }
        }
        // Each bank item becomes its own length-delimited field-3 record, written in list order.
        IList<Protobuf.Game.Bank.BankItem> bankItems = a.items;
        if (bankItems != null) {
            IEnumerator<Protobuf.Game.Bank.BankItem> bankItemsEnumerator = bankItems.GetEnumerator();
            while (bankItemsEnumerator.MoveNext()) {
                Protobuf.Game.Bank.BankItem obj = bankItemsEnumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken bankItemsToken = ProtoBuf.ProtoWriter.StartSubItem(obj, b);
                VikingsSerializer.Write(obj, b);
                ProtoBuf.ProtoWriter.EndSubItem(bankItemsToken, b);
            }
        }
        string bankAdminName = a.admin_name;
        // The admin name is written only when non-null and non-empty.
        if (bankAdminName != null && bankAdminName != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(bankAdminName, b);
        }
        // Unknown fields kept from an earlier read are written after field 4.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads a Bank with the shared loop pattern. The object is created and noted lazily, id is
    /// merged, currency is mapped from its integer form, items are read in consecutive runs, and
    /// unknown numbers go to extension data. A message with no fields still returns a default Bank.
    /// </summary>
    private static Protobuf.Game.Bank Read(Protobuf.Game.Bank a, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            ProtoBuf.SubItemToken token;
            switch (num)
            {
                case 1:
                    if (a == null) { a = new Protobuf.Game.Bank(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    Protobuf.Dictionary _bankId = a.id;
                    token = ProtoBuf.ProtoReader.StartSubItem(b);
                    Protobuf.Dictionary _bankId0 = VikingsSerializer.Read(_bankId, b);
                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                    if (_bankId0 != null) a.id = _bankId0;
                    continue;
                case 2:
                    if (a == null) { a = new Protobuf.Game.Bank(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    // Field 2 arrives as an int32 varint and is mapped back to a named Currency.
                    // An integer that matches no member throws through ThrowEnumException instead
                    // of storing an out-of-range enum. When field 2 is absent, the currency keeps
                    // the value the new or passed-in Bank already holds.
                    int _bankCurrency = b.ReadInt32();
                    switch (_bankCurrency)
                    {
                        default:
                            b.ThrowEnumException(typeof(Protobuf.Game.Bank.Currency), _bankCurrency);
                            break;
                        case ((int)Protobuf.Game.Bank.Currency.NONE):
                            a.currency = Protobuf.Game.Bank.Currency.NONE;
                            break;
                        case ((int)Protobuf.Game.Bank.Currency.INGAME):
                            a.currency = Protobuf.Game.Bank.Currency.INGAME;
                            break;
                        case ((int)Protobuf.Game.Bank.Currency.REAL):
                            a.currency = Protobuf.Game.Bank.Currency.REAL;
                            break;
                        case ((int)Protobuf.Game.Bank.Currency.SPECIAL):
                            a.currency = Protobuf.Game.Bank.Currency.SPECIAL;
                            break;
                    }
                    continue;
                case 3:
                    if (a == null) { a = new Protobuf.Game.Bank(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    IList<Protobuf.Game.Bank.BankItem> bankItems = a.items;
                    if (bankItems == null) bankItems = new List<Protobuf.Game.Bank.BankItem>();
                    // The do/while reads every consecutive field-3 entry. Each BankItem starts
                    // from a null target, so items are never merged into one another.
                    int num2 = b.FieldNumber;
                    do
                    {
                        token = ProtoBuf.ProtoReader.StartSubItem(b);
                        Protobuf.Game.Bank.BankItem bankItem = VikingsSerializer.Read((Protobuf.Game.Bank.BankItem)null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        bankItems.Add(bankItem);
                    }
                    while (b.TryReadFieldHeader(num2));
                    continue;
                case 4:
                    if (a == null) { a = new Protobuf.Game.Bank(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    string _bankAdminName = b.ReadString();
                    if (_bankAdminName != null) a.admin_name = _bankAdminName;
                    continue;
                default:
                    if (a == null) { a = new Protobuf.Game.Bank(); ProtoBuf.ProtoReader.NoteObject(a, b); }
                    b.AppendExtensionData(a);
                    continue;
            }
        }
        // This guard covers a message with no fields, so callers always get a Bank back.
        if (a == null) { a = new Protobuf.Game.Bank(); ProtoBuf.ProtoReader.NoteObject(a, b); }
        return a;
    }
    
    /// <summary>
    /// Writes an Effect in field order 1, 3, 6 to 10, 21 to 23 and 25 to 29. It skips null
    /// sub-messages and lists, null or empty strings, false, zero numbers, _TURN_BEGIN for the
    /// event and REGULAR for the special type. An exact-type check first rejects subclasses.
    /// </summary>
    private static void Write(Protobuf.Game.Effect a, ProtoBuf.ProtoWriter b) {
        if ((object)a.GetType() != (object)typeof(Protobuf.Game.Effect)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.Game.Effect), a.GetType());
        Protobuf.Dictionary effectId = a.id;
        if (effectId != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken effectIdToken = ProtoBuf.ProtoWriter.StartSubItem(effectId, b);
            VikingsSerializer.Write(effectId, b);
            ProtoBuf.ProtoWriter.EndSubItem(effectIdToken, b);
        }
        Protobuf.Game.Effect.EffectType effectEvent = a.@event;
        // _TURN_BEGIN is treated as the event's default and is not written. Every other named
        // EffectType is written as its integer value, and an unnamed value throws after the
        // field-3 header has been written.
        if (effectEvent != Protobuf.Game.Effect.EffectType._TURN_BEGIN) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            switch (effectEvent)
            {
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, effectEvent);
                    break;
                case Protobuf.Game.Effect.EffectType._TURN_BEGIN:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)Protobuf.Game.Effect.EffectType._TURN_BEGIN), b);
                    break;
                case Protobuf.Game.Effect.EffectType._PRE_ATTACH:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)Protobuf.Game.Effect.EffectType._PRE_ATTACH), b);
                    break;
                case Protobuf.Game.Effect.EffectType._POST_ATTACH:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)Protobuf.Game.Effect.EffectType._POST_ATTACH), b);
                    break;
                case Protobuf.Game.Effect.EffectType._PRE_DEFEND:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)Protobuf.Game.Effect.EffectType._PRE_DEFEND), b);
                    break;
                case Protobuf.Game.Effect.EffectType._POST_DEFEND:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)Protobuf.Game.Effect.EffectType._POST_DEFEND), b);
                    break;
                case Protobuf.Game.Effect.EffectType._DAMAGE_RECEIVED:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)Protobuf.Game.Effect.EffectType._DAMAGE_RECEIVED), b);
                    break;
                case Protobuf.Game.Effect.EffectType._TURN_END:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)Protobuf.Game.Effect.EffectType._TURN_END), b);
                    break;
            }
        }
        int effectDuration = a.duration;
        if (effectDuration != 0) {
            // Duration uses SignedVariant, the zigzag encoding, so small negative values stay
            // short. For example, -1 encodes as 1 and -3 as 5, each in one byte, where a plain
            // varint of a negative int32 takes ten bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, b);
            ProtoBuf.ProtoWriter.WriteInt32(effectDuration, b);
        }
        Protobuf.Game.Stats effectStats = a.stats;
        if (effectStats != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken effectStatsToken = ProtoBuf.ProtoWriter.StartSubItem(effectStats, b);
            VikingsSerializer.Write(effectStats, b);
            ProtoBuf.ProtoWriter.EndSubItem(effectStatsToken, b);
        }
        // stats and stats_ratio are both Stats messages, written through the same Stats writer
        // under separate field numbers 7 and 8.
        Protobuf.Game.Stats effectStatsRatio = a.stats_ratio;
        if (effectStatsRatio != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken effectStatsRatioToken = ProtoBuf.ProtoWriter.StartSubItem(effectStatsRatio, b);
            VikingsSerializer.Write(effectStatsRatio, b);
            ProtoBuf.ProtoWriter.EndSubItem(effectStatsRatioToken, b);
        }
        bool effectIsNegative = a.is_negative;
        if (effectIsNegative == true) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(effectIsNegative, b);
        }
        string effectAdminName = a.admin_name;
        if (effectAdminName != null && effectAdminName != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(effectAdminName, b);
        }
        float effectImpulse = a.impulse;
        if (effectImpulse != 0F) {
            // Fixed32 stores the float as four bytes. The != 0F test also skips negative zero,
            // since -0f equals 0f in C#, while NaN compares unequal to zero and is written.
            ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(effectImpulse, b);
        }
        float effectRadius = a.radius;
        if (effectRadius != 0F) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(effectRadius, b);
        }
        Protobuf.Game.Effect.Special special = a.type;
        // REGULAR is the special type's default and is omitted. Any other named Special is written
        // as its integer value, and an unnamed value throws through ThrowEnumException.
        if (special != Protobuf.Game.Effect.Special.REGULAR) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, b);
            switch (special)
            {
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, special);
                    break;
                case Protobuf.Game.Effect.Special.REGULAR:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)Protobuf.Game.Effect.Special.REGULAR), b);
                    break;
                case Protobuf.Game.Effect.Special.METEORITE:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)Protobuf.Game.Effect.Special.METEORITE), b);
                    break;
                case Protobuf.Game.Effect.Special.HEALING:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)Protobuf.Game.Effect.Special.HEALING), b);
                    break;
                case Protobuf.Game.Effect.Special.ADRENALINE:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)Protobuf.Game.Effect.Special.ADRENALINE), b);
                    break;
                case Protobuf.Game.Effect.Special.FREEZE:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)Protobuf.Game.Effect.Special.FREEZE), b);
                    break;
                case Protobuf.Game.Effect.Special.GOD_SWITCH:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)Protobuf.Game.Effect.Special.GOD_SWITCH), b);
                    break;
                case Protobuf.Game.Effect.Special.SWAP:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)Protobuf.Game.Effect.Special.SWAP), b);
                    break;
                case Protobuf.Game.Effect.Special.EXPLODE:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)Protobuf.Game.Effect.Special.EXPLODE), b);
                    break;
                case Protobuf.Game.Effect.Special.BACKDOOR:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)Protobuf.Game.Effect.Special.BACKDOOR), b);
                    break;
                case Protobuf.Game.Effect.Special.BLEED:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)Protobuf.Game.Effect.Special.BLEED), b);
                    break;
                case Protobuf.Game.Effect.Special.DISARM:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)Protobuf.Game.Effect.Special.DISARM), b);
                    break;
                case Protobuf.Game.Effect.Special.WALL:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)Protobuf.Game.Effect.Special.WALL), b);
                    break;
            }
        }
        string effectAnimation = a.animation;
        if (effectAnimation != null && effectAnimation != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(effectAnimation, b);
        }
        // The summoned Hero is written as a nested field-26 message through the Hero writer.
        Protobuf.Game.Hero effectSummon = a.summon;
        if (effectSummon != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken effectSummonToken = ProtoBuf.ProtoWriter.StartSubItem(effectSummon, b);
            VikingsSerializer.Write(effectSummon, b);
            ProtoBuf.ProtoWriter.EndSubItem(effectSummonToken, b);
        }
        IList<Protobuf.Game.Action> effectAlienActions = a.alien_actions;
        if (effectAlienActions != null) {
            // Each alien action becomes a separate field-27 record, in list order. An empty or
            // null list writes nothing.
            IEnumerator<Protobuf.Game.Action> effectAlienActionsEnumerator = effectAlienActions.GetEnumerator();
            while (effectAlienActionsEnumerator.MoveNext()) {
                Protobuf.Game.Action obj1 = effectAlienActionsEnumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken effectAlienActionsToken = ProtoBuf.ProtoWriter.StartSubItem(obj1, b);
                VikingsSerializer.Write(obj1, b);
                ProtoBuf.ProtoWriter.EndSubItem(effectAlienActionsToken, b);
            }
        }
        string effectTurnAnimation = a.turn_animation;
        // The turn animation and description follow the same rule as the other strings: they are
        // written only when non-null and non-empty.
        if (effectTurnAnimation != null && effectTurnAnimation != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(effectTurnAnimation, b);
        }
        string effectDescription = a.description;
        if (effectDescription != null && effectDescription != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(effectDescription, b);
        }
        // Extension data from an earlier read is appended after field 29, the highest known Effect
        // field.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
}
