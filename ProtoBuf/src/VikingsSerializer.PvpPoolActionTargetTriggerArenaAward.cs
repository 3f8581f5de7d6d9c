/*
 * Serialization routines for several game messages: PvpPool, OwnRatingPrize, ArenaAward and
 * ArenaMode, plus the ActionTarget and ActionTrigger enums. They are written as partial members of
 * a protobuf-net TypeModel. Each message Write rejects subtypes, emits only fields that hold
 * non-default values, and wraps nested messages in a StartSubItem/EndSubItem pair. It then appends
 * any retained extension data, so fields that an earlier Read did not recognise are sent back out.
 * Each Read loops over field headers, creates and registers the instance only when first needed,
 * and merges nested messages into the objects it already holds. The enum pairs translate
 * explicitly between members and wire integers, so each Write and its Read must stay in step.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class VikingsSerializer : TypeModel {
  private static void Write(Protobuf.Game.Account.PvpPool instance, ProtoWriter dest) {
    // The exact-type check makes a subclass instance fail through ThrowUnexpectedSubtype instead
    // of being written with only the PvpPool fields.
    if(instance.GetType() != typeof(Protobuf.Game.Account.PvpPool)) TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.Game.Account.PvpPool), instance.GetType());
    // Each pool account goes out as its own field-1 entry, so three accounts produce three
    // headers. A null list writes nothing, and so does an empty one.
    if(instance.pool_accounts != null) foreach(Protobuf.Game.Account.PvpPool.PoolAccount poolAccount in instance.pool_accounts) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      // The token ties this StartSubItem to the EndSubItem below, which closes the
      // length-delimited block. The three calls must stay balanced and in this order, or the
      // enclosing message is corrupted.
      SubItemToken token = ProtoWriter.StartSubItem(poolAccount, dest);
      Write(poolAccount, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    if(instance.selected != null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(instance.selected, dest);
      Write(instance.selected, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    // A zero last_selection is omitted entirely. A value such as 7 is written as field 3 with a
    // varint payload.
    if(instance.last_selection != default(uint)) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(instance.last_selection, dest);
    }
    // This re-emits unknown fields that Read stored on the instance through
    // source.AppendExtensionData, so they survive a read-write round trip.
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  private static Protobuf.Game.Account.PvpPool Read(Protobuf.Game.Account.PvpPool instance, ProtoReader source) {
    int field;
    // ReadFieldHeader returns zero at the end of the current sub-item or stream, which ends the
    // loop.
    while((field = source.ReadFieldHeader()) > 0) {
      List<Protobuf.Game.Account.PvpPool.PoolAccount> poolAccounts;
      if(field == 1) {
        // NoteObject registers the new instance with the reader. The instance is created lazily,
        // on the first field that arrives or after the loop.
        if(instance == null) ProtoReader.NoteObject(instance = new Protobuf.Game.Account.PvpPool(), source);
        poolAccounts = instance.pool_accounts ?? new List<Protobuf.Game.Account.PvpPool.PoolAccount>();
        int fieldNumber = source.FieldNumber;
        // TryReadFieldHeader consumes consecutive field-1 headers, so a run of adjacent accounts
        // is read in one pass. For headers 1, 1, 3, 1, the first two are read here, then field 3
        // is handled, and the last 1 re-enters this branch.
        do {
          SubItemToken token = ProtoReader.StartSubItem(source);
          // Passing null makes every repeated entry a fresh PoolAccount rather than a merge into
          // an earlier one.
          Protobuf.Game.Account.PvpPool.PoolAccount poolAccount = Read((Protobuf.Game.Account.PvpPool.PoolAccount) null, source);
          ProtoReader.EndSubItem(token, source);
          poolAccounts.Add(poolAccount);
        } while(source.TryReadFieldHeader(fieldNumber));
      } else if(field == 2) {
        if(instance == null) ProtoReader.NoteObject(instance = new Protobuf.Game.Account.PvpPool(), source);
        Protobuf.Game.Account.PvpPool.PoolAccount selected = instance.selected;
        SubItemToken token = ProtoReader.StartSubItem(source);
        // The current selected object is passed in, so a repeated field 2 merges into the same
        // account instead of replacing it.
        Protobuf.Game.Account.PvpPool.PoolAccount newSelected = Read(selected, source);
        ProtoReader.EndSubItem(token, source);
        // The stored reference changes only when Read hands back a non-null account.
        if(newSelected != null) instance.selected = newSelected;
      } else if(field == 3) {
        if(instance == null) ProtoReader.NoteObject(instance = new Protobuf.Game.Account.PvpPool(), source);
        // If field 3 appears more than once, the last value read wins.
        instance.last_selection = source.ReadUInt32();
      } else {
        if(instance == null) ProtoReader.NoteObject(instance = new Protobuf.Game.Account.PvpPool(), source);
        // Any other field number, for example 4, is kept as extension data on the instance so that
        // Write can append it again.
        source.AppendExtensionData(instance);
      }
    }
    // A message with no fields still yields a non-null, registered instance.
    if(instance == null) ProtoReader.NoteObject(instance = new Protobuf.Game.Account.PvpPool(), source);
    return instance;
  }

  private static void Write(Protobuf.Game.Account.OwnRatingPrize instance, ProtoWriter dest) {
    // Subtypes are rejected here for the same reason as in the PvpPool writer.
    if(instance.GetType() != typeof(Protobuf.Game.Account.OwnRatingPrize)) TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.Game.Account.OwnRatingPrize), instance.GetType());
    // The prize is a nested RatingPrize written as a length-delimited field 1. A null prize is
    // skipped.
    if(instance.prize != null) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(instance.prize, dest);
      Write(instance.prize, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    // A place of 0 is not written. A negative place is still written through WriteInt32, which
    // under protobuf's int32 varint rules takes ten bytes.
    if(instance.place != default(int)) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(instance.place, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  private static Protobuf.Game.Account.OwnRatingPrize Read(Protobuf.Game.Account.OwnRatingPrize instance, ProtoReader source) {
    int field;
    while((field = source.ReadFieldHeader()) > 0) {
      if(field == 1) {
        if(instance == null) ProtoReader.NoteObject(instance = new Protobuf.Game.Account.OwnRatingPrize(), source);
        // The existing prize is handed to the nested Read so that a repeated field 1 merges into
        // it.
        Protobuf.Game.RatingPrize prize = instance.prize;
        SubItemToken token = ProtoReader.StartSubItem(source);
        Protobuf.Game.RatingPrize newPrize = Read(prize, source);
        ProtoReader.EndSubItem(token, source);
        // The prize is replaced only by a non-null result.
        if(newPrize != null) instance.prize = newPrize;
      } else if(field == 2) {
        if(instance == null) ProtoReader.NoteObject(instance = new Protobuf.Game.Account.OwnRatingPrize(), source);
        // As with other scalar fields, a repeated field 2 leaves the last value.
        instance.place = source.ReadInt32();
      } else {
        if(instance == null) ProtoReader.NoteObject(instance = new Protobuf.Game.Account.OwnRatingPrize(), source);
        // Unrecognised fields are preserved for the matching AppendExtensionData in Write.
        source.AppendExtensionData(instance);
      }
    }
    // An empty OwnRatingPrize message still returns a new instance rather than null.
    if(instance == null) ProtoReader.NoteObject(instance = new Protobuf.Game.Account.OwnRatingPrize(), source);
    return instance;
  }

  /// <summary>
  /// The wire numbers do not follow the order of the branches; for example, SELF goes out as 5
  /// and RANDOM_ALLY as 1. Each pair must match the Read below. A value with no branch, such as an
  /// arbitrary integer cast to the enum, is handed to ThrowEnumException.
  /// </summary>
  private static void Write(Protobuf.Game.Action.ActionTarget value, ProtoWriter dest) {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    // NONE_0 is the only member that goes out as 0.
    if(value == Protobuf.Game.Action.ActionTarget.NONE_0) ProtoWriter.WriteInt32(0, dest);
    else if(value == Protobuf.Game.Action.ActionTarget.SELF) ProtoWriter.WriteInt32(5, dest);
    else if(value == Protobuf.Game.Action.ActionTarget.RANDOM_ALLY) ProtoWriter.WriteInt32(1, dest);
    else if(value == Protobuf.Game.Action.ActionTarget.ALLY_TEAM) ProtoWriter.WriteInt32(2, dest);
    else if(value == Protobuf.Game.Action.ActionTarget.RANDOM_ENEMY) ProtoWriter.WriteInt32(3, dest);
    else if(value == Protobuf.Game.Action.ActionTarget.ENEMY_TEAM) ProtoWriter.WriteInt32(4, dest);
    else if(value == Protobuf.Game.Action.ActionTarget.COLLIDER) ProtoWriter.WriteInt32(6, dest);
    else ProtoWriter.ThrowEnumException(dest, value);
  }

  /// <summary>
  /// The incoming value is not used. Only the varint is read here, since the caller has already
  /// consumed the field header.
  /// </summary>
  private static Protobuf.Game.Action.ActionTarget Read(Protobuf.Game.Action.ActionTarget value, ProtoReader source) {
    Protobuf.Game.Action.ActionTarget result = default(Protobuf.Game.Action.ActionTarget);
    // The raw varint is mapped back by the branches below. For example, 6 becomes COLLIDER.
    int number = source.ReadInt32();
    // The branches are the exact inverse of Write, and any number outside 0 to 6 goes to
    // ThrowEnumException.
    if(number == 0) result = Protobuf.Game.Action.ActionTarget.NONE_0;
    else if(number == 5) result = Protobuf.Game.Action.ActionTarget.SELF;
    else if(number == 1) result = Protobuf.Game.Action.ActionTarget.RANDOM_ALLY;
    else if(number == 2) result = Protobuf.Game.Action.ActionTarget.ALLY_TEAM;
    else if(number == 3) result = Protobuf.Game.Action.ActionTarget.RANDOM_ENEMY;
    else if(number == 4) result = Protobuf.Game.Action.ActionTarget.ENEMY_TEAM;
    else if(number == 6) result = Protobuf.Game.Action.ActionTarget.COLLIDER;
    else source.ThrowEnumException(typeof(Protobuf.Game.Action.ActionTarget), number);
    return result;
  }

  /// <summary>
  /// The wire numbers 0 through 19 are each used exactly once across the twenty members, so no two
  /// triggers share an encoding.
  /// </summary>
  private static void Write(Protobuf.Game.Action.ActionTrigger value, ProtoWriter dest) {
    // The field header is always written as field 1 with varint wire type, ahead of the mapped
    // integer.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    // The mapping is explicit and not sequential; for example, START is 12
    // and ALLY_TURN is 1. Changing a number here without the same change in Read breaks
    // stored and exchanged data.
    if(value == Protobuf.Game.Action.ActionTrigger.NONE_1) ProtoWriter.WriteInt32(0, dest);
    else if(value == Protobuf.Game.Action.ActionTrigger.START) ProtoWriter.WriteInt32(12, dest);
    else if(value == Protobuf.Game.Action.ActionTrigger.ALLY_TURN) ProtoWriter.WriteInt32(1, dest);
    else if(value == Protobuf.Game.Action.ActionTrigger.ENEMY_TURN) ProtoWriter.WriteInt32(2, dest);
    else if(value == Protobuf.Game.Action.ActionTrigger.SELF_TURN) ProtoWriter.WriteInt32(7, dest);
    else if(value == Protobuf.Game.Action.ActionTrigger.ENEMY_TOUCH) ProtoWriter.WriteInt32(4, dest);
    else if(value == Protobuf.Game.Action.ActionTrigger.ALLY_HIT) ProtoWriter.WriteInt32(5, dest);
    else if(value == Protobuf.Game.Action.ActionTrigger.ALLY_TOUCH) ProtoWriter.WriteInt32(6, dest);
    else if(value == Protobuf.Game.Action.ActionTrigger.OBSTACLE_TOUCH_ANY) ProtoWriter.WriteInt32(13, dest);
    else if(value == Protobuf.Game.Action.ActionTrigger.OBSTACLE_TOUCH_ALLY) ProtoWriter.WriteInt32(8, dest);
    else if(value == Protobuf.Game.Action.ActionTrigger.OBSTACLE_TOUCH_ENEMY) ProtoWriter.WriteInt32(18, dest);
    else if(value == Protobuf.Game.Action.ActionTrigger.USER) ProtoWriter.WriteInt32(10, dest);
    else if(value == Protobuf.Game.Action.ActionTrigger.COMBO) ProtoWriter.WriteInt32(11, dest);
    else if(value == Protobuf.Game.Action.ActionTrigger.KILL_ENEMY) ProtoWriter.WriteInt32(14, dest);
    else if(value == Protobuf.Game.Action.ActionTrigger.DEAL_DAMAGE) ProtoWriter.WriteInt32(3, dest);
    else if(value == Protobuf.Game.Action.ActionTrigger.GET_DAMAGE) ProtoWriter.WriteInt32(16, dest);
    else if(value == Protobuf.Game.Action.ActionTrigger.DEATH_SELF) ProtoWriter.WriteInt32(9, dest);
    else if(value == Protobuf.Game.Action.ActionTrigger.DEATH_ALLY) ProtoWriter.WriteInt32(15, dest);
    else if(value == Protobuf.Game.Action.ActionTrigger.DEATH_ENEMY) ProtoWriter.WriteInt32(17, dest);
    else if(value == Protobuf.Game.Action.ActionTrigger.DEATH_ANY) ProtoWriter.WriteInt32(19, dest);
    else ProtoWriter.ThrowEnumException(dest, value);
  }

  private static Protobuf.Game.Action.ActionTrigger Read(Protobuf.Game.Action.ActionTrigger value, ProtoReader source) {
    Protobuf.Game.Action.ActionTrigger result = default(Protobuf.Game.Action.ActionTrigger);
    // A negative number, or one above 19, matches no branch and is reported through
    // ThrowEnumException.
    int number = source.ReadInt32();
    // This must mirror the Write mapping exactly. For example, 18 reads back as OBSTACLE_TOUCH_ENEMY.
    if(number == 0) result = Protobuf.Game.Action.ActionTrigger.NONE_1;
    else if(number == 12) result = Protobuf.Game.Action.ActionTrigger.START;
    else if(number == 1) result = Protobuf.Game.Action.ActionTrigger.ALLY_TURN;
    else if(number == 2) result = Protobuf.Game.Action.ActionTrigger.ENEMY_TURN;
    else if(number == 7) result = Protobuf.Game.Action.ActionTrigger.SELF_TURN;
    else if(number == 4) result = Protobuf.Game.Action.ActionTrigger.ENEMY_TOUCH;
    else if(number == 5) result = Protobuf.Game.Action.ActionTrigger.ALLY_HIT;
    else if(number == 6) result = Protobuf.Game.Action.ActionTrigger.ALLY_TOUCH;
    else if(number == 13) result = Protobuf.Game.Action.ActionTrigger.OBSTACLE_TOUCH_ANY;
    else if(number == 8) result = Protobuf.Game.Action.ActionTrigger.OBSTACLE_TOUCH_ALLY;
    else if(number == 18) result = Protobuf.Game.Action.ActionTrigger.OBSTACLE_TOUCH_ENEMY;
    else if(number == 10) result = Protobuf.Game.Action.ActionTrigger.USER;
    else if(number == 11) result = Protobuf.Game.Action.ActionTrigger.COMBO;
    else if(number == 14) result = Protobuf.Game.Action.ActionTrigger.KILL_ENEMY;
    else if(number == 3) result = Protobuf.Game.Action.ActionTrigger.DEAL_DAMAGE;
    else if(number == 16) result = Protobuf.Game.Action.ActionTrigger.GET_DAMAGE;
    else if(number == 9) result = Protobuf.Game.Action.ActionTrigger.DEATH_SELF;
    else if(number == 15) result = Protobuf.Game.Action.ActionTrigger.DEATH_ALLY;
    else if(number == 17) result = Protobuf.Game.Action.ActionTrigger.DEATH_ENEMY;
    else if(number == 19) result = Protobuf.Game.Action.ActionTrigger.DEATH_ANY;
    else source.ThrowEnumException(typeof(Protobuf.Game.Action.ActionTrigger), number);
    return result;
  }

  private static void Write(Protobuf.Game.Arena.ArenaAward instance, ProtoWriter dest) {
    // An ArenaAward subclass is rejected rather than written with only the base fields.
    if(instance.GetType() != typeof(Protobuf.Game.Arena.ArenaAward)) TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.Game.Arena.ArenaAward), instance.GetType());
    // Money is field 1, a length-delimited nested message, and is omitted when null.
    if(instance.money != null) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(instance.money, dest);
      Write(instance.money, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    if(instance.booster != null) {
      // Booster uses field number 5. Numbers 2 to 4 are not written by this method.
      ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(instance.booster, dest);
      Write(instance.booster, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  private static Protobuf.Game.Arena.ArenaAward Read(Protobuf.Game.Arena.ArenaAward instance, ProtoReader source) {
    int field;
    while((field = source.ReadFieldHeader()) > 0) {
      if(field == 1) {
        if(instance == null) ProtoReader.NoteObject(instance = new Protobuf.Game.Arena.ArenaAward(), source);
        // The existing money object is passed in so that a repeated field 1 merges into it.
        Protobuf.Game.Money money = instance.money;
        SubItemToken token = ProtoReader.StartSubItem(source);
        Protobuf.Game.Money newMoney = Read(money, source);
        ProtoReader.EndSubItem(token, source);
        if(newMoney != null) instance.money = newMoney;
      } else if(field == 5) {
        if(instance == null) ProtoReader.NoteObject(instance = new Protobuf.Game.Arena.ArenaAward(), source);
        Protobuf.Game.Booster booster = instance.booster;
        SubItemToken token = ProtoReader.StartSubItem(source);
        Protobuf.Game.Booster newBooster = Read(booster, source);
        ProtoReader.EndSubItem(token, source);
        // The booster reference changes only when the nested Read returns non-null.
        if(newBooster != null) instance.booster = newBooster;
      } else {
        if(instance == null) ProtoReader.NoteObject(instance = new Protobuf.Game.Arena.ArenaAward(), source);
        // Fields 2 to 4, or any other number without a branch, land here as extension data.
        source.AppendExtensionData(instance);
      }
    }
    // An award with no fields still comes back as a registered, non-null instance.
    if(instance == null) ProtoReader.NoteObject(instance = new Protobuf.Game.Arena.ArenaAward(), source);
    return instance;
  }

  private static void Write(Protobuf.Game.Arena.ArenaMode instance, ProtoWriter dest) {
    // The exact-type check matches the other writers and rejects subclasses.
    if(instance.GetType() != typeof(Protobuf.Game.Arena.ArenaMode)) TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.Game.Arena.ArenaMode), instance.GetType());
    // A count of 0 is omitted, so a reader sees whatever default its own type gives.
    if(instance.count != default(int)) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(instance.count, dest);
    }
    // A type equal to the enum's default is not written at all, so the branch chain below is
    // reached only for non-default members.
    if(instance.type != default(Protobuf.Game.Arena.ModeTypes)) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      Protobuf.Game.Arena.ModeTypes type = instance.type;
      // The wire numbers run 0 to 27 in the order listed. For example, EARN_SCORE is 27.
      if(type == Protobuf.Game.Arena.ModeTypes.KILL_ALL) ProtoWriter.WriteInt32(0, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes.COMBO_DOUBLE_BUMP) ProtoWriter.WriteInt32(1, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes.COMBO_TRIPLE_BUMP) ProtoWriter.WriteInt32(2, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes.COMBO_DOUBLE_KILL) ProtoWriter.WriteInt32(3, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes.COMBO_RAMPAGE) ProtoWriter.WriteInt32(4, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes.COMBO_PAIN) ProtoWriter.WriteInt32(5, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes.COMBO_JACKHAMMER) ProtoWriter.WriteInt32(6, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes.COMBO_RICOCHET) ProtoWriter.WriteInt32(7, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes.TURNS) ProtoWriter.WriteInt32(8, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes.SUDDEN_DEATH) ProtoWriter.WriteInt32(9, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes.VIKINGS) ProtoWriter.WriteInt32(10, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes._deprecated_0) ProtoWriter.WriteInt32(11, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes.BREAK_ALL) ProtoWriter.WriteInt32(12, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes.SAVE_ALL) ProtoWriter.WriteInt32(13, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes.BREAK_CUSTOM) ProtoWriter.WriteInt32(14, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes.SAVE_CUSTOM) ProtoWriter.WriteInt32(15, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes.SURVIVE) ProtoWriter.WriteInt32(16, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes._deprecated_1) ProtoWriter.WriteInt32(17, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes._deprecated_2) ProtoWriter.WriteInt32(18, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes._deprecated_3) ProtoWriter.WriteInt32(19, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes.DEAL_DAMAGE) ProtoWriter.WriteInt32(20, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes.DEAL_DAMAGE_BY_VIKING) ProtoWriter.WriteInt32(21, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes.AVOID_ENEMY_DAMAGE) ProtoWriter.WriteInt32(22, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes.AVOID_OBSTACLE_DAMAGE) ProtoWriter.WriteInt32(23, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes.AVOID_ALL_OBSTACLE_DAMAGE) ProtoWriter.WriteInt32(24, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes.BREAK_CUSTOM_BY_ALLY) ProtoWriter.WriteInt32(25, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes.EARN_COINS) ProtoWriter.WriteInt32(26, dest);
      else if(type == Protobuf.Game.Arena.ModeTypes.EARN_SCORE) ProtoWriter.WriteInt32(27, dest);
      else ProtoWriter.ThrowEnumException(dest, type);
    }
    // The description is read once into a local, which both the test and the write then use.
    string description = instance.description;
    // Null and empty descriptions are both omitted, so a reader cannot tell them apart.
    if(description != null && description != "") {
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      ProtoWriter.WriteString(description, dest);
    }
    // A turn_damage of 0 is omitted, and a non-zero value is written as field 4 with a varint
    // payload.
    if(instance.turn_damage != default(int)) {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
      ProtoWriter.WriteInt32(instance.turn_damage, dest);
    }
    // Every viking is written as a separate length-delimited field-5 entry, in list order.
    if(instance.vikings != null) foreach(Protobuf.Game.Viking viking in instance.vikings) {
      ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(viking, dest);
      Write(viking, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    // Obstacles follow the same repeated pattern under field 6, after all vikings.
    if(instance.obstacles != null) foreach(Protobuf.Game.StaticObject obstacle in instance.obstacles) {
      ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(obstacle, dest);
      Write(obstacle, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    // Retained unknown fields are appended last, after all known fields.
    ProtoWriter.AppendExtensionData(instance, dest);
  }
}
