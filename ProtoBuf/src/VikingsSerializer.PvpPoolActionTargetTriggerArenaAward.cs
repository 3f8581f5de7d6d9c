using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class VikingsSerializer : TypeModel {
  private static void Write(Protobuf.Game.Account.PvpPool a, ProtoWriter b) {
    // Only the exact type is accepted, because this writer knows only PvpPool's own fields. A
    // subclass would lose its extra fields, so it is rejected instead.
    if(a.GetType() != typeof(Protobuf.Game.Account.PvpPool)) TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.Game.Account.PvpPool), a.GetType());
    // Each pool account is written as its own length-delimited field 1, in list order. A null list
    // writes nothing, and the reader cannot tell it apart from an empty list.
    if(a.pool_accounts != null) foreach(Protobuf.Game.Account.PvpPool.PoolAccount c in a.pool_accounts) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, b);
      SubItemToken d = ProtoWriter.StartSubItem(c, b);
      Write(c, b);
      ProtoWriter.EndSubItem(d, b);
    }
    if(a.selected != null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, b);
      SubItemToken e = ProtoWriter.StartSubItem(a.selected, b);
      Write(a.selected, b);
      ProtoWriter.EndSubItem(e, b);
    }
    // Zero is not written. A reader leaves last_selection at the object's current value, which is
    // 0 on a new instance, so 0 and absent read back the same.
    if(a.last_selection != default(uint)) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
      ProtoWriter.WriteUInt32(a.last_selection, b);
    }
    // Unknown fields kept from an earlier read are appended after the known ones, so they survive
    // a read and write round trip.
    ProtoWriter.AppendExtensionData(a, b);
  }

  private static Protobuf.Game.Account.PvpPool Read(Protobuf.Game.Account.PvpPool a, ProtoReader b) {
    int f;
    // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
    while((f = b.ReadFieldHeader()) > 0) {
      List<Protobuf.Game.Account.PvpPool.PoolAccount> c;
      if(f == 1) {
        // The instance is created lazily and registered with the reader before its fields are
        // filled in.
        if(a == null) ProtoReader.NoteObject(a = new Protobuf.Game.Account.PvpPool(), b);
        c = a.pool_accounts ?? new List<Protobuf.Game.Account.PvpPool.PoolAccount>();
        // Consecutive field-1 entries are drained in this inner loop. A field-1 entry that arrives
        // after some other field re-enters through the outer loop.
        int g = b.FieldNumber;
        do {
          List<Protobuf.Game.Account.PvpPool.PoolAccount> h = c;
          SubItemToken i = ProtoReader.StartSubItem(b);
          Protobuf.Game.Account.PvpPool.PoolAccount j = Read((Protobuf.Game.Account.PvpPool.PoolAccount) null, b);
          ProtoReader.EndSubItem(i, b);
          h.Add(j);
        } while(b.TryReadFieldHeader(g));
      } else if(f == 2) {
        if(a == null) ProtoReader.NoteObject(a = new Protobuf.Game.Account.PvpPool(), b);
        Protobuf.Game.Account.PvpPool k = a;
        Protobuf.Game.Account.PvpPool.PoolAccount l = a.selected;
        SubItemToken m = ProtoReader.StartSubItem(b);
        // The current value is passed in, so a repeated field 2 merges into the existing object
        // instead of starting fresh.
        Protobuf.Game.Account.PvpPool.PoolAccount n = Read(l, b);
        ProtoReader.EndSubItem(m, b);
        // A null result leaves the previous selection in place.
        if(n != null) k.selected = n;
      } else if(f == 3) {
        if(a == null) ProtoReader.NoteObject(a = new Protobuf.Game.Account.PvpPool(), b);
        // If field 3 appears more than once, the last value wins.
        a.last_selection = b.ReadUInt32();
      } else {
        if(a == null) ProtoReader.NoteObject(a = new Protobuf.Game.Account.PvpPool(), b);
        // Unrecognised field numbers are stored as extension data rather than dropped. The
        // matching Write emits them again.
        b.AppendExtensionData(a);
      }
    }
    // A message with no fields still produces an instance, so the caller never gets null here.
    if(a == null) ProtoReader.NoteObject(a = new Protobuf.Game.Account.PvpPool(), b);
    return a;
  }

  private static void Write(Protobuf.Game.Account.OwnRatingPrize a, ProtoWriter b) {
    if(a.GetType() != typeof(Protobuf.Game.Account.OwnRatingPrize)) TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.Game.Account.OwnRatingPrize), a.GetType());
    if(a.prize != null) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, b);
      SubItemToken c = ProtoWriter.StartSubItem(a.prize, b);
      Write(a.prize, b);
      ProtoWriter.EndSubItem(c, b);
    }
    // A place of 0 is omitted, so place 0 and a missing place are indistinguishable after reading.
    if(a.place != default(int)) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ProtoWriter.WriteInt32(a.place, b);
    }
    ProtoWriter.AppendExtensionData(a, b);
  }

  private static Protobuf.Game.Account.OwnRatingPrize Read(Protobuf.Game.Account.OwnRatingPrize a, ProtoReader b) {
    int c;
    while((c = b.ReadFieldHeader()) > 0) {
      if(c == 1) {
        if(a == null) ProtoReader.NoteObject(a = new Protobuf.Game.Account.OwnRatingPrize(), b);
        Protobuf.Game.Account.OwnRatingPrize d = a;
        Protobuf.Game.RatingPrize e = a.prize;
        SubItemToken f = ProtoReader.StartSubItem(b);
        // The existing prize is passed in so repeated field-1 entries merge into one prize.
        Protobuf.Game.RatingPrize g = Read(e, b);
        ProtoReader.EndSubItem(f, b);
        if(g != null) d.prize = g;
      } else if(c == 2) {
        if(a == null) ProtoReader.NoteObject(a = new Protobuf.Game.Account.OwnRatingPrize(), b);
        a.place = b.ReadInt32();
      } else {
        if(a == null) ProtoReader.NoteObject(a = new Protobuf.Game.Account.OwnRatingPrize(), b);
        b.AppendExtensionData(a);
      }
    }
    if(a == null) ProtoReader.NoteObject(a = new Protobuf.Game.Account.OwnRatingPrize(), b);
    return a;
  }

  /// <summary>
  /// The wire numbers do not follow the order of the branches; for example, SELF goes out as 5
  /// and RANDOM_ALLY as 1. Each pair must match the Read below. A value with no branch, such as an
  /// arbitrary integer cast to the enum, is handed to ThrowEnumException.
  /// </summary>
  private static void Write(Protobuf.Game.Action.ActionTarget a, ProtoWriter b) {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    if(a == Protobuf.Game.Action.ActionTarget.NONE_0) ProtoWriter.WriteInt32(0, b);
    else if(a == Protobuf.Game.Action.ActionTarget.SELF) ProtoWriter.WriteInt32(5, b);
    else if(a == Protobuf.Game.Action.ActionTarget.RANDOM_ALLY) ProtoWriter.WriteInt32(1, b);
    else if(a == Protobuf.Game.Action.ActionTarget.ALLY_TEAM) ProtoWriter.WriteInt32(2, b);
    else if(a == Protobuf.Game.Action.ActionTarget.RANDOM_ENEMY) ProtoWriter.WriteInt32(3, b);
    else if(a == Protobuf.Game.Action.ActionTarget.ENEMY_TEAM) ProtoWriter.WriteInt32(4, b);
    else if(a == Protobuf.Game.Action.ActionTarget.COLLIDER) ProtoWriter.WriteInt32(6, b);
    else ProtoWriter.ThrowEnumException(b, a);
  }

  /// <summary>
  /// The incoming value a is not used. Only the varint is read here, since the caller has already
  /// consumed the field header.
  /// </summary>
  private static Protobuf.Game.Action.ActionTarget Read(Protobuf.Game.Action.ActionTarget a, ProtoReader b) {
    Protobuf.Game.Action.ActionTarget c = default(Protobuf.Game.Action.ActionTarget);
    int d = b.ReadInt32();
    if(d == 0) c = Protobuf.Game.Action.ActionTarget.NONE_0;
    else if(d == 5) c = Protobuf.Game.Action.ActionTarget.SELF;
    else if(d == 1) c = Protobuf.Game.Action.ActionTarget.RANDOM_ALLY;
    else if(d == 2) c = Protobuf.Game.Action.ActionTarget.ALLY_TEAM;
    else if(d == 3) c = Protobuf.Game.Action.ActionTarget.RANDOM_ENEMY;
    else if(d == 4) c = Protobuf.Game.Action.ActionTarget.ENEMY_TEAM;
    else if(d == 6) c = Protobuf.Game.Action.ActionTarget.COLLIDER;
    else b.ThrowEnumException(typeof(Protobuf.Game.Action.ActionTarget), d);
    return c;
  }

  private static void Write(Protobuf.Game.Action.ActionTrigger a, ProtoWriter b) {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    // The mapping is explicit and not sequential; for example, START is 12
    // and ALLY_TURN is 1. Changing a number here without the same change in Read breaks
    // stored and exchanged data.
    if(a == Protobuf.Game.Action.ActionTrigger.NONE_1) ProtoWriter.WriteInt32(0, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.START) ProtoWriter.WriteInt32(12, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.ALLY_TURN) ProtoWriter.WriteInt32(1, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.ENEMY_TURN) ProtoWriter.WriteInt32(2, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.SELF_TURN) ProtoWriter.WriteInt32(7, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.ENEMY_TOUCH) ProtoWriter.WriteInt32(4, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.ALLY_HIT) ProtoWriter.WriteInt32(5, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.ALLY_TOUCH) ProtoWriter.WriteInt32(6, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.OBSTACLE_TOUCH_ANY) ProtoWriter.WriteInt32(13, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.OBSTACLE_TOUCH_ALLY) ProtoWriter.WriteInt32(8, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.OBSTACLE_TOUCH_ENEMY) ProtoWriter.WriteInt32(18, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.USER) ProtoWriter.WriteInt32(10, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.COMBO) ProtoWriter.WriteInt32(11, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.KILL_ENEMY) ProtoWriter.WriteInt32(14, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.DEAL_DAMAGE) ProtoWriter.WriteInt32(3, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.GET_DAMAGE) ProtoWriter.WriteInt32(16, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.DEATH_SELF) ProtoWriter.WriteInt32(9, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.DEATH_ALLY) ProtoWriter.WriteInt32(15, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.DEATH_ENEMY) ProtoWriter.WriteInt32(17, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.DEATH_ANY) ProtoWriter.WriteInt32(19, b);
    else ProtoWriter.ThrowEnumException(b, a);
  }

  private static Protobuf.Game.Action.ActionTrigger Read(Protobuf.Game.Action.ActionTrigger a, ProtoReader b) {
    Protobuf.Game.Action.ActionTrigger c = default(Protobuf.Game.Action.ActionTrigger);
    int d = b.ReadInt32();
    // This must mirror the Write mapping exactly. For example, 18 reads back as OBSTACLE_TOUCH_ENEMY.
    if(d == 0) c = Protobuf.Game.Action.ActionTrigger.NONE_1;
    else if(d == 12) c = Protobuf.Game.Action.ActionTrigger.START;
    else if(d == 1) c = Protobuf.Game.Action.ActionTrigger.ALLY_TURN;
    else if(d == 2) c = Protobuf.Game.Action.ActionTrigger.ENEMY_TURN;
    else if(d == 7) c = Protobuf.Game.Action.ActionTrigger.SELF_TURN;
    else if(d == 4) c = Protobuf.Game.Action.ActionTrigger.ENEMY_TOUCH;
    else if(d == 5) c = Protobuf.Game.Action.ActionTrigger.ALLY_HIT;
    else if(d == 6) c = Protobuf.Game.Action.ActionTrigger.ALLY_TOUCH;
    else if(d == 13) c = Protobuf.Game.Action.ActionTrigger.OBSTACLE_TOUCH_ANY;
    else if(d == 8) c = Protobuf.Game.Action.ActionTrigger.OBSTACLE_TOUCH_ALLY;
    else if(d == 18) c = Protobuf.Game.Action.ActionTrigger.OBSTACLE_TOUCH_ENEMY;
    else if(d == 10) c = Protobuf.Game.Action.ActionTrigger.USER;
    else if(d == 11) c = Protobuf.Game.Action.ActionTrigger.COMBO;
    else if(d == 14) c = Protobuf.Game.Action.ActionTrigger.KILL_ENEMY;
    else if(d == 3) c = Protobuf.Game.Action.ActionTrigger.DEAL_DAMAGE;
    else if(d == 16) c = Protobuf.Game.Action.ActionTrigger.GET_DAMAGE;
    else if(d == 9) c = Protobuf.Game.Action.ActionTrigger.DEATH_SELF;
    else if(d == 15) c = Protobuf.Game.Action.ActionTrigger.DEATH_ALLY;
    else if(d == 17) c = Protobuf.Game.Action.ActionTrigger.DEATH_ENEMY;
    else if(d == 19) c = Protobuf.Game.Action.ActionTrigger.DEATH_ANY;
    else b.ThrowEnumException(typeof(Protobuf.Game.Action.ActionTrigger), d);
    return c;
  }

  private static void Write(Protobuf.Game.Arena.ArenaAward a, ProtoWriter b) {
    // Field numbers are 1 and 5 only. Entries numbered 2 to 4 end up in extension data when read
    // and are written back after these.
    if(a.GetType() != typeof(Protobuf.Game.Arena.ArenaAward)) TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.Game.Arena.ArenaAward), a.GetType());
    if(a.money != null) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, b);
      SubItemToken c = ProtoWriter.StartSubItem(a.money, b);
      Write(a.money, b);
      ProtoWriter.EndSubItem(c, b);
    }
    if(a.booster != null) {
      ProtoWriter.WriteFieldHeader(5, WireType.String, b);
      SubItemToken d = ProtoWriter.StartSubItem(a.booster, b);
      Write(a.booster, b);
      ProtoWriter.EndSubItem(d, b);
    }
    ProtoWriter.AppendExtensionData(a, b);
  }

  private static Protobuf.Game.Arena.ArenaAward Read(Protobuf.Game.Arena.ArenaAward a, ProtoReader b) {
    int c;
    while((c = b.ReadFieldHeader()) > 0) {
      if(c == 1) {
        if(a == null) ProtoReader.NoteObject(a = new Protobuf.Game.Arena.ArenaAward(), b);
        Protobuf.Game.Arena.ArenaAward d = a;
        Protobuf.Game.Money e = a.money;
        SubItemToken f = ProtoReader.StartSubItem(b);
        Protobuf.Game.Money g = Read(e, b);
        ProtoReader.EndSubItem(f, b);
        if(g != null) d.money = g;
      } else if(c == 5) {
        if(a == null) ProtoReader.NoteObject(a = new Protobuf.Game.Arena.ArenaAward(), b);
        Protobuf.Game.Arena.ArenaAward h = a;
        Protobuf.Game.Booster i = a.booster;
        SubItemToken j = ProtoReader.StartSubItem(b);
        Protobuf.Game.Booster k = Read(i, b);
        ProtoReader.EndSubItem(j, b);
        if(k != null) h.booster = k;
      } else {
        if(a == null) ProtoReader.NoteObject(a = new Protobuf.Game.Arena.ArenaAward(), b);
        b.AppendExtensionData(a);
      }
    }
    if(a == null) ProtoReader.NoteObject(a = new Protobuf.Game.Arena.ArenaAward(), b);
    return a;
  }

  private static void Write(Protobuf.Game.Arena.ArenaMode a, ProtoWriter b) {
    if(a.GetType() != typeof(Protobuf.Game.Arena.ArenaMode)) TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.Game.Arena.ArenaMode), a.GetType());
    if(a.count != default(int)) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteInt32(a.count, b);
    }
    // When type equals the enum's default value, it is skipped entirely, so the branch chain below
    // only sees other values.
    if(a.type != default(Protobuf.Game.Arena.ModeTypes)) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      Protobuf.Game.Arena.ModeTypes j = a.type;
      // The wire numbers run 0 to 27 in the order listed. For example, EARN_SCORE is 27.
      if(j == Protobuf.Game.Arena.ModeTypes.KILL_ALL) ProtoWriter.WriteInt32(0, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.COMBO_DOUBLE_BUMP) ProtoWriter.WriteInt32(1, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.COMBO_TRIPLE_BUMP) ProtoWriter.WriteInt32(2, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.COMBO_DOUBLE_KILL) ProtoWriter.WriteInt32(3, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.COMBO_RAMPAGE) ProtoWriter.WriteInt32(4, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.COMBO_PAIN) ProtoWriter.WriteInt32(5, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.COMBO_JACKHAMMER) ProtoWriter.WriteInt32(6, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.COMBO_RICOCHET) ProtoWriter.WriteInt32(7, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.TURNS) ProtoWriter.WriteInt32(8, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.SUDDEN_DEATH) ProtoWriter.WriteInt32(9, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.VIKINGS) ProtoWriter.WriteInt32(10, b);
      else if(j == Protobuf.Game.Arena.ModeTypes._deprecated_0) ProtoWriter.WriteInt32(11, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.BREAK_ALL) ProtoWriter.WriteInt32(12, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.SAVE_ALL) ProtoWriter.WriteInt32(13, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.BREAK_CUSTOM) ProtoWriter.WriteInt32(14, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.SAVE_CUSTOM) ProtoWriter.WriteInt32(15, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.SURVIVE) ProtoWriter.WriteInt32(16, b);
      else if(j == Protobuf.Game.Arena.ModeTypes._deprecated_1) ProtoWriter.WriteInt32(17, b);
      else if(j == Protobuf.Game.Arena.ModeTypes._deprecated_2) ProtoWriter.WriteInt32(18, b);
      else if(j == Protobuf.Game.Arena.ModeTypes._deprecated_3) ProtoWriter.WriteInt32(19, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.DEAL_DAMAGE) ProtoWriter.WriteInt32(20, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.DEAL_DAMAGE_BY_VIKING) ProtoWriter.WriteInt32(21, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.AVOID_ENEMY_DAMAGE) ProtoWriter.WriteInt32(22, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.AVOID_OBSTACLE_DAMAGE) ProtoWriter.WriteInt32(23, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.AVOID_ALL_OBSTACLE_DAMAGE) ProtoWriter.WriteInt32(24, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.BREAK_CUSTOM_BY_ALLY) ProtoWriter.WriteInt32(25, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.EARN_COINS) ProtoWriter.WriteInt32(26, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.EARN_SCORE) ProtoWriter.WriteInt32(27, b);
      else ProtoWriter.ThrowEnumException(b, j);
    }
    string k = a.description;
    // Null and empty descriptions are both omitted and read back as the same absent value.
    if(k != null && k != "") {
      ProtoWriter.WriteFieldHeader(3, WireType.String, b);
      ProtoWriter.WriteString(k, b);
    }
    // A turn_damage of 0 is not written, like the other numeric defaults.
    if(a.turn_damage != default(int)) {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
      ProtoWriter.WriteInt32(a.turn_damage, b);
    }
    // Each viking is a separate field-5 entry, so the list order is kept on the wire.
    if(a.vikings != null) foreach(Protobuf.Game.Viking l in a.vikings) {
      ProtoWriter.WriteFieldHeader(5, WireType.String, b);
      SubItemToken m = ProtoWriter.StartSubItem(l, b);
      Write(l, b);
      ProtoWriter.EndSubItem(m, b);
    }
    // Obstacles follow the vikings as separate field-6 entries, one per element.
    if(a.obstacles != null) foreach(Protobuf.Game.StaticObject n in a.obstacles) {
      ProtoWriter.WriteFieldHeader(6, WireType.String, b);
      SubItemToken o = ProtoWriter.StartSubItem(n, b);
      Write(n, b);
      ProtoWriter.EndSubItem(o, b);
    }
    // Extension data always comes last, after every known field, which matches the reader's
    // handling of unknown numbers.
    ProtoWriter.AppendExtensionData(a, b);
  }
}
