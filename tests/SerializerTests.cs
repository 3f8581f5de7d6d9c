/*
 * Checks VikingsSerializer against the contract types and against protobuf-net's attribute-based
 * RuntimeTypeModel.Default. Most tests go through the Samples helpers: a contract is filled or
 * built by hand, written by the shared model, read back and compared member by member, while a few
 * pin exact wire bytes. Together they cover round trips for all contract types, refusal of
 * undeclared enum numbers, kept unknown fields, merging on read and deep cloning. They also cover
 * refusal of outside types and subclasses, omitted defaults, packed repeated fields and zigzag
 * integers.
 */
using System;
using System.IO;
using System.Linq;
using ProtoBuf;
using ProtoBuf.Meta;
using Protobuf;
using Protobuf.Game;
using Protobuf.Gateway;
using Xunit;

public class SerializerTests
{
    /// <summary>
    /// Messages and enums are tested apart because a bare enum is written and read as its own
    /// top-level value.
    /// </summary>
    private static readonly Type[] Messages = Samples.ContractTypes.Where(t => !t.IsEnum).ToArray();
    private static readonly Type[] Enums = Samples.ContractTypes.Where(t => t.IsEnum).ToArray();

    /// <summary>
    /// This is the reference encoding: RuntimeTypeModel.Default derives its layout from the
    /// contract attributes, so equal bytes mean the two models agree.
    /// </summary>
    private static byte[] WriteByAttributes(object value)
    {
        using (var stream = new MemoryStream())
        {
            RuntimeTypeModel.Default.Serialize(stream, value);
            return stream.ToArray();
        }
    }

    [Fact]
    public void EveryKeyOfTheModelRoundTrips()
    {
        // The count is pinned, so a contract added to or removed from the assembly fails here
        // instead of passing unnoticed.
        Assert.Equal(72, Samples.ContractTypes.Length);
        foreach (var type in Samples.ContractTypes)
        {
            // IsDefined must hold for each type. Fill at depth 2 then gives nested messages and
            // lists real content before the round trip.
            Assert.True(Samples.Model.IsDefined(type), type.FullName);
            var value = Samples.Fill(type, 2);
            Samples.Same(value, Samples.Read(Samples.Write(value), type), type.Name);
        }
    }

    [Fact]
    public void GameDataRoundTrips()
    {
        // Each Money field sets a different member, so a read that mixed up the fields would fail
        // one of the checks below.
        var data = new StaticData { game_data_version = "3", logic_url = "logic", resurrect_percent = 0.25F, turns_restored = 2,
            fb_posting_reward = new Money { ingame = 10 }, resurrect_price = new Money { real = 1 }, beaten_bonus = new Money { special = 4 } };
        data.fb_posting_images.Add("a.png");
        data.fb_posting_images.Add("b.png");
        var back = Samples.RoundTrip(data);
        Assert.Equal("3", back.game_data_version);
        Assert.Equal("logic", back.logic_url);
        Assert.Equal(0.25F, back.resurrect_percent);
        Assert.Equal(2, back.turns_restored);
        Assert.Equal(new[] { "a.png", "b.png" }, back.fb_posting_images);
        Assert.Equal(10F, back.fb_posting_reward.ingame);
        Assert.Equal(1F, back.resurrect_price.real);
        Assert.Equal(4F, back.beaten_bonus.special);
    }

