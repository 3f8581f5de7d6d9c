using System;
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
  /// The wire numbers do not follow the order of the branches; for example, BARBARIAN goes out as 5
  /// and VILLAGE as 1. Each pair must match the Read below. A value with no branch, such as an
  /// arbitrary integer cast to the enum, is handed to ThrowEnumException.
  /// </summary>
  private static void Write(Protobuf.Game.Action.ActionTarget a, ProtoWriter b) {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    if(a == Protobuf.Game.Action.ActionTarget.NONE) ProtoWriter.WriteInt32(0, b);
    else if(a == Protobuf.Game.Action.ActionTarget.BARBARIAN) ProtoWriter.WriteInt32(5, b);
    else if(a == Protobuf.Game.Action.ActionTarget.VILLAGE) ProtoWriter.WriteInt32(1, b);
    else if(a == Protobuf.Game.Action.ActionTarget.POS) ProtoWriter.WriteInt32(2, b);
    else if(a == Protobuf.Game.Action.ActionTarget.TILE) ProtoWriter.WriteInt32(3, b);
    else if(a == Protobuf.Game.Action.ActionTarget.SHIP) ProtoWriter.WriteInt32(4, b);
    else if(a == Protobuf.Game.Action.ActionTarget.DUAL_COIN) ProtoWriter.WriteInt32(6, b);
    else ProtoWriter.ThrowEnumException(b, a);
  }

  /// <summary>
  /// The incoming value a is not used. Only the varint is read here, since the caller has already
  /// consumed the field header.
  /// </summary>
  private static Protobuf.Game.Action.ActionTarget Read(Protobuf.Game.Action.ActionTarget a, ProtoReader b) {
    Protobuf.Game.Action.ActionTarget c = default(Protobuf.Game.Action.ActionTarget);
    int d = b.ReadInt32();
    if(d == 0) c = Protobuf.Game.Action.ActionTarget.NONE;
    else if(d == 5) c = Protobuf.Game.Action.ActionTarget.BARBARIAN;
    else if(d == 1) c = Protobuf.Game.Action.ActionTarget.VILLAGE;
    else if(d == 2) c = Protobuf.Game.Action.ActionTarget.POS;
    else if(d == 3) c = Protobuf.Game.Action.ActionTarget.TILE;
    else if(d == 4) c = Protobuf.Game.Action.ActionTarget.SHIP;
    else if(d == 6) c = Protobuf.Game.Action.ActionTarget.DUAL_COIN;
    else b.ThrowEnumException(typeof(Protobuf.Game.Action.ActionTarget), d);
    return c;
  }

  private static void Write(Protobuf.Game.Action.ActionTrigger a, ProtoWriter b) {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    // The mapping is explicit and not sequential; for example, STARTED_UPGRADING_BUILDING is 12
    // and CLAIMED_BUSINESS is 1. Changing a number here without the same change in Read breaks
    // stored and exchanged data.
    if(a == Protobuf.Game.Action.ActionTrigger.UNKNOWN_TRIGGER) ProtoWriter.WriteInt32(0, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.STARTED_UPGRADING_BUILDING) ProtoWriter.WriteInt32(12, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.CLAIMED_BUSINESS) ProtoWriter.WriteInt32(1, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.ATTACKED) ProtoWriter.WriteInt32(2, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.RAN_OUT_OF_RESOURCE_MEAT) ProtoWriter.WriteInt32(7, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.RAN_OUT_OF_RESOURCE_WOOD) ProtoWriter.WriteInt32(4, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.RAN_OUT_OF_RESOURCE_IRON) ProtoWriter.WriteInt32(5, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.RAN_OUT_OF_RESOURCE_GOLD) ProtoWriter.WriteInt32(6, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.STARTED_BUILDING) ProtoWriter.WriteInt32(13, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.STARTED_USER_ON_MAP_ACTION) ProtoWriter.WriteInt32(8, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.JOINED_CLAN) ProtoWriter.WriteInt32(18, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.QUEST_STARTED) ProtoWriter.WriteInt32(10, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.QUEST_COMPLETED) ProtoWriter.WriteInt32(11, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.STARTED_UPGRADING_RESEARCH) ProtoWriter.WriteInt32(14, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.CLOSED_NEWS) ProtoWriter.WriteInt32(3, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.STARTED_TRAINING_ARMY) ProtoWriter.WriteInt32(16, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.SUCCESSFUL_DEFENSE_SHIP) ProtoWriter.WriteInt32(9, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.ARENA_WON) ProtoWriter.WriteInt32(15, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.ARENA_LOST) ProtoWriter.WriteInt32(17, b);
    else if(a == Protobuf.Game.Action.ActionTrigger.CLAIMED_GUILD_MISSION) ProtoWriter.WriteInt32(19, b);
    else ProtoWriter.ThrowEnumException(b, a);
  }

  private static Protobuf.Game.Action.ActionTrigger Read(Protobuf.Game.Action.ActionTrigger a, ProtoReader b) {
    Protobuf.Game.Action.ActionTrigger c = default(Protobuf.Game.Action.ActionTrigger);
    int d = b.ReadInt32();
    // This must mirror the Write mapping exactly. For example, 18 reads back as JOINED_CLAN.
    if(d == 0) c = Protobuf.Game.Action.ActionTrigger.UNKNOWN_TRIGGER;
    else if(d == 12) c = Protobuf.Game.Action.ActionTrigger.STARTED_UPGRADING_BUILDING;
    else if(d == 1) c = Protobuf.Game.Action.ActionTrigger.CLAIMED_BUSINESS;
    else if(d == 2) c = Protobuf.Game.Action.ActionTrigger.ATTACKED;
    else if(d == 7) c = Protobuf.Game.Action.ActionTrigger.RAN_OUT_OF_RESOURCE_MEAT;
    else if(d == 4) c = Protobuf.Game.Action.ActionTrigger.RAN_OUT_OF_RESOURCE_WOOD;
    else if(d == 5) c = Protobuf.Game.Action.ActionTrigger.RAN_OUT_OF_RESOURCE_IRON;
    else if(d == 6) c = Protobuf.Game.Action.ActionTrigger.RAN_OUT_OF_RESOURCE_GOLD;
    else if(d == 13) c = Protobuf.Game.Action.ActionTrigger.STARTED_BUILDING;
    else if(d == 8) c = Protobuf.Game.Action.ActionTrigger.STARTED_USER_ON_MAP_ACTION;
    else if(d == 18) c = Protobuf.Game.Action.ActionTrigger.JOINED_CLAN;
    else if(d == 10) c = Protobuf.Game.Action.ActionTrigger.QUEST_STARTED;
    else if(d == 11) c = Protobuf.Game.Action.ActionTrigger.QUEST_COMPLETED;
    else if(d == 14) c = Protobuf.Game.Action.ActionTrigger.STARTED_UPGRADING_RESEARCH;
    else if(d == 3) c = Protobuf.Game.Action.ActionTrigger.CLOSED_NEWS;
    else if(d == 16) c = Protobuf.Game.Action.ActionTrigger.STARTED_TRAINING_ARMY;
    else if(d == 9) c = Protobuf.Game.Action.ActionTrigger.SUCCESSFUL_DEFENSE_SHIP;
    else if(d == 15) c = Protobuf.Game.Action.ActionTrigger.ARENA_WON;
    else if(d == 17) c = Protobuf.Game.Action.ActionTrigger.ARENA_LOST;
    else if(d == 19) c = Protobuf.Game.Action.ActionTrigger.CLAIMED_GUILD_MISSION;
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
      // The wire numbers run 0 to 27 in the order listed. For example, DEFENSE_CHANCE is 27.
      if(j == Protobuf.Game.Arena.ModeTypes.GOLD_INCOME) ProtoWriter.WriteInt32(0, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.CAN_CLAIM_ARMIES) ProtoWriter.WriteInt32(1, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.MOVING_SPEED) ProtoWriter.WriteInt32(2, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.IS_NORMAL) ProtoWriter.WriteInt32(3, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.RECRUITING_EXPERIENCE) ProtoWriter.WriteInt32(4, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.HONOR) ProtoWriter.WriteInt32(5, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.VIKING_HEALTH) ProtoWriter.WriteInt32(6, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.VIKING_ATTACK) ProtoWriter.WriteInt32(7, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.MAX_RECRUITING_TIME) ProtoWriter.WriteInt32(8, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.ARMY_EXPERIENCE) ProtoWriter.WriteInt32(9, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.MAX_TARGETS) ProtoWriter.WriteInt32(10, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.PROTECTION_TIME) ProtoWriter.WriteInt32(11, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.NO_MOVE_TIME) ProtoWriter.WriteInt32(12, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.NO_ATTACK_LIMIT) ProtoWriter.WriteInt32(13, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.NO_SPY_LIMIT) ProtoWriter.WriteInt32(14, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.NO_TELEPORT_LIMIT) ProtoWriter.WriteInt32(15, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.SAME_PLAYER_TIME) ProtoWriter.WriteInt32(16, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.SAME_ALLIANCE_TIME) ProtoWriter.WriteInt32(17, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.SAME_NAME_TIME) ProtoWriter.WriteInt32(18, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.SPY_DIRECTED) ProtoWriter.WriteInt32(19, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.IGNORE_WINNER) ProtoWriter.WriteInt32(20, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.SPY_TIME) ProtoWriter.WriteInt32(21, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.ARMY_INTEREST) ProtoWriter.WriteInt32(22, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.DEFENSE_DAMAGE) ProtoWriter.WriteInt32(23, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.DURATION) ProtoWriter.WriteInt32(24, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.FIRE_DAMAGE) ProtoWriter.WriteInt32(25, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.MISSILE_DAMAGE) ProtoWriter.WriteInt32(26, b);
      else if(j == Protobuf.Game.Arena.ModeTypes.DEFENSE_CHANCE) ProtoWriter.WriteInt32(27, b);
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
