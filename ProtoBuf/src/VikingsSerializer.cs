/*
 * Serializes two game message types, StaticData and Ability, to the protobuf wire format and reads
 * them back, as a TypeModel subclass that uses protobuf-net's ProtoWriter and ProtoReader directly
 * instead of reflection. Each Write overload emits a field only when it holds a non-default value,
 * recursing into other overloads for nested messages framed by sub-item tokens. Each Read overload
 * loops over field headers, creates its target on the first field it meets, merges values into it,
 * and keeps unrecognised fields as extension data. The static constructor fills a type-to-key
 * table once per process, before any instance or static member is used.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Protobuf.Game;



public sealed partial class VikingsSerializer: TypeModel
{
    /// <summary>
    /// Maps each serializable message or enum type to a distinct integer key, from 0 to 71. Lookups
    /// by type rely on exact Type equality, so a subclass of a listed type has no entry of its own.
    /// </summary>
    private static readonly Dictionary<System.Type, int> knownTypes;


    /// <summary>
    /// Passes straight to the TypeModel base constructor; the instance carries no state of its own,
    /// and the key table is static and shared by all instances.
    /// </summary>
    public VikingsSerializer()
        : base()
    {
    }

    /// <summary>
    /// Runs once, before the first instance is created or any static member is touched, so the
    /// table is complete before any serializer method can consult it.
    /// </summary>
    static VikingsSerializer()
    {
        // The capacity of 72 matches the 72 entries added below, so filling the table never
        // triggers a resize. Adding a type without raising this number still works but causes one
        // regrowth.
        knownTypes = new Dictionary<System.Type, int>(72);
        knownTypes.Add(typeof(Protobuf.Game.StaticData), 0);
        knownTypes.Add(typeof(Protobuf.Game.Ability), 1);
        knownTypes.Add(typeof(Protobuf.Game.Account), 2);
        knownTypes.Add(typeof(Protobuf.Game.Action), 3);
        knownTypes.Add(typeof(Protobuf.Game.Arena), 4);
        knownTypes.Add(typeof(Protobuf.Game.Adventure), 5);
        knownTypes.Add(typeof(Protobuf.Game.Bank), 6);
        knownTypes.Add(typeof(Protobuf.Game.Effect), 7);
        knownTypes.Add(typeof(Protobuf.Game.EquipItem), 8);
        knownTypes.Add(typeof(Protobuf.Game.Hero), 9);
        knownTypes.Add(typeof(Protobuf.Game.Item), 10);
        knownTypes.Add(typeof(Protobuf.Game.LevelDependency), 11);
        knownTypes.Add(typeof(Protobuf.Game.Map), 12);
        knownTypes.Add(typeof(Protobuf.Game.Money), 13);
        knownTypes.Add(typeof(Protobuf.Game.StaticObject), 14);
        knownTypes.Add(typeof(Protobuf.Game.Stats), 15);
        knownTypes.Add(typeof(Protobuf.Game.Viking), 16);
        knownTypes.Add(typeof(Protobuf.Game.DailyBonus), 17);
        knownTypes.Add(typeof(Protobuf.Game.Payment), 18);
        knownTypes.Add(typeof(Protobuf.Game.DeviceType), 19);
        knownTypes.Add(typeof(Protobuf.Game.BugReport), 20);
        knownTypes.Add(typeof(Protobuf.Game.Mission), 21);
        knownTypes.Add(typeof(Protobuf.Game.HighScores), 22);
        knownTypes.Add(typeof(Protobuf.Game.RatingPrize), 23);
        // Keys follow the order of the Add calls, not namespaces: types outside Protobuf.Game,
        // such as this one and the transport types, sit between game types. Dictionary.Add throws
        // on a duplicate type, so each type may appear only once.
        knownTypes.Add(typeof(Protobuf.Dictionary), 24);
        knownTypes.Add(typeof(Protobuf.ErrorMessage), 25);
        knownTypes.Add(typeof(Protobuf.Storage), 26);
        knownTypes.Add(typeof(Protobuf.Gateway.Transport), 27);
        knownTypes.Add(typeof(Protobuf.Game.AbilitySchool), 28);
        knownTypes.Add(typeof(Protobuf.Game.Account.Notifications), 29);
        knownTypes.Add(typeof(Protobuf.Game.Account.Settings), 30);
        knownTypes.Add(typeof(Protobuf.Game.Account.ArenaResult), 31);
        knownTypes.Add(typeof(Protobuf.Game.Account.AdventureResult), 32);
        knownTypes.Add(typeof(Protobuf.Game.Account.OwnViking), 33);
        knownTypes.Add(typeof(Protobuf.Game.Account.OwnAbility), 34);
        knownTypes.Add(typeof(Protobuf.Game.Account.EnergyPrice), 35);
        knownTypes.Add(typeof(Protobuf.Game.Account.Request), 36);
        knownTypes.Add(typeof(Protobuf.Game.Account.AdventureProgress), 37);
        knownTypes.Add(typeof(Protobuf.Game.Account.Transaction), 38);
        knownTypes.Add(typeof(Protobuf.Game.Account.ClientLog), 39);
        knownTypes.Add(typeof(Protobuf.Game.Account.PvpPool), 40);
        knownTypes.Add(typeof(Protobuf.Game.Account.OwnRatingPrize), 41);
        knownTypes.Add(typeof(Protobuf.Game.Action.ActionTarget), 42);
        knownTypes.Add(typeof(Protobuf.Game.Action.ActionTrigger), 43);
        knownTypes.Add(typeof(Protobuf.Game.Arena.ArenaAward), 44);
        knownTypes.Add(typeof(Protobuf.Game.Arena.ArenaMode), 45);
        knownTypes.Add(typeof(Protobuf.Game.Bank.Currency), 46);
        knownTypes.Add(typeof(Protobuf.Game.Bank.BankItem), 47);
        knownTypes.Add(typeof(Protobuf.Game.Effect.EffectType), 48);
        knownTypes.Add(typeof(Protobuf.Game.Effect.Special), 49);
        knownTypes.Add(typeof(Protobuf.Game.Item.ItemType), 50);
        knownTypes.Add(typeof(Protobuf.Game.LevelDependency.PlayerLevel), 51);
        knownTypes.Add(typeof(Protobuf.Game.StaticObject.SpecialEffect), 52);
        knownTypes.Add(typeof(Protobuf.Game.Viking.SlotRequirement), 53);
        knownTypes.Add(typeof(Protobuf.Game.Payment.PaymentType), 54);
        knownTypes.Add(typeof(Protobuf.Game.Payment.Playmarket), 55);
        knownTypes.Add(typeof(Protobuf.Game.Payment.Appstore), 56);
        knownTypes.Add(typeof(Protobuf.Game.BugReport.ReportType), 57);
        knownTypes.Add(typeof(Protobuf.Game.HighScores.Score), 58);
        knownTypes.Add(typeof(Protobuf.Dictionary.Diff), 59);
        knownTypes.Add(typeof(Protobuf.Game.Booster), 60);
        knownTypes.Add(typeof(Protobuf.Gateway.Transport.Command), 61);
        knownTypes.Add(typeof(Protobuf.Gateway.Transport.Error), 62);
        knownTypes.Add(typeof(Protobuf.Game.Account.Notifications.BeatenFriendData), 63);
        knownTypes.Add(typeof(Protobuf.Game.Account.OwnEquipItem), 64);
        knownTypes.Add(typeof(Protobuf.Game.Account.OwnSlot), 65);
        knownTypes.Add(typeof(Protobuf.Game.Account.ResourceType), 66);
        knownTypes.Add(typeof(Protobuf.Game.Account.ClientLogType), 67);
        knownTypes.Add(typeof(Protobuf.Game.Account.PvpPool.PoolAccount), 68);
        knownTypes.Add(typeof(Protobuf.Game.Arena.ModeTypes), 69);
        knownTypes.Add(typeof(Protobuf.Game.Booster.AbilityBooster), 70);
        knownTypes.Add(typeof(Protobuf.Game.Account.PvpPool.PoolType), 71);
    }
    /// <summary>
    /// Writes the fields of a StaticData to the writer in ascending field-number order. Strings go
    /// out only when non-null and non-empty, numbers only when non-zero, and nested Money messages
    /// only when non-null. Callers must pass a non-null instance, because the type check
    /// dereferences it at once.
    /// </summary>
    private static void Write(StaticData a, ProtoWriter b)
    {
        SubItemToken subItemToken;
        List<string>.Enumerator enumerator;
        string str;
        float single;
        int num;
        // Only the exact StaticData type is accepted. A subclass would carry members this method
        // cannot write, so it is rejected before any bytes reach the writer.
        if (!a.GetType().Equals(typeof(StaticData)))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(StaticData), a.GetType());
        }
        // A null string and an empty string both produce no bytes, so after a round trip the
        // reader leaves the target field untouched. An empty string is therefore indistinguishable
        // from an unset one.
        if (a.game_data_version != null)
        {
            if (a.game_data_version != "")
            {
                // The header packs the field number and wire type into one varint, (field << 3) |
                // type. Field 1 with the length-delimited type 2 gives 10, a single byte.
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                ProtoWriter.WriteString(a.game_data_version, b);
            }
        }
        if (a.game_version_url != null)
        {
            if (a.game_version_url != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoWriter.WriteString(a.game_version_url, b);
            }
        }
        if (a.game_data_url != null)
        {
            if (a.game_data_url != "")
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                ProtoWriter.WriteString(a.game_data_url, b);
            }
        }
        if (a.renrira_store != null)
        {
            if (a.renrira_store != "")
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                ProtoWriter.WriteString(a.renrira_store, b);
            }
        }
        // The list is written as a repeated field: every element gets its own field-5 header,
        // giving (5 << 3) | 2 = 42 before each string. An empty list writes nothing, the same as a
        // null list.
        if (a.fb_posting_images != null)
        {
            enumerator = a.fb_posting_images.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    str = enumerator.Current;
                    // A null entry inside the list still gets a header here, and the outcome
                    // depends on how WriteString treats null.
                    ProtoWriter.WriteFieldHeader(5, WireType.String, b);
                    ProtoWriter.WriteString(str, b);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        if (a.logic_url != null)
        {
            if (a.logic_url != "")
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, b);
                ProtoWriter.WriteString(a.logic_url, b);
            }
        }
        // A nested message is framed by the token from StartSubItem. EndSubItem must receive that
        // same token after the overload for the field's type returns, so the writer can close the
        // length prefix of the embedded bytes.
        if (a.fb_posting_reward != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, b);
            subItemToken = ProtoWriter.StartSubItem(a.fb_posting_reward, b);
            // Resolves at compile time to the Write overload for the field's declared Money type,
            // not to this StaticData overload.
            VikingsSerializer.Write(a.fb_posting_reward, b);
            ProtoWriter.EndSubItem(subItemToken, b);
        }
        if (a.apple_url != null)
        {
            if (a.apple_url != "")
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, b);
                ProtoWriter.WriteString(a.apple_url, b);
            }
        }
        if (a.google_url != null)
        {
            if (a.google_url != "")
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, b);
                ProtoWriter.WriteString(a.google_url, b);
            }
        }
        if (a.resurrect_price != null)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, b);
            subItemToken = ProtoWriter.StartSubItem(a.resurrect_price, b);
            VikingsSerializer.Write(a.resurrect_price, b);
            ProtoWriter.EndSubItem(subItemToken, b);
        }
        // Written as a fixed four-byte float under header (11 << 3) | 5 = 93. Exactly 0 is
        // skipped, so an unset and a zero percentage look the same on the wire.
        single = a.resurrect_percent;
        if (single != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(single, b);
        }
        // Written as a varint under header (12 << 3) | 0 = 96; for example, 3 takes one byte.
        // Under the protobuf encoding a negative int32 takes ten bytes.
        num = a.turns_restored;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
        }
        if (a.beaten_bonus != null)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, b);
            subItemToken = ProtoWriter.StartSubItem(a.beaten_bonus, b);
            VikingsSerializer.Write(a.beaten_bonus, b);
            ProtoWriter.EndSubItem(subItemToken, b);
        }
        // Copies back any fields this object kept from an earlier read that no case recognised.
        // This lets data from a newer schema survive a read and a rewrite.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads StaticData fields from the reader into a, or into a new instance when a is null, and
    /// returns that instance. Passing an existing object merges the stream into it: fields absent
    /// from the stream keep their current values. The loop stops when ReadFieldHeader returns 0 or
    /// less, at the end of the stream or of the enclosing sub-item.
    /// </summary>
    private static StaticData Read(StaticData a, ProtoReader b)
    {
        StaticData object0;
        SubItemToken subItemToken;
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    // The target is created lazily, on the first field of any kind. Each case
                    // repeats this check because any field number may arrive first.
                    if (a == null)
                    {
                        object0 = new StaticData();
                        // Registers the new instance with the reader before any field is set. This
                        // gives the reader a chance to resolve references to the object while it
                        // is still being filled.
                        ProtoReader.NoteObject(object0, b);
                        a = object0;
                    }
                    StaticData object1 = a;
                    string str = b.ReadString();
                    // Only a non-null result replaces the field, so an existing value stays when
                    // ReadString yields null.
                    if (str != null)
                    {
                        object1.game_data_version = str;
                    }
                    continue;
                }
                case 2:
                {
                    if (a == null)
                    {
                        object0 = new StaticData();
                        ProtoReader.NoteObject(object0, b);
                        a = object0;
                    }
                    StaticData object2 = a;
                    string str1 = b.ReadString();
                    if (str1 != null)
                    {
                        object2.game_version_url = str1;
                    }
                    continue;
                }
                case 3:
                {
                    if (a == null)
                    {
                        object0 = new StaticData();
                        ProtoReader.NoteObject(object0, b);
                        a = object0;
                    }
                    StaticData object3 = a;
                    string str2 = b.ReadString();
                    if (str2 != null)
                    {
                        object3.game_data_url = str2;
                    }
                    continue;
                }
                case 4:
                {
                    if (a == null)
                    {
                        object0 = new StaticData();
                        ProtoReader.NoteObject(object0, b);
                        a = object0;
                    }
                    StaticData object4 = a;
                    string str3 = b.ReadString();
                    if (str3 != null)
                    {
                        object4.renrira_store = str3;
                    }
                    continue;
                }
                case 5:
                {
                    List<string> strs;
                    if (a == null)
                    {
                        object0 = new StaticData();
                        ProtoReader.NoteObject(object0, b);
                        a = object0;
                    }
                    // The current list is fetched so that new entries add to what the object
                    // already holds, not replace it.
                    strs = a.fb_posting_images;
                    if (strs == null)
                    {
                        strs = new List<string>();
                    }
                    // Remembers the field number of this element, so that the loop below keeps
                    // consuming elements while the next header carries the same number.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        strs.Add(b.ReadString());
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                case 6:
                {
                    if (a == null)
                    {
                        object0 = new StaticData();
                        ProtoReader.NoteObject(object0, b);
                        a = object0;
                    }
                    StaticData object5 = a;
                    string str4 = b.ReadString();
                    if (str4 != null)
                    {
                        object5.logic_url = str4;
                    }
                    continue;
                }
                case 7:
                {
                    if (a == null)
                    {
                        object0 = new StaticData();
                        ProtoReader.NoteObject(object0, b);
                        a = object0;
                    }
                    StaticData object6 = a;
                    // The existing Money value is handed to the nested Read so the sub-message
                    // merges into it. A fresh Money is created only when the field was null.
                    Money money2 = a.fb_posting_reward;
                    subItemToken = ProtoReader.StartSubItem(b);
                    // Reads only the bytes inside the sub-item boundary. The nested loop ends at
                    // that boundary, not at the end of the whole stream.
                    Money money3 = VikingsSerializer.Read(money2, b);
                    ProtoReader.EndSubItem(subItemToken, b);
                    // The nested Read never returns null, since it builds an empty Money when the
                    // sub-message has no fields. The check therefore always passes here.
                    if (money3 != null)
                    {
                        object6.fb_posting_reward = money3;
                    }
                    continue;
                }
                case 8:
                {
                    if (a == null)
                    {
                        object0 = new StaticData();
                        ProtoReader.NoteObject(object0, b);
                        a = object0;
                    }
                    StaticData object7 = a;
                    string str5 = b.ReadString();
                    if (str5 != null)
                    {
                        object7.apple_url = str5;
                    }
                    continue;
                }
                case 9:
                {
                    if (a == null)
                    {
                        object0 = new StaticData();
                        ProtoReader.NoteObject(object0, b);
                        a = object0;
                    }
                    StaticData object8 = a;
                    string str6 = b.ReadString();
                    if (str6 != null)
                    {
                        object8.google_url = str6;
                    }
                    continue;
                }
                case 10:
                {
                    if (a == null)
                    {
                        object0 = new StaticData();
                        ProtoReader.NoteObject(object0, b);
                        a = object0;
                    }
                    StaticData object9 = a;
                    Money money4 = a.resurrect_price;
                    subItemToken = ProtoReader.StartSubItem(b);
                    Money money5 = VikingsSerializer.Read(money4, b);
                    ProtoReader.EndSubItem(subItemToken, b);
                    if (money5 != null)
                    {
                        object9.resurrect_price = money5;
                    }
                    continue;
                }
                case 11:
                {
                    if (a == null)
                    {
                        object0 = new StaticData();
                        ProtoReader.NoteObject(object0, b);
                        a = object0;
                    }
                    // Reads a four-byte little-endian float. Each occurrence overwrites the field,
                    // so when a field number repeats, the last value wins.
                    a.resurrect_percent = b.ReadSingle();
                    continue;
                }
                case 12:
                {
                    if (a == null)
                    {
                        object0 = new StaticData();
                        ProtoReader.NoteObject(object0, b);
                        a = object0;
                    }
                    // Decodes a varint as a 32-bit integer. As with every scalar field, a later
                    // occurrence overwrites an earlier one.
                    a.turns_restored = b.ReadInt32();
                    continue;
                }
                case 13:
                {
                    if (a == null)
                    {
                        object0 = new StaticData();
                        ProtoReader.NoteObject(object0, b);
                        a = object0;
                    }
                    StaticData object10 = a;
                    Money money6 = a.beaten_bonus;
                    subItemToken = ProtoReader.StartSubItem(b);
                    Money money7 = VikingsSerializer.Read(money6, b);
                    ProtoReader.EndSubItem(subItemToken, b);
                    if (money7 != null)
                    {
                        object10.beaten_bonus = money7;
                    }
                    continue;
                }
            }

            // Only field numbers that no case handled reach here, since every case ends with
            // continue. The target is still created, so that the unknown data has an object to
            // attach to.
            if (a == null)
            {
                object0 = new StaticData();
                ProtoReader.NoteObject(object0, b);
                a = object0;
            }

            // Stores the raw bytes of the unrecognised field in the object's extension data. The
            // Write overload emits them again through AppendExtensionData.
            b.AppendExtensionData(a);
        }
        // A zero-length message leaves a null, so an empty instance is built here. Callers
        // therefore always get a non-null StaticData back.
        if (a == null)
        {

            object0 = new StaticData();
            ProtoReader.NoteObject(object0, b);
            a = object0;

        }
        return a;
    }
    /// <summary>
    /// Writes an Ability using the same rules as StaticData: exact type only, with defaults
    /// skipped. Field numbers are 1, 5, 7 to 13, so the numbers in between are never written by
    /// this method.
    /// </summary>
    private static void Write(Ability a, ProtoWriter b)
    {
        SubItemToken subItemToken;
        int rage_cost;
        int rarity;
        List<Protobuf.Game.Action>.Enumerator enumerator;
        bool isConsumable;
        // Same exact-type guard as for StaticData, written with != instead of Equals; both compare
        // Type objects for identity.
        if (a.GetType() != typeof(Ability))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Ability), a.GetType());
        }
        // The id is a nested Protobuf.Dictionary message under field 1, written through its own
        // overload inside a length-prefixed sub-item.
        if (a.id != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            subItemToken = ProtoWriter.StartSubItem(a.id, b);
            VikingsSerializer.Write(a.id, b);
            ProtoWriter.EndSubItem(subItemToken, b);
        }
        if (a.name != null)
        {

            if (a.name != "")
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, b);
                ProtoWriter.WriteString(a.name, b);
            }

        }


        if (a.admin_name != null)
        {
            if (a.admin_name != "")
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, b);

                ProtoWriter.WriteString(a.admin_name, b);
            }
        }


        // Zero is skipped, so a rage cost of 0 adds no bytes; a cost of 5 is written as header 64
        // followed by the byte 5.
        rage_cost = a.rage_cost;
        if (rage_cost != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteInt32(rage_cost, b);
        }


        // Both the school here and the upgrades below are nested messages. A null school is
        // omitted entirely, which is different from an empty school message, which writes a
        // zero-length sub-item.
        if (a.school != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, b);
            subItemToken = ProtoWriter.StartSubItem(a.school, b);
            VikingsSerializer.Write(a.school, b);
            ProtoWriter.EndSubItem(subItemToken, b);
        }


        rarity = a.rarity;
        if (rarity != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
            ProtoWriter.WriteInt32(rarity, b);
        }


        // Each Action goes out as its own length-prefixed field-11 entry, with header (11 << 3) |
        // 2 = 90, preserving list order.
        if (a.upgrades != null)
        {
            enumerator = a.upgrades.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    Protobuf.Game.Action action = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(11, WireType.String, b);
                    subItemToken = ProtoWriter.StartSubItem(action, b);
                    VikingsSerializer.Write(action, b);
                    ProtoWriter.EndSubItem(subItemToken, b);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }


        if (a.description != null)
        {
            if (a.description != "")
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, b);
                ProtoWriter.WriteString(a.description, b);
            }
        }

        // Only true is written, as header 104 followed by the byte 1. False produces no bytes, so
        // the reader keeps whatever value the object already holds.
        isConsumable = a.isConsumable;
        if (isConsumable)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
            ProtoWriter.WriteBoolean(isConsumable, b);
        }


        // Re-emits unrecognised fields captured by Read, including any that arrived under the
        // numbers this method does not write.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads an Ability into a, or into a new instance when a is null, using the same merge rules
    /// as the StaticData reader. Field numbers 2, 3, 4 and 6, and any others not listed, fall
    /// through to extension data.
    /// </summary>
    private static Ability Read(Ability a, ProtoReader b)
    {
        int num;
        Ability object10;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (a == null)
                    {
                        object10 = new Ability();
                        ProtoReader.NoteObject(object10, b);
                        a = object10;
                    }
                    Ability object0 = a;
                    // The current id is passed into the nested read, so a repeated field 1 merges
                    // into the same Dictionary instead of replacing it.
                    Protobuf.Dictionary dictionary = a.id;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(b);
                    Protobuf.Dictionary dictionary1 = VikingsSerializer.Read(dictionary, b);
                    ProtoReader.EndSubItem(subItemToken, b);
                    if (dictionary1 != null)
                        object0.id = dictionary1;
                    continue;
                }


                case 5:
                {
                    if (a == null)
                    {
                        object10 = new Ability();
                        ProtoReader.NoteObject(object10, b);
                        a = object10;
                    }
                    Ability object1 = a;
                    string str = b.ReadString();
                    if (str != null)
                    {
                        object1.name = str;
                    }
                    continue;
                }
                case 7:
                {
                    if (a == null)
                    {
                        object10 = new Ability();
                        ProtoReader.NoteObject(object10, b);
                        a = object10;
                    }
                    Ability object2 = a;
                    string str1 = b.ReadString();
                    if (str1 != null)
                    {
                        object2.admin_name = str1;
                    }
                    continue;
                }
                case 8:
                {
                    if (a == null)
                    {
                        object10 = new Ability();
                        ProtoReader.NoteObject(object10, b);
                        a = object10;
                    }
                    // A repeated field 8 overwrites the earlier value; the last occurrence on the
                    // wire wins.
                    a.rage_cost = b.ReadInt32();
                    continue;
                }
                case 9:
                {
                    if (a == null)
                    {
                        object10 = new Ability();
                        ProtoReader.NoteObject(object10, b);
                        a = object10;
                    }
                    Ability object3 = a;
                    AbilitySchool abilitySchool = a.school;
                    SubItemToken subItemToken1 = ProtoReader.StartSubItem(b);
                    AbilitySchool abilitySchool1 = VikingsSerializer.Read(abilitySchool, b);
                    ProtoReader.EndSubItem(subItemToken1, b);
                    if (abilitySchool1 != null)
                    {
                        object3.school = abilitySchool1;
                    }
                    continue;
                }
                case 10:
                {
                    if (a == null)
                    {
                        object10 = new Ability();
                        ProtoReader.NoteObject(object10, b);
                        a = object10;
                    }
                    a.rarity = b.ReadInt32();
                    continue;
                }
                case 11:
                {
                    SubItemToken subItemToken2;
                    List<Protobuf.Game.Action> actions;
                    if (a == null)
                    {
                        object10 = new Ability();
                        ProtoReader.NoteObject(object10, b);
                        a = object10;
                    }
                    // Elements are added to the existing upgrades list, so reading into an object
                    // that already has upgrades grows the list. The list is not cleared first.
                    actions = a.upgrades;
                    if (actions == null)
                    {
                        actions = new List<Protobuf.Game.Action>();
                    }
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        List<Protobuf.Game.Action> actions1 = actions;
                        subItemToken2 = ProtoReader.StartSubItem(b);
                        // Each element starts from null, so every entry becomes a fresh Action
                        // object. Elements are never merged, unlike the single nested fields.
                        Protobuf.Game.Action action = VikingsSerializer.Read((Protobuf.Game.Action)null, b);
                        ProtoReader.EndSubItem(subItemToken2, b);
                        actions1.Add(action);
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                case 12:
                {
                    if (a == null)
                    {
                        object10 = new Ability();
                        ProtoReader.NoteObject(object10, b);
                        a = object10;
                    }
                    Ability object5 = a;
                    string str2 = b.ReadString();
                    if (str2 != null)
                    {
                        object5.description = str2;
                    }
                    continue;
                }
                case 13:
                {
                    if (a == null)
                    {
                        object10 = new Ability();
                        ProtoReader.NoteObject(object10, b);
                        a = object10;
                    }
                    // Any non-zero varint decodes as true under protobuf boolean rules. A false on
                    // the wire overwrites a previously true value.
                    a.isConsumable = b.ReadBoolean();
                    continue;
                }
            }

            // Reached only for field numbers without a case. The instance is created first so that
            // the skipped field can be kept as extension data on it.
            if (a == null)
            {
                object10 = new Ability();
                ProtoReader.NoteObject(object10, b);
                a = object10;
            }

            b.AppendExtensionData(a);
        }

        // Guarantees a non-null result for an empty sub-message. This is what lets callers such as
        // the field-11 loop add the returned Action without a null check.
        if (a == null)
        {

            object10 = new Ability();
            ProtoReader.NoteObject(object10, b);
            a = object10;

        }
        return a;
    }
    
}