    [Fact]
    public void CatalogueMessagesRoundTripOnTheirOwnKeys()
    {
        // A negative duration and a float radius are included so that values beyond plain positive
        // integers cross the wire.
        var effect = new Effect { @event = Effect.EffectType._PRE_DEFEND, type = Effect.Special.FREEZE, duration = -2, radius = 1.5F };
        var action = new Protobuf.Game.Action { primary_target = Protobuf.Game.Action.ActionTarget.SELF, trigger = Protobuf.Game.Action.ActionTrigger.DEATH_ANY, proc_chance = 0.5F };
        action.effects.Add(effect);
        // The second effect nests a Hero inside an Action inside a Hero, so the arena graph goes
        // several message levels deep.
        action.effects.Add(new Effect { summon = new Hero { name = "wolf" } });
        var hero = new Hero { name = "jarl", is_boss = true, stats = new Stats { health = 30, crit_chance = 0.1F } };
        hero.actions.Add(action);
        // Each list gets a second, mostly empty item, so a sparse element must also be read back
        // in its own position.
        hero.actions.Add(new Protobuf.Game.Action { index = 2 });
        var booster = new Booster { content1_rolls = 2, cost = new Money { real = 3 } };
        booster.content1.Add(new Booster.AbilityBooster { ability = new Ability { name = "axe", school = new AbilitySchool { name = "war" } }, weight = 5 });
        booster.content1.Add(new Booster.AbilityBooster { grade = 1 });
        var viking = new Viking { name = "ivar", armor = new EquipItem { name = "mail" } };
        viking.slots_requirements.Add(new Viking.SlotRequirement { index = 1, unlock_price = new Money { ingame = 7 } });
        viking.slots_requirements.Add(new Viking.SlotRequirement { required_stars = 3 });
        var mode = new Arena.ArenaMode { type = Arena.ModeTypes.SURVIVE, count = 4 };
        mode.vikings.Add(viking);
        mode.obstacles.Add(new StaticObject { special = (StaticObject.SpecialEffect)2, can_move = true });
        mode.obstacles.Add(new StaticObject { name = "rock" });
        var arena = new Arena { name = "fjord", award = new Arena.ArenaAward { booster = booster, money = new Money { ingame = 1 } } };
        arena.enemies.Add(hero);
        arena.enemies.Add(new Hero { index = 1 });
        arena.modes.Add(mode);
        arena.modes.Add(new Arena.ArenaMode { turn_damage = 9 });
        arena.forbidden_extra_moves.Add(new Item { type = Item.ItemType.WEAPON, stats_add = new Stats { damage = 2 } });
        arena.forbidden_extra_moves.Add(new Item { type = Item.ItemType.EXTRA_MOVE });

        // Same checks the whole graph; the asserts after it pin a few deep values directly.
        var back = Samples.RoundTrip(arena);
        Samples.Same(arena, back);
        Assert.Equal(Effect.EffectType._PRE_DEFEND, back.enemies[0].actions[0].effects[0].@event);
        Assert.Equal(-2, back.enemies[0].actions[0].effects[0].duration);
        Assert.Equal(Item.ItemType.WEAPON, back.forbidden_extra_moves[0].type);
        Assert.Equal(5, back.award.booster.content1[0].weight);

        var bank = new Bank { currency = Bank.Currency.REAL };
        bank.items.Add(new Bank.BankItem { value = 100, googleId = "g" });
        bank.items.Add(new Bank.BankItem { bonus = 5 });
        var levels = new LevelDependency { admin_name = "levels" };
        levels.levels.Add(new LevelDependency.PlayerLevel { stars = 1, call_viking = new Hero { name = "odin" } });
        levels.levels.Add(new LevelDependency.PlayerLevel { stars = 2 });
        var map = new Map { name = "north", require_stars = 3 };
        // The adventure holds the whole arena built above, so the map nests that graph once more.
        map.adventures.Add(new Adventure { name = "raid", isPvp = true, unlock_arena = arena });
        map.adventures.Add(new Adventure { name = "siege" });
        map.missions.Add(new Mission { icon = "m1", index = 1 });
        map.missions.Add(new Mission { icon = "m2" });
        // Each catalogue object is written and read alone, keyed by its own runtime type.
        var catalogue = new object[] { bank, levels, map, new DailyBonus { days = 3, money = new Money { ingame = 5 } },
            new RatingPrize { fromPlace = 1, toPlace = 3 }, new EquipItem { name = "shield" } };
        foreach (var item in catalogue)
            Samples.Same(item, Samples.Read(Samples.Write(item), item.GetType()), item.GetType().Name);
    }

    [Fact]
    public void AccountWithEveryNestedMessageRoundTrips()
    {
        // Depth 3 gives messages three levels down their content, including the pool accounts
        // listed inside pvp_pool.
        var account = Samples.Fill<Account>(3);
        account.pvp_pool.pool_accounts[1].pool_type = (Account.PvpPool.PoolType)2;
        var back = Samples.RoundTrip(account);
        Samples.Same(account, back);
        // Fill puts two items in each list, and each enum holds Fill's choice, which is the last
        // value Enum.GetValues returns; the expected values below follow from that.
        Assert.Equal(2, back.requests_in.Count);
        Assert.Equal(Account.ResourceType.PORTAL_KEY, back.requests_in[1].resource_id);
        Assert.Equal(Account.ClientLogType.STORE_PAYMENT_READ, back.client_logs[0].type);
        // -3 is the int that Fill writes, read back here from a field that holds negative values.
        Assert.Equal(-3, back.pvp_pool.pool_accounts[0].rating_diff);
        Assert.Equal((Account.PvpPool.PoolType)2, back.pvp_pool.pool_accounts[1].pool_type);
        Assert.Equal(DeviceType.Editor, back.device_type);
    }

