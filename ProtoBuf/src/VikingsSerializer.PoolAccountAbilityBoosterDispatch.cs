/*
 * Converts pool accounts, arena mode values, ability boosters and pool types to and from the
 * protobuf wire format, and routes type keys for the model to the matching typed writer or reader.
 * protobuf-net first asks GetKeyImpl for a type's integer key, then passes that key with the
 * object to Serialize or Deserialize. Those two switch on the key and call the Write or Read
 * overload that matches the cast type. Message writers nest child messages between StartSubItem
 * and EndSubItem, and message readers merge into an existing object or create one lazily. The key
 * table read by GetKeyImpl and the case lists in Serialize and Deserialize must give every key the
 * same type, or an object is cast to the wrong type.
 */
using System;

using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class VikingsSerializer : TypeModel
{
    /// <summary>
    /// Writes a PoolAccount with the field numbers its reader below uses. Defaults are left out.
    /// </summary>
    static void Write(Protobuf.Game.Account.PvpPool.PoolAccount instance, ProtoWriter dest)
    {
        // A derived object is not written as a PoolAccount. Its type goes to
        // ThrowUnexpectedSubtype before any byte is written, so this check runs before dest is
        // touched. Calling GetType also means instance must not be null.
        if (instance.GetType() != typeof(Protobuf.Game.Account.PvpPool.PoolAccount))
            ThrowUnexpectedSubtype(typeof(Protobuf.Game.Account.PvpPool.PoolAccount), instance.GetType());
        // Each property is copied into a local once and the fields go out in ascending order, 1 to
        // 8. The reader accepts them in any order, so the order is only a convention.
        Protobuf.Game.Account account = instance.account;
        if (account != null)
        {
            // Field 1 is length-delimited. StartSubItem and EndSubItem bracket the nested Account
            // write so that its length prefix covers exactly those bytes. A token must be closed
            // by its own EndSubItem, in nesting order. A null account writes no field at all, and
            // the reader then leaves its account property as it was.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken accountToken = ProtoWriter.StartSubItem(account, dest);
            VikingsSerializer.Write(account, dest);
            ProtoWriter.EndSubItem(accountToken, dest);
        }
        Protobuf.Game.Money reward = instance.reward;
        if (reward != null)
        {
            // The reward is nested the same way as field 1, through the Money overload of Write,
            // and is left out when null.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken rewardToken = ProtoWriter.StartSubItem(reward, dest);
            VikingsSerializer.Write(reward, dest);
            ProtoWriter.EndSubItem(rewardToken, dest);
        }
        Protobuf.Game.Account.PvpPool.PoolType poolType = instance.pool_type;
        // Zero is the enum default and is never written, so the switch below only sees non-zero
        // values and has no case 0. A reader that gets no field 3 leaves pool_type unchanged.
        if (poolType != default(Protobuf.Game.Account.PvpPool.PoolType))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            // Each known value goes out as the same number. For example, (PoolType)2 becomes the
            // varint 2. Any other number stored in the enum goes to
            // ProtoWriter.ThrowEnumException, and by then the field header is already in dest.
            switch (poolType)
            {
                case (Protobuf.Game.Account.PvpPool.PoolType)1:
                    ProtoWriter.WriteInt32(1, dest);
                    break;

                case (Protobuf.Game.Account.PvpPool.PoolType)2:
                    ProtoWriter.WriteInt32(2, dest);
                    break;

                case (Protobuf.Game.Account.PvpPool.PoolType)3:
                    ProtoWriter.WriteInt32(3, dest);
                    break;

                default:
                    ProtoWriter.ThrowEnumException(dest, poolType);
                    break;
            }
        }
        bool inBattle = instance.in_battle;
        // Only true is written, as a varint 1, and false is left out. An absent field 4 therefore
        // reads back as whatever in_battle already holds, which is false on a fresh object.
        if (inBattle != default(bool))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(inBattle, dest);
        }
        bool isVictory = instance.is_victory;
        // is_victory follows the same rule as in_battle: only true reaches the stream.
        if (isVictory != default(bool))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isVictory, dest);
        }
        int ratingDiff = instance.rating_diff;
        // The SignedVariant header makes WriteInt32 zigzag the value, as the reader expects.
        if (ratingDiff != default(int))
        {
            // Worked numbers for the zigzag form: -3 goes out as 5, +3 as 6 and -1 as 1. A small
            // negative value therefore takes one byte, where a plain varint of a negative int
            // takes ten.
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(ratingDiff, dest);
        }
        uint hpLeft = instance.hp_left;
        if (hpLeft != default(uint))
        {
            // hp_left is unsigned and goes out as a plain varint with no zigzag. For example, 300
            // becomes the two bytes 0xAC 0x02.
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(hpLeft, dest);
        }
        int looseRatingDiff = instance.loose_rating_diff;
        if (looseRatingDiff != default(int))
        {
            // Field 8 uses the same signed encoding as field 6. The reader's Hint for field 8
            // relies on this header, so both sides must keep SignedVariant for this field number.
            ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(looseRatingDiff, dest);
        }
        // Fields that an earlier Read stored as unknown are written back after the known ones.
        // This is how data this code does not recognize survives a read and write.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Merges into instance when it is given, and creates the object lazily on the first field
    /// otherwise. Field numbers: 1 account, 2 reward, 3 pool_type, 4 in_battle, 5 is_victory, 6
    /// rating_diff, 7 hp_left, 8 loose_rating_diff.
    /// </summary>
    static Protobuf.Game.Account.PvpPool.PoolAccount Read(Protobuf.Game.Account.PvpPool.PoolAccount instance, ProtoReader source)
    {
        // This local lives across every loop pass. It is only assigned when field 3 arrives, and
        // each new field 3 overwrites it, so with duplicates the last one wins.
        Protobuf.Game.Account.PvpPool.PoolType poolType = default(Protobuf.Game.Account.PvpPool.PoolType);
        int field;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop. Fields may arrive in any order and may repeat. For scalar fields, a later
        // value replaces an earlier one.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        // The object is only created when a field actually arrives, and the same
                        // test opens every case. NoteObject registers the new object with the
                        // reader right after creation, before any nested read.
                        if (instance == null)
                        {
                            instance = new Protobuf.Game.Account.PvpPool.PoolAccount();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The current account is handed to the nested Read so that a second field
                        // 1 merges into the same Account rather than replacing it. The property is
                        // only assigned when the nested Read returns an object.
                        Protobuf.Game.Account account = instance.account;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Protobuf.Game.Account newAccount = VikingsSerializer.Read(account, source);
                        ProtoReader.EndSubItem(token, source);
                        if (newAccount != null)
                            instance.account = newAccount;
                        continue;
                    }
                    
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new Protobuf.Game.Account.PvpPool.PoolAccount();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The reward merges the same way as the account: the existing Money is
                        // passed in, and the result is kept when it is not null.
                        Protobuf.Game.Money reward = instance.reward;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Protobuf.Game.Money newReward = VikingsSerializer.Read(reward, source);
                        ProtoReader.EndSubItem(token, source);
                        if (newReward != null)
                            instance.reward = newReward;
                        continue;
                    }
                    
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new Protobuf.Game.Account.PvpPool.PoolAccount();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Unlike the writer, the reader accepts 0 here. An explicit 0 on the wire
                        // resets pool_type to the default. A number outside 0 to 3, such as 5,
                        // goes to the reader's enum error.
                        int number = source.ReadInt32();
                        switch (number)
                        {
                            case 0:
                                poolType = (Protobuf.Game.Account.PvpPool.PoolType)0;
                                break;
                                
                            case 1:
                                poolType = (Protobuf.Game.Account.PvpPool.PoolType)1;
                                break;
                                
                            case 2:
                                poolType = (Protobuf.Game.Account.PvpPool.PoolType)2;
                                break;
                                
                            case 3:
                                poolType = (Protobuf.Game.Account.PvpPool.PoolType)3;
                                break;
                                
                            default:
                                source.ThrowEnumException(typeof(Protobuf.Game.Account.PvpPool.PoolType), number);
                                break;
                        }
                        // The property is only written in this case. A message with no field 3
                        // merged into an existing object keeps that object's pool type.
                        instance.pool_type = poolType;
                        continue;
                    }
                    
                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new Protobuf.Game.Account.PvpPool.PoolAccount();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // ReadBoolean turns any non-zero varint into true, so the writer's 1 reads
                        // back as true.
                        instance.in_battle = source.ReadBoolean();
                        continue;
                    }
                    
                case 5:
                    {
                        if (instance == null)
                        {
                            instance = new Protobuf.Game.Account.PvpPool.PoolAccount();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.is_victory = source.ReadBoolean();
                        continue;
                    }
                    
                case 6:
                    {
                        if (instance == null)
                        {
                            instance = new Protobuf.Game.Account.PvpPool.PoolAccount();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Hint must come before ReadInt32. If the field arrived with the plain
                        // varint wire type, Hint switches it to the signed form, so ReadInt32
                        // zigzag-decodes it. For example, a wire value of 5 becomes -3, not 5.
                        source.Hint(WireType.SignedVariant);
                        instance.rating_diff = source.ReadInt32();
                        continue;
                    }
                    
                case 7:
                    {
                        if (instance == null)
                        {
                            instance = new Protobuf.Game.Account.PvpPool.PoolAccount();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // hp_left is read as an unsigned varint with no hint, which matches the
                        // plain Variant header the writer uses for field 7.
                        instance.hp_left = source.ReadUInt32();
                        continue;
                    }
                    
                case 8:
                    {
                        if (instance == null)
                        {
                            instance = new Protobuf.Game.Account.PvpPool.PoolAccount();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Field 8 needs the same signed hint as field 6. Without it, a loss sent
                        // as -3 would come back as 5.
                        source.Hint(WireType.SignedVariant);
                        instance.loose_rating_diff = source.ReadInt32();
                        continue;
                    }
                    
                // Unknown field numbers are kept rather than dropped, so a message from a newer
                // schema survives a read and write round trip.
                default:
                    if (instance == null)
                    {
                        instance = new Protobuf.Game.Account.PvpPool.PoolAccount();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // AppendExtensionData takes in the current field's bytes and stores them with
                    // the object. This advances the reader past the payload, so the next
                    // ReadFieldHeader starts at a real header.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }

        // An empty message, or one that is only an end marker, still yields a fresh object. When
        // Read returns, the result is therefore not null, whatever instance was passed in.
        if (instance == null)
        {
            instance = new Protobuf.Game.Account.PvpPool.PoolAccount();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes a mode value as a root-level value: field 1 with a varint. The wire number comes from
    /// the case label for each member name, not from the member's numeric value in C#. For example,
    /// EARN_SCORE goes out as 27, and the mode reader maps 27 back to EARN_SCORE, so the two tables
    /// must be changed together.
    /// </summary>
    static void Write(Protobuf.Game.Arena.ModeTypes value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // A number stored in the enum that has no case here reaches the default branch.
        switch (value)
        {
            case Protobuf.Game.Arena.ModeTypes.KILL_ALL:
                ProtoWriter.WriteInt32(0, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes.COMBO_DOUBLE_BUMP:
                ProtoWriter.WriteInt32(1, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes.COMBO_TRIPLE_BUMP:
                ProtoWriter.WriteInt32(2, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes.COMBO_DOUBLE_KILL:
                ProtoWriter.WriteInt32(3, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes.COMBO_RAMPAGE:
                ProtoWriter.WriteInt32(4, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes.COMBO_PAIN:
                ProtoWriter.WriteInt32(5, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes.COMBO_JACKHAMMER:
                ProtoWriter.WriteInt32(6, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes.COMBO_RICOCHET:
                ProtoWriter.WriteInt32(7, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes.TURNS:
                ProtoWriter.WriteInt32(8, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes.SUDDEN_DEATH:
                ProtoWriter.WriteInt32(9, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes.VIKINGS:
                ProtoWriter.WriteInt32(10, dest);
                break;
                
            // _deprecated_0 keeps its number 11 in both directions. The numbers of the members
            // after it therefore stay as they are, and a stored 11 still reads back.
            case Protobuf.Game.Arena.ModeTypes._deprecated_0:
                ProtoWriter.WriteInt32(11, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes.BREAK_ALL:
                ProtoWriter.WriteInt32(12, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes.SAVE_ALL:
                ProtoWriter.WriteInt32(13, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes.BREAK_CUSTOM:
                ProtoWriter.WriteInt32(14, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes.SAVE_CUSTOM:
                ProtoWriter.WriteInt32(15, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes.SURVIVE:
                ProtoWriter.WriteInt32(16, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes._deprecated_1:
                ProtoWriter.WriteInt32(17, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes._deprecated_2:
                ProtoWriter.WriteInt32(18, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes._deprecated_3:
                ProtoWriter.WriteInt32(19, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes.DEAL_DAMAGE:
                ProtoWriter.WriteInt32(20, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes.DEAL_DAMAGE_BY_VIKING:
                ProtoWriter.WriteInt32(21, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes.AVOID_ENEMY_DAMAGE:
                ProtoWriter.WriteInt32(22, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes.AVOID_OBSTACLE_DAMAGE:
                ProtoWriter.WriteInt32(23, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes.AVOID_ALL_OBSTACLE_DAMAGE:
                ProtoWriter.WriteInt32(24, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes.BREAK_CUSTOM_BY_ALLY:
                ProtoWriter.WriteInt32(25, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes.EARN_COINS:
                ProtoWriter.WriteInt32(26, dest);
                break;
                
            case Protobuf.Game.Arena.ModeTypes.EARN_SCORE:
                ProtoWriter.WriteInt32(27, dest);
                break;
                
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    
    /// <summary>
    /// value is ignored. The result comes only from the stream, and the field header has already
    /// been consumed by the caller.
    /// </summary>
    static Protobuf.Game.Arena.ModeTypes Read(Protobuf.Game.Arena.ModeTypes value, ProtoReader source)
    {
        // Every case that returns normally replaces this default. An unknown number goes to the
        // reader's enum error instead of falling back to KILL_ALL.
        Protobuf.Game.Arena.ModeTypes result = default(Protobuf.Game.Arena.ModeTypes);
        int number = source.ReadInt32();
        // For example, a wire value of 21 yields DEAL_DAMAGE_BY_VIKING. 28 or any negative number
        // raises the enum error. The cases mirror the mode writer's table one for one.
        switch (number)
        {
            case 0:
                result = Protobuf.Game.Arena.ModeTypes.KILL_ALL;
                break;
                
            case 1:
                result = Protobuf.Game.Arena.ModeTypes.COMBO_DOUBLE_BUMP;
                break;
                
            case 2:
                result = Protobuf.Game.Arena.ModeTypes.COMBO_TRIPLE_BUMP;
                break;
                
            case 3:
                result = Protobuf.Game.Arena.ModeTypes.COMBO_DOUBLE_KILL;
                break;
                
            case 4:
                result = Protobuf.Game.Arena.ModeTypes.COMBO_RAMPAGE;
                break;
                
            case 5:
                result = Protobuf.Game.Arena.ModeTypes.COMBO_PAIN;
                break;
                
            case 6:
                result = Protobuf.Game.Arena.ModeTypes.COMBO_JACKHAMMER;
                break;
                
            case 7:
                result = Protobuf.Game.Arena.ModeTypes.COMBO_RICOCHET;
                break;
                
            case 8:
                result = Protobuf.Game.Arena.ModeTypes.TURNS;
                break;
                
            case 9:
                result = Protobuf.Game.Arena.ModeTypes.SUDDEN_DEATH;
                break;
                
            case 10:
                result = Protobuf.Game.Arena.ModeTypes.VIKINGS;
                break;
                
            case 11:
                result = Protobuf.Game.Arena.ModeTypes._deprecated_0;
                break;
                
            case 12:
                result = Protobuf.Game.Arena.ModeTypes.BREAK_ALL;
                break;
                
            case 13:
                result = Protobuf.Game.Arena.ModeTypes.SAVE_ALL;
                break;
                
            case 14:
                result = Protobuf.Game.Arena.ModeTypes.BREAK_CUSTOM;
                break;
                
            case 15:
                result = Protobuf.Game.Arena.ModeTypes.SAVE_CUSTOM;
                break;
                
            case 16:
                result = Protobuf.Game.Arena.ModeTypes.SURVIVE;
                break;
                
            case 17:
                result = Protobuf.Game.Arena.ModeTypes._deprecated_1;
                break;
                
            case 18:
                result = Protobuf.Game.Arena.ModeTypes._deprecated_2;
                break;
                
            case 19:
                result = Protobuf.Game.Arena.ModeTypes._deprecated_3;
                break;
                
            case 20:
                result = Protobuf.Game.Arena.ModeTypes.DEAL_DAMAGE;
                break;
                
            case 21:
                result = Protobuf.Game.Arena.ModeTypes.DEAL_DAMAGE_BY_VIKING;
                break;
                
            case 22:
                result = Protobuf.Game.Arena.ModeTypes.AVOID_ENEMY_DAMAGE;
                break;
                
            case 23:
                result = Protobuf.Game.Arena.ModeTypes.AVOID_OBSTACLE_DAMAGE;
                break;
                
            case 24:
                result = Protobuf.Game.Arena.ModeTypes.AVOID_ALL_OBSTACLE_DAMAGE;
                break;
                
            case 25:
                result = Protobuf.Game.Arena.ModeTypes.BREAK_CUSTOM_BY_ALLY;
                break;
                
            case 26:
                result = Protobuf.Game.Arena.ModeTypes.EARN_COINS;
                break;
                
            case 27:
                result = Protobuf.Game.Arena.ModeTypes.EARN_SCORE;
                break;
                
            default:
                source.ThrowEnumException(typeof(Protobuf.Game.Arena.ModeTypes), number);
                break;
        }
        return result;
    }
    
    /// <summary>
    /// Writes the nested ability as field 1 and grade and weight as plain varints in fields 2 and
    /// 3. These ints use no zigzag, so a negative grade such as -1 takes ten bytes on the wire,
    /// while 0 is left out entirely.
    /// </summary>
    static void Write(Protobuf.Game.Booster.AbilityBooster instance, ProtoWriter dest)
    {
        // Only the exact type can be written, because no subtypes are mapped for AbilityBooster.
        // instance must be non-null, since GetType is called on it before anything else.
        if (instance.GetType() != typeof(Protobuf.Game.Booster.AbilityBooster))
            ThrowUnexpectedSubtype(typeof(Protobuf.Game.Booster.AbilityBooster), instance.GetType());
        Protobuf.Game.Ability ability = instance.ability;
        if (ability != null)
        {
            // The ability goes through the Ability overload between sub-item tokens, so its length
            // prefix is filled in when EndSubItem runs. A null ability writes nothing.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(ability, dest);
            VikingsSerializer.Write(ability, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        int grade = instance.grade;
        if (grade != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(grade, dest);
        }
        int weight = instance.weight;
        if (weight != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(weight, dest);
        }
        // Unknown fields kept by an earlier read are written back after fields 1 to 3.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads fields 1 to 3 into instance, creating it only when the first field arrives. Grade and
    /// weight are read as plain varints with no Hint, which matches the Variant headers the writer
    /// uses.
    /// </summary>
    static Protobuf.Game.Booster.AbilityBooster Read(Protobuf.Game.Booster.AbilityBooster instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new Protobuf.Game.Booster.AbilityBooster();
                            ProtoReader.NoteObject(instance, source);
                        }
                        Protobuf.Game.Ability ability = instance.ability;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // The existing ability is passed to the nested Read, so a repeated field 1
                        // merges into it. The property is only replaced when the nested Read
                        // returns an object.
                        Protobuf.Game.Ability newAbility = VikingsSerializer.Read(ability, source);
                        ProtoReader.EndSubItem(token, source);
                        if (newAbility != null)
                            instance.ability = newAbility;
                        continue;
                    }
                    
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new Protobuf.Game.Booster.AbilityBooster();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // For grade and weight, a later duplicate field overwrites an earlier one.
                        instance.grade = source.ReadInt32();
                        continue;
                    }
                    
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new Protobuf.Game.Booster.AbilityBooster();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.weight = source.ReadInt32();
                        continue;
                    }
                    
                default:
                    if (instance == null)
                    {
                        instance = new Protobuf.Game.Booster.AbilityBooster();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown field numbers are kept on the booster in the same way as on a pool
                    // account, so they are written back by the writer above.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }

        // With no fields at all, a new booster with default values is returned rather than null.
        if (instance == null)
        {
            instance = new Protobuf.Game.Booster.AbilityBooster();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// Root-level writer for a pool type. Unlike the pool_type field inside a pool account, there
    /// is no default skip here: the header is always written, and 0 goes out as a varint 0.
    /// </summary>
    static void Write(Protobuf.Game.Account.PvpPool.PoolType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case (Protobuf.Game.Account.PvpPool.PoolType)0:
                ProtoWriter.WriteInt32(0, dest);
                break;
                
            case (Protobuf.Game.Account.PvpPool.PoolType)1:
                ProtoWriter.WriteInt32(1, dest);
                break;
                
            case (Protobuf.Game.Account.PvpPool.PoolType)2:
                ProtoWriter.WriteInt32(2, dest);
                break;
                
            case (Protobuf.Game.Account.PvpPool.PoolType)3:
                ProtoWriter.WriteInt32(3, dest);
                break;
                
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    
    /// <summary>
    /// value is ignored. Numbers outside 0 to 3 raise the reader's enum error instead of returning
    /// the default.
    /// </summary>
    static Protobuf.Game.Account.PvpPool.PoolType Read(Protobuf.Game.Account.PvpPool.PoolType value, ProtoReader source)
    {
        Protobuf.Game.Account.PvpPool.PoolType result = default(Protobuf.Game.Account.PvpPool.PoolType);
        // For example, a wire value of 2 gives (PoolType)2. The cases must stay in step with the
        // pool type writer above.
        int number = source.ReadInt32();
        switch (number)
        {
            case 0:
                result = (Protobuf.Game.Account.PvpPool.PoolType)0;
                break;
                
            case 1:
                result = (Protobuf.Game.Account.PvpPool.PoolType)1;
                break;
                
            case 2:
                result = (Protobuf.Game.Account.PvpPool.PoolType)2;
                break;
                
            case 3:
                result = (Protobuf.Game.Account.PvpPool.PoolType)3;
                break;
                
            default:
                source.ThrowEnumException(typeof(Protobuf.Game.Account.PvpPool.PoolType), number);
                break;
        }
        return result;
    }
    
    /// <summary>
    /// Maps a type to its key in this model by an exact lookup in knownTypes. A type missing from
    /// that table, including a subclass of a listed type, gets -1, which tells the base TypeModel
    /// that this model does not handle it. Every key returned here must have a case in both
    /// Serialize and Deserialize.
    /// </summary>
    protected override int GetKeyImpl(Type type)
    {
        int key;
        if (knownTypes.TryGetValue(type, out key))
            return key;
        else
            return -1;	
    }
    
    /// <summary>
    /// key is the one from GetKeyImpl and value must be an instance of the type mapped to that key, or
    /// the cast throws. A key outside 0 to 71 writes nothing.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        // The cast decides which Write overload runs. For example, key 68 unboxes nothing and
        // calls the PoolAccount writer, while keys 69 and 71 unbox the value to an enum and take
        // the root-level enum writers, which add their own field 1 header.
        switch (key)
        {
            case 0:
                Write((Protobuf.Game.StaticData)value, dest);
                break;
                
            case 1:
                Write((Protobuf.Game.Ability)value, dest);
                break;
                
            case 2:
                Write((Protobuf.Game.Account)value, dest);
                break;
                
            case 3:
                Write((Protobuf.Game.Action)value, dest);
                break;
                
            case 4:
                Write((Protobuf.Game.Arena)value, dest);
                break;
                
            case 5:
                Write((Protobuf.Game.Adventure)value, dest);
                break;
                
            case 6:
                Write((Protobuf.Game.Bank)value, dest);
                break;
                
            case 7:
                Write((Protobuf.Game.Effect)value, dest);
                break;
                
            case 8:
                Write((Protobuf.Game.EquipItem)value, dest);
                break;
                
            case 9:
                Write((Protobuf.Game.Hero)value, dest);
                break;
                
            case 10:
                Write((Protobuf.Game.Item)value, dest);
                break;
                
            case 11:
                Write((Protobuf.Game.LevelDependency)value, dest);
                break;
                
            case 12:
                Write((Protobuf.Game.Map)value, dest);
                break;
                
            case 13:
                Write((Protobuf.Game.Money)value, dest);
                break;
                
            case 14:
                Write((Protobuf.Game.StaticObject)value, dest);
                break;
                
            case 15:
                Write((Protobuf.Game.Stats)value, dest);
                break;
                
            case 16:
                Write((Protobuf.Game.Viking)value, dest);
                break;
                
            case 17:
                Write((Protobuf.Game.DailyBonus)value, dest);
                break;
                
            case 18:
                Write((Protobuf.Game.Payment)value, dest);
                break;
                
            case 19:
                Write((Protobuf.Game.DeviceType)value, dest);
                break;
                
            case 20:
                Write((Protobuf.Game.BugReport)value, dest);
                break;
                
            case 21:
                Write((Protobuf.Game.Mission)value, dest);
                break;
                
            case 22:
                Write((Protobuf.Game.HighScores)value, dest);
                break;
                
            case 23:
                Write((Protobuf.Game.RatingPrize)value, dest);
                break;
                
            case 24:
                Write((Protobuf.Dictionary)value, dest);
                break;
                
            case 25:
                Write((Protobuf.ErrorMessage)value, dest);
                break;
                
            case 26:
                Write((Protobuf.Storage)value, dest);
                break;
                
            case 27:
                Write((Protobuf.Gateway.Transport)value, dest);
                break;
                
            case 28:
                Write((Protobuf.Game.AbilitySchool)value, dest);
                break;
                
            case 29:
                Write((Protobuf.Game.Account.Notifications)value, dest);
                break;
                
            case 30:
                Write((Protobuf.Game.Account.Settings)value, dest);
                break;
                
            case 31:
                Write((Protobuf.Game.Account.ArenaResult)value, dest);
                break;
                
            case 32:
                Write((Protobuf.Game.Account.AdventureResult)value, dest);
                break;
                
            case 33:
                Write((Protobuf.Game.Account.OwnViking)value, dest);
                break;
                
            case 34:
                Write((Protobuf.Game.Account.OwnAbility)value, dest);
                break;
                
            case 35:
                Write((Protobuf.Game.Account.EnergyPrice)value, dest);
                break;
                
            case 36:
                Write((Protobuf.Game.Account.Request)value, dest);
                break;
                
            case 37:
                Write((Protobuf.Game.Account.AdventureProgress)value, dest);
                break;
                
            case 38:
                Write((Protobuf.Game.Account.Transaction)value, dest);
                break;
                
            case 39:
                Write((Protobuf.Game.Account.ClientLog)value, dest);
                break;
                
            case 40:
                Write((Protobuf.Game.Account.PvpPool)value, dest);
                break;
                
            case 41:
                Write((Protobuf.Game.Account.OwnRatingPrize)value, dest);
                break;
                
            case 42:
                Write((Protobuf.Game.Action.ActionTarget)value, dest);
                break;
                
            case 43:
                Write((Protobuf.Game.Action.ActionTrigger)value, dest);
                break;
                
            case 44:
                Write((Protobuf.Game.Arena.ArenaAward)value, dest);
                break;
                
            case 45:
                Write((Protobuf.Game.Arena.ArenaMode)value, dest);
                break;
                
            case 46:
                Write((Protobuf.Game.Bank.Currency)value, dest);
                break;
                
            case 47:
                Write((Protobuf.Game.Bank.BankItem)value, dest);
                break;
                
            case 48:
                Write((Protobuf.Game.Effect.EffectType)value, dest);
                break;
                
            case 49:
                Write((Protobuf.Game.Effect.Special)value, dest);
                break;
                
            case 50:
                Write((Protobuf.Game.Item.ItemType)value, dest);
                break;
                
            case 51:
                Write((Protobuf.Game.LevelDependency.PlayerLevel)value, dest);
                break;
                
            case 52:
                Write((Protobuf.Game.StaticObject.SpecialEffect)value, dest);
                break;
                
            case 53:
                Write((Protobuf.Game.Viking.SlotRequirement)value, dest);
                break;
                
            case 54:
                Write((Protobuf.Game.Payment.PaymentType)value, dest);
                break;
                
            case 55:
                Write((Protobuf.Game.Payment.Playmarket)value, dest);
                break;
                
            case 56:
                Write((Protobuf.Game.Payment.Appstore)value, dest);
                break;
                
            case 57:
                Write((Protobuf.Game.BugReport.ReportType)value, dest);
                break;
                
            case 58:
                Write((Protobuf.Game.HighScores.Score)value, dest);
                break;
                
            case 59:
                Write((Protobuf.Dictionary.Diff)value, dest);
                break;
                
            case 60:
                Write((Protobuf.Game.Booster)value, dest);
                break;
                
            case 61:
                Write((Protobuf.Gateway.Transport.Command)value, dest);
                break;
                
            case 62:
                Write((Protobuf.Gateway.Transport.Error)value, dest);
                break;
                
            case 63:
                Write((Protobuf.Game.Account.Notifications.BeatenFriendData)value, dest);
                break;
                
            case 64:
                Write((Protobuf.Game.Account.OwnEquipItem)value, dest);
                break;
                
            case 65:
                Write((Protobuf.Game.Account.OwnSlot)value, dest);
                break;
                
            case 66:
                Write((Protobuf.Game.Account.ResourceType)value, dest);
                break;
                
            case 67:
                Write((Protobuf.Game.Account.ClientLogType)value, dest);
                break;
                
            // Key 68 writes a pool account's fields straight into dest. The caller's framing
            // decides whether it sits at the top level or inside a sub-item.
            case 68:
                Write((Protobuf.Game.Account.PvpPool.PoolAccount)value, dest);
                break;
                
            // Key 69 uses the mode writer, so a ModeTypes written at the top level appears as
            // field 1 holding a varint from 0 to 27.
            case 69:
                Write((Protobuf.Game.Arena.ModeTypes)value, dest);
                break;
                
            case 70:
                Write((Protobuf.Game.Booster.AbilityBooster)value, dest);
                break;
                
            case 71:
                Write((Protobuf.Game.Account.PvpPool.PoolType)value, dest);
                break;
                
        }
    }
    
    /// <summary>
    /// value is the existing instance to merge into, or null to create a new one. The key-to-type
    /// mapping must match Serialize exactly. Any other key returns null.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        // For message types, a null value casts to a null reference, and the matching Read then
        // creates a new object. Enum keys, and several other keys, go through ReadX helpers that
        // take the boxed value instead of a cast. Results are returned as object, so enum results
        // come back boxed.
        switch (key)
        {
            case 0:
                return Read((Protobuf.Game.StaticData)value, source);
            case 1:
                return Read((Protobuf.Game.Ability)value, source);
            case 2:
                return Read((Protobuf.Game.Account)value, source);
            case 3:
                return Read((Protobuf.Game.Action)value, source);
            case 4:
                return Read((Protobuf.Game.Arena)value, source);
            case 5:
                return Read((Protobuf.Game.Adventure)value, source);
            case 6:
                return Read((Protobuf.Game.Bank)value, source);
            case 7:
                return Read((Protobuf.Game.Effect)value, source);
            case 8:
                return Read((Protobuf.Game.EquipItem)value, source);
            case 9:
                return Read((Protobuf.Game.Hero)value, source);
            case 10:
                return Read((Protobuf.Game.Item)value, source);
            case 11:
                return Read((Protobuf.Game.LevelDependency)value, source);
            case 12:
                return Read((Protobuf.Game.Map)value, source);
            case 13:
                return Read((Protobuf.Game.Money)value, source);
            case 14:
                return Read((Protobuf.Game.StaticObject)value, source);
            case 15:
                return Read((Protobuf.Game.Stats)value, source);
            case 16:
                return Read((Protobuf.Game.Viking)value, source);
            case 17:
                return Read((Protobuf.Game.DailyBonus)value, source);
            case 18:
                return Read((Protobuf.Game.Payment)value, source);
            case 19:
                return ReadDeviceType(value, source);
            case 20:
                return Read((Protobuf.Game.BugReport)value, source);
            case 21:
                return Read((Protobuf.Game.Mission)value, source);
            case 22:
                return Read((Protobuf.Game.HighScores)value, source);
            case 23:
                return Read((Protobuf.Game.RatingPrize)value, source);
            case 24:
                return Read((Protobuf.Dictionary)value, source);
            case 25:
                return Read((Protobuf.ErrorMessage)value, source);
            case 26:
                return Read((Protobuf.Storage)value, source);
            case 27:
                return Read((Protobuf.Gateway.Transport)value, source);
            case 28:
                return Read((Protobuf.Game.AbilitySchool)value, source);
            case 29:
                return Read((Protobuf.Game.Account.Notifications)value, source);
            case 30:
                return Read((Protobuf.Game.Account.Settings)value, source);
            case 31:
                return Read((Protobuf.Game.Account.ArenaResult)value, source);
            case 32:
                return Read((Protobuf.Game.Account.AdventureResult)value, source);
            case 33:
                return Read((Protobuf.Game.Account.OwnViking)value, source);
            case 34:
                return Read((Protobuf.Game.Account.OwnAbility)value, source);
            case 35:
                return Read((Protobuf.Game.Account.EnergyPrice)value, source);
            case 36:
                return Read((Protobuf.Game.Account.Request)value, source);
            case 37:
                return Read((Protobuf.Game.Account.AdventureProgress)value, source);
            case 38:
                return Read((Protobuf.Game.Account.Transaction)value, source);
            case 39:
                return Read((Protobuf.Game.Account.ClientLog)value, source);
            case 40:
                return Read((Protobuf.Game.Account.PvpPool)value, source);
            case 41:
                return Read((Protobuf.Game.Account.OwnRatingPrize)value, source);
            case 42:
                return ReadActionTarget(value, source);
            case 43:
                return ReadActionTrigger(value, source);
            case 44:
                return Read((Protobuf.Game.Arena.ArenaAward)value, source);
            case 45:
                return Read((Protobuf.Game.Arena.ArenaMode)value, source);
            case 46:
                return ReadCurrency(value, source);
            case 47:
                return Read((Protobuf.Game.Bank.BankItem)value, source);
            case 48:
                return ReadEffectType(value, source);
            case 49:
                return ReadSpecial(value, source);
            case 50:
                return ReadItemType(value, source);
            case 51:
                return Read((Protobuf.Game.LevelDependency.PlayerLevel)value, source);
            case 52:
                return ReadSpecialEffect(value, source);
            case 53:
                return Read((Protobuf.Game.Viking.SlotRequirement)value, source);
            case 54:
                return ReadPaymentType(value, source);
            case 55:
                return Read((Protobuf.Game.Payment.Playmarket)value, source);
            case 56:
                return Read((Protobuf.Game.Payment.Appstore)value, source);
            case 57:
                return ReadReportType(value, source);
            case 58:
                return Read((Protobuf.Game.HighScores.Score)value, source);
            case 59:
                return ReadDiff(value, source);
            case 60:
                return Read((Protobuf.Game.Booster)value, source);
            case 61:
                return ReadCommand(value, source);
            case 62:
                return ReadError(value, source);
            case 63:
                return Read((Protobuf.Game.Account.Notifications.BeatenFriendData)value, source);
            case 64:
                return Read((Protobuf.Game.Account.OwnEquipItem)value, source);
            case 65:
                return Read((Protobuf.Game.Account.OwnSlot)value, source);
            case 66:
                return ReadResourceType(value, source);
            case 67:
                return ReadClientLogType(value, source);
            case 68:
                // With a non-null value, the same PoolAccount object is filled in and returned.
                // With null, a new one is made on the first field, or at the end when no fields
                // arrive.
                return Read((Protobuf.Game.Account.PvpPool.PoolAccount)value, source);
            case 69:
                // ModeTypes is an enum, so a null value cannot be cast to it the way message types are
                // cast. It goes through a helper that takes the boxed value.
                return ReadModeTypes(value, source);
            case 70:
                // Key 70 merges into an existing booster or creates one, as the AbilityBooster
                // reader above describes.
                return Read((Protobuf.Game.Booster.AbilityBooster)value, source);
            case 71:
                return ReadPoolType(value, source);
            // A key with no case returns null, so a caller cannot tell it apart from a read that
            // produced nothing. Keys from GetKeyImpl must stay within the listed cases.
            default:
                return null;
        }
    }
}