    [Fact]
    public void GatewayEnvelopeCarriesEveryCommandAndError()
    {
        // ulong.MaxValue needs the longest varint, so this checks that the top of the id range
        // survives.
        var transport = new Transport { id = ulong.MaxValue, auth_key = "session", contents = new Storage() };
        transport.contents.accounts.Add(new Account { device_id = "d1" });
        // A non-default diff shows that the nested Dictionary's enum survives inside the envelope.
        transport.contents.accounts.Add(new Account { device_id = "d2", id = new Dictionary { prototype = 1, instance = 2, diff = Dictionary.Diff.DELETION } });
        transport.contents.static_data.Add(new StaticData { game_data_version = "1" });
        transport.contents.static_data.Add(new StaticData { game_data_version = "2" });
        transport.contents.errormessages.Add(new ErrorMessage { function = "f", message = "m" });
        transport.contents.errormessages.Add(new ErrorMessage { message = "n" });
        // Every Command is paired with every Error, reusing one Transport and round-tripping it
        // after each change.
        foreach (Transport.Command command in Enum.GetValues(typeof(Transport.Command)))
            foreach (Transport.Error error in Enum.GetValues(typeof(Transport.Error)))
            {
                transport.command = command;
                transport.error = error;
                var back = Samples.RoundTrip(transport);
                Assert.Equal(command, back.command);
                Assert.Equal(error, back.error);
            }
        // The final round trip, with the last command and error still set, is compared in full.
        var last = Samples.RoundTrip(transport);
        Samples.Same(transport, last);
        Assert.Equal(Dictionary.Diff.DELETION, last.contents.accounts[1].id.diff);
        Assert.Equal(ulong.MaxValue, last.id);
    }

    [Fact]
    public void StoreAndReportMessagesRoundTrip()
    {
        // The payment sets both the playmarket and the appstore messages while type names only
        // one, so both must come back.
        var payment = new Payment { type = Payment.PaymentType.PLAYMARKET, is_test = true, account = new Account { fb_id = "fb" },
            playmarket = new Payment.Playmarket { responseData = "data", signature = "sig" }, appstore = new Payment.Appstore { hash = "h" } };
        var report = new BugReport { type = BugReport.ReportType.SUPPORT, description = "crash", email = "a@b", account = new Account { energy = 1 } };
        var scores = new HighScores { mission_id = 9 };
        scores.scores.Add(new HighScores.Score { facebook_id = "x", score = 100, place = 1 });
        scores.scores.Add(new HighScores.Score { facebook_id = "y", score = 90, place = 2 });
        Samples.Same(payment, Samples.RoundTrip(payment));
        Samples.Same(report, Samples.RoundTrip(report));
        var back = Samples.RoundTrip(scores);
        Samples.Same(scores, back);
        Assert.Equal(90, back.scores[1].score);
    }

    [Fact]
    public void EnumKeysRoundTripAndRefuseUnknownNumbers()
    {
        Assert.Equal(17, Enums.Length);
        foreach (var type in Enums)
        {
            // Values come from Enum.GetValues; an enum with no members is tried with the numbers 0
            // to 2 instead.
            var values = Enum.GetValues(type).Cast<object>().ToList();
            if (values.Count == 0)
                values = Enumerable.Range(0, 3).Select(n => Enum.ToObject(type, n)).ToList();
            foreach (var value in values)
                Assert.Equal(value, Samples.Read(Samples.Write(value), type));
            // The test relies on 99 being undeclared in each enum; reading it must throw rather
            // than yield an undeclared member.
            Assert.Throws<ProtoException>(() => Samples.Read(new byte[] { 0x08, 99 }, type));
            // Writing an undeclared number is refused the same way, so such a value cannot leave
            // the model either.
            Assert.Throws<ProtoException>(() => Samples.Write(Enum.ToObject(type, 99)));
        }
        // The same refusal applies when 99 is met inside a Dictionary message.
        Assert.Throws<ProtoException>(() => Samples.Read(new byte[] { 0x18, 99 }, typeof(Dictionary)));
    }

    [Fact]
    public void UnknownFieldsAreKept()
    {
        // Field 999 as a varint 7 and field 1000 as the string "ab": no contract declares them.
        var unknown = new byte[] { 0xB8, 0x3E, 0x07, 0xC2, 0x3E, 0x02, 0x61, 0x62 };
        // Each message type, filled at depth 1, gets the two extra fields appended after its own
        // bytes.
        foreach (var type in Messages)
        {
            var data = Samples.Write(Samples.Fill(type, 1)).Concat(unknown).ToArray();
            // Writing the read object must reproduce the same bytes, so the unknown fields are
            // stored with the object and written after its known fields, in the order they
            // arrived.
            var again = Samples.Write(Samples.Read(data, type));
            Assert.Equal(data, again);
            // A second cycle from the rewritten bytes checks that the kept fields are neither
            // duplicated nor moved.
            Assert.Equal(data, Samples.Write(Samples.Read(again, type)));
        }
    }

    [Fact]
    public void DeserializeMergesAndDeepCloneCopies()
    {
        var existing = new Account { device_id = "old", energy = 5, settings = new Account.Settings { music_enabled = true } };
        existing.client_logs.Add(new Account.ClientLog { message = "first" });
        var update = new Account { device_id = "new", settings = new Account.Settings { sound_enabled = true } };
        update.client_logs.Add(new Account.ClientLog { message = "second" });
        update.client_logs.Add(new Account.ClientLog { message = "third" });
        // existing is passed as the target, so Read fills it in place and returns that same
        // instance.
        var merged = (Account)Samples.Read(Samples.Write(update), typeof(Account), existing);
        Assert.Same(existing, merged);
        Assert.Equal("new", merged.device_id);
        // energy is unset in update, so nothing is written for it and the old value of 5 stays.
        Assert.Equal(5, merged.energy);
        // Nested messages merge field by field, so both the old music flag and the new sound flag
        // end up true.
        Assert.True(merged.settings.music_enabled && merged.settings.sound_enabled);
        // Repeated fields append: one old log plus two read logs gives three, with the old one
        // first.
        Assert.Equal(new[] { "first", "second", "third" }, merged.client_logs.Select(l => l.message));

        var account = Samples.Fill<Account>(2);
        var copy = (Account)Samples.Model.DeepClone(account);
        // Same asserts NotSame at every object level, so passing it shows that the clone shares no
        // nested object with the original.
        Samples.Same(account, copy);
        copy.vikings.Clear();
        // Clearing the copy's list leaves the original's two vikings, the count Fill gave it.
        Assert.Equal(2, account.vikings.Count);
    }

    /// <summary>
    /// A subclass that the model has no entry for, used to probe refusal both at top level and
    /// inside a field.
    /// </summary>
    private class DerivedMoney : Money { }

    [Fact]
    public void TypesOutsideTheModelAndSubclassesAreRefused()
    {
        Assert.False(Samples.Model.IsDefined(typeof(System.Text.StringBuilder)));
        Assert.Throws<InvalidOperationException>(() => Samples.Write(new System.Text.StringBuilder()));
        Assert.Throws<InvalidOperationException>(() => Samples.Write(new DerivedMoney()));
        // Inside a field of type Money, the subclass is refused with a message that calls it a
        // sub-type.
        var error = Assert.Throws<InvalidOperationException>(() => Samples.Write(new RatingPrize { reward = new DerivedMoney() }));
        Assert.Contains("sub-type", error.Message);
    }

    [Fact]
    public void ContractsAgreeWithProtobufNetsOwnModel()
    {
        foreach (var type in Messages)
        {
            var value = Samples.Fill(type, 3);
            var byAttributes = WriteByAttributes(value);
            var byModel = Samples.Write(value);
            // Byte-for-byte equality shows that field numbers, wire types and write order agree
            // with the attributes.
            Assert.Equal(byAttributes, byModel);
            // Each model must also read the other model's bytes back to the same values.
            Samples.Same(value, Samples.Read(byAttributes, type), type.Name);
            using (var stream = new MemoryStream(byModel))
                Samples.Same(value, RuntimeTypeModel.Default.Deserialize(stream, null, type), type.Name);
            // Each enum property is then set alone to each of its members, so both models must
            // also agree on which members are left out as defaults.
            foreach (var property in type.GetProperties().Where(p => p.PropertyType.IsEnum))
                foreach (var member in Enum.GetValues(property.PropertyType))
                {
                    var single = Activator.CreateInstance(type);
                    property.SetValue(single, member);
                    Assert.Equal(WriteByAttributes(single), Samples.Write(single));
                }
        }
    }

    [Fact]
    public void DefaultsAreLeftOutButRequiredFieldsAreWritten()
    {
        // Transport is skipped here because it writes bytes even when empty.
        foreach (var type in Messages.Where(t => t != typeof(Transport)))
        {
            var empty = Activator.CreateInstance(type);
            // An untouched instance writes nothing, because every field holds its default.
            Assert.Empty(Samples.Write(empty));
            // Reading no bytes must give the same result as a fresh instance, so defaults on read
            // match construction.
            Samples.Same(empty, Samples.Read(new byte[0], type), type.Name);
        }
        // Transport writes four bytes even when untouched, because its required fields are written
        // at their default values.
        Assert.Equal(new byte[] { 0x08, 0x00, 0x10, 0x00 }, Samples.Write(new Transport()));
        var back = Samples.RoundTrip(new Transport());
        Assert.Equal(Transport.Error.SUCCESS, back.error);
        // With no bytes to read, diff keeps its default value, CREATION.
        Assert.Equal(Dictionary.Diff.CREATION, Samples.RoundTrip(new Dictionary()).diff);
        // EDITION differs from the default, so it is written.
        Assert.Equal(new byte[] { 0x18, 0x02 }, Samples.Write(new Dictionary { diff = Dictionary.Diff.EDITION }));
    }

    [Fact]
    public void PackedAndUnpackedRepeatedNumbersAreRead()
    {
        // Field 2 packed [1, 300], field 4 packed [5, 6], field 3 unpacked 9, then field 2 unpacked 4.
        var data = new byte[] { 0x12, 0x03, 0x01, 0xAC, 0x02, 0x22, 0x02, 0x05, 0x06, 0x18, 0x09, 0x10, 0x04 };
        var notifications = (Account.Notifications)Samples.Read(data, typeof(Account.Notifications));
        // Values of one field are joined in arrival order across the packed and unpacked forms, so
        // the packed 1 and 300 come before the later unpacked 4.
        Assert.Equal(new ulong[] { 1, 300, 4 }, notifications.new_vikings);
        Assert.Equal(new[] { 5, 6 }, notifications.special_events);
        Assert.Equal(new ulong[] { 9 }, notifications.new_abilities);
        // Writing does not repeat the input layout; the expected bytes pin the form the model
        // writes.
        Assert.Equal(new byte[] { 0x10, 0x01, 0x10, 0xAC, 0x02, 0x10, 0x04, 0x18, 0x09, 0x20, 0x05, 0x20, 0x06 }, Samples.Write(notifications));
    }

    [Fact]
    public void ZigZagFieldsCarryNegativeValues()
    {
        // With zigzag, -2 takes one byte of payload rather than the long varint that a plain
        // negative int needs.
        Assert.Equal(new byte[] { 0x30, 0x03 }, Samples.Write(new Effect { duration = -2 }));
        Assert.Equal(-2, Samples.RoundTrip(new Effect { duration = -2 }).duration);
        var pool = new Account.PvpPool.PoolAccount { rating_diff = -1, loose_rating_diff = int.MinValue };
        var data = Samples.Write(pool);
        // int.MinValue is the extreme case; after zigzag it still fits in a five-byte varint, the
        // longest needed for 32 bits.
        Assert.Equal(new byte[] { 0x30, 0x01, 0x40, 0xFF, 0xFF, 0xFF, 0xFF, 0x0F }, data);
        var back = (Account.PvpPool.PoolAccount)Samples.Read(data, typeof(Account.PvpPool.PoolAccount));
        Assert.Equal(-1, back.rating_diff);
        Assert.Equal(int.MinValue, back.loose_rating_diff);
    }
}
