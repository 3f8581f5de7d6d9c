/*
 * Translates several account message types between objects and the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter: notifications, settings, arena and adventure
 * results, owned vikings, and three types handled only as extension data. Each Read overload loops
 * over field headers and matches each number against the fields it knows. It creates the target
 * object when the first field arrives, or at the end if none do, registers it with NoteObject, and
 * keeps any unrecognised field as extension data. Each Write overload rejects subclasses and emits
 * known fields in ascending field-number order, skipping false, zero and null values. It then
 * appends stored extension data, so unknown fields survive a round trip. Nested messages are
 * framed with StartSubItem and EndSubItem around a recursive call to the matching overload, and an
 * existing nested object is passed in so that repeated occurrences merge into it.
 */
using System.Collections.Generic;

public sealed partial class VikingsSerializer : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Fills a Notifications from the current message. Fields 2, 3, 5, 6 and 7 are lists of unsigned
  /// 64-bit ids, 4 is a list of 32-bit ints, 9 and 10 are single unsigned 64-bit ids, and 11 is a
  /// nested BeatenFriendData. Any other number, including 1 and 8, becomes extension data. A
  /// non-null a is filled in place and returned; with a null a a new object is built.
  /// </summary>
  private static Protobuf.Game.Account.Notifications Read(Protobuf.Game.Account.Notifications a, ProtoBuf.ProtoReader b)
  {
    int num;
    // ReadFieldHeader returns zero once the current message or sub-item is exhausted, which ends
    // the loop. A positive value is the field number of the header it just consumed, and the
    // matching branch must read exactly that field's payload before the next iteration.
    while ((num = b.ReadFieldHeader()) > 0)
    {
      if (num != 2)
      {
        if (num != 3)
        {
          if (num != 4)
          {
            if (num != 5)
            {
              if (num != 6)
              {
                if (num != 7)
                {
                  if (num != 9)
                  {
                    if (num != 10)
                    {
                      if (num != 11)
                      {
                        // Every branch repeats this lazy construction, so a is only allocated once
                        // a field actually arrives. NoteObject hands the new instance to the
                        // reader right after it exists and before any of its content is read.
                        if (a == null)
                        {
                          a = new Protobuf.Game.Account.Notifications();
                          ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        // For an unrecognised field, the raw bytes are kept on the object as
                        // extension data, which ProtoWriter.AppendExtensionData can later emit
                        // unchanged, so fields this reader does not know are not dropped.
                        b.AppendExtensionData(a);
                      }
                      else
                      {
                        if (a == null)
                        {
                          a = new Protobuf.Game.Account.Notifications();
                          ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        Protobuf.Game.Account.Notifications notifications = a;
                        // Passing the current beaten_friend_data lets a second field 11 merge into
                        // the same instance instead of starting from nothing.
                        Protobuf.Game.Account.Notifications.BeatenFriendData friendData = a.beaten_friend_data;
                        // StartSubItem consumes the length prefix and limits reading to that many
                        // bytes, so the nested Read stops at the sub-message's end. EndSubItem
                        // then returns the reader to the enclosing message's limit. The two calls
                        // must stay paired around the nested read.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                        Protobuf.Game.Account.Notifications.BeatenFriendData result = VikingsSerializer.Read(friendData, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        // The BeatenFriendData reader never returns null, so in practice the field
                        // is assigned every time field 11 appears.
                        if (result != null)
                          notifications.beaten_friend_data = result;
                      }
                    }
                    else
                    {
                      if (a == null)
                      {
                        a = new Protobuf.Game.Account.Notifications();
                        ProtoBuf.ProtoReader.NoteObject(a, b);
                      }
                      // A scalar field seen more than once keeps the last value read, as in every
                      // reader here.
                      a.opened_adventure_id = b.ReadUInt64();
                    }
                  }
                  else
                  {
                    if (a == null)
                    {
                      a = new Protobuf.Game.Account.Notifications();
                      ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    a.completed_mission_id = b.ReadUInt64();
                  }
                }
                else
                {
                  if (a == null)
                  {
                    a = new Protobuf.Game.Account.Notifications();
                    ProtoBuf.ProtoReader.NoteObject(a, b);
                  }
                  // New ids are appended to the list already held by new_consumable, so repeated
                  // or split occurrences of field 7 accumulate rather than replace earlier ones.
                  List<ulong> list = a.new_consumable;
                  if (list == null)
                    list = new List<ulong>();
                  // Wire type String means the packed form: one length-delimited block of varints,
                  // read until HasSubValue reports the block end. Any other wire type is the
                  // unpacked form, with one header per value. For field 7, the bytes 3A 03 01 96
                  // 01 are a packed three-byte block giving 1 and 150, while 38 01 38 96 01 give
                  // the same two values unpacked.
                  if (b.WireType == ProtoBuf.WireType.String)
                  {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
                      list.Add(b.ReadUInt64());
                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                  }
                  else
                  {
                    // In the unpacked form the first value's header is already consumed, so the
                    // do-while reads that value before looking further. TryReadFieldHeader
                    // consumes the next header only when it carries the same field number;
                    // otherwise it leaves the header for the outer loop.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                      list.Add(b.ReadUInt64());
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                  }
                }
              }
              else
              {
                if (a == null)
                {
                  a = new Protobuf.Game.Account.Notifications();
                  ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                // Field 6 uses the same packed-or-unpacked handling as field 7, appending to
                // new_shop_vikings.
                List<ulong> list = a.new_shop_vikings;
                if (list == null)
                  list = new List<ulong>();
                if (b.WireType == ProtoBuf.WireType.String)
                {
                  ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                  while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
                    list.Add(b.ReadUInt64());
                  ProtoBuf.ProtoReader.EndSubItem(token, b);
                }
                else
                {
                  int fieldNumber = b.FieldNumber;
                  do
                  {
                    list.Add(b.ReadUInt64());
                  }
                  while (b.TryReadFieldHeader(fieldNumber));
                }
              }
            }
            else
            {
              if (a == null)
              {
                a = new Protobuf.Game.Account.Notifications();
                ProtoBuf.ProtoReader.NoteObject(a, b);
              }
              // Field 5 fills new_equipment with the same two encodings. Each occurrence is
              // checked separately, so a stream mixing packed and unpacked runs still ends up in
              // one list.
              List<ulong> list = a.new_equipment;
              if (list == null)
                list = new List<ulong>();
              if (b.WireType == ProtoBuf.WireType.String)
              {
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
                  list.Add(b.ReadUInt64());
                ProtoBuf.ProtoReader.EndSubItem(token, b);
              }
              else
              {
                int fieldNumber = b.FieldNumber;
                do
                {
                  list.Add(b.ReadUInt64());
                }
                while (b.TryReadFieldHeader(fieldNumber));
              }
            }
          }
          else
          {
            if (a == null)
            {
              a = new Protobuf.Game.Account.Notifications();
              ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            // special_events is the only list here read as signed 32-bit values with ReadInt32,
            // rather than unsigned 64-bit ids.
            List<int> list = a.special_events;
            if (list == null)
              list = new List<int>();
            if (b.WireType == ProtoBuf.WireType.String)
            {
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
              while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
                list.Add(b.ReadInt32());
              ProtoBuf.ProtoReader.EndSubItem(token, b);
            }
            else
            {
              int fieldNumber = b.FieldNumber;
              do
              {
                list.Add(b.ReadInt32());
              }
              while (b.TryReadFieldHeader(fieldNumber));
            }
          }
        }
        else
        {
          if (a == null)
          {
            a = new Protobuf.Game.Account.Notifications();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          // Field 3 appends to new_abilities using the same two encodings.
          List<ulong> list = a.new_abilities;
          if (list == null)
            list = new List<ulong>();
          if (b.WireType == ProtoBuf.WireType.String)
          {
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
              list.Add(b.ReadUInt64());
            ProtoBuf.ProtoReader.EndSubItem(token, b);
          }
          else
          {
            int fieldNumber = b.FieldNumber;
            do
            {
              list.Add(b.ReadUInt64());
            }
            while (b.TryReadFieldHeader(fieldNumber));
          }
        }
      }
      else
      {
        if (a == null)
        {
          a = new Protobuf.Game.Account.Notifications();
          ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        // Field 2 appends to new_vikings using the same two encodings.
        List<ulong> list = a.new_vikings;
        if (list == null)
          list = new List<ulong>();
        if (b.WireType == ProtoBuf.WireType.String)
        {
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
          while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
            list.Add(b.ReadUInt64());
          ProtoBuf.ProtoReader.EndSubItem(token, b);
        }
        else
        {
          int fieldNumber = b.FieldNumber;
          do
          {
            list.Add(b.ReadUInt64());
          }
          while (b.TryReadFieldHeader(fieldNumber));
        }
      }
    }
    // Reached when no field set a and none was passed in: an empty message still produces a fresh
    // Notifications, so the method never returns null.
    if (a == null)
    {
      a = new Protobuf.Game.Account.Notifications();
      ProtoBuf.ProtoReader.NoteObject(a, b);
    }
    return a;
  }

  /// <summary>
  /// Writes Settings fields 1 to 3 (sound, music, vibro) as varint booleans, each only when true. A
  /// false flag produces no bytes, and the Settings reader then leaves that flag untouched.
  /// </summary>
  private static void Write(Protobuf.Game.Account.Settings a, ProtoBuf.ProtoWriter b)
  {
    // An exact type match is required: a subclass is rejected through ThrowUnexpectedSubtype
    // rather than written with this layout. a must not be null, since GetType is called on it
    // first.
    if (a.GetType() != typeof (Protobuf.Game.Account.Settings))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Protobuf.Game.Account.Settings), a.GetType());
    bool soundEnabled = a.sound_enabled;
    if (soundEnabled)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteBoolean(soundEnabled, b);
    }
    bool musicEnabled = a.music_enabled;
    if (musicEnabled)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteBoolean(musicEnabled, b);
    }
    bool vibroEnabled = a.vibro_enabled;
    if (vibroEnabled)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteBoolean(vibroEnabled, b);
    }
    // Extension data goes after the known fields, so unknown fields captured by the Settings
    // reader are written back out.
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }

  /// <summary>
  /// Reads Settings fields 1, 2 and 3 as booleans into sound_enabled, music_enabled and
  /// vibro_enabled; anything else becomes extension data. A null a yields a new instance even for
  /// an empty message.
  /// </summary>
  private static Protobuf.Game.Account.Settings Read(Protobuf.Game.Account.Settings a, ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (num != 2)
        {
          if (num != 3)
          {
            if (a == null)
            {
              a = new Protobuf.Game.Account.Settings();
              ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            b.AppendExtensionData(a);
          }
          else
          {
            if (a == null)
            {
              a = new Protobuf.Game.Account.Settings();
              ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            a.vibro_enabled = b.ReadBoolean();
          }
        }
        else
        {
          if (a == null)
          {
            a = new Protobuf.Game.Account.Settings();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          a.music_enabled = b.ReadBoolean();
        }
      }
      else
      {
        if (a == null)
        {
          a = new Protobuf.Game.Account.Settings();
          ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        a.sound_enabled = b.ReadBoolean();
      }
    }
    if (a == null)
    {
      a = new Protobuf.Game.Account.Settings();
      ProtoBuf.ProtoReader.NoteObject(a, b);
    }
    return a;
  }

  /// <summary>
  /// Writes an ArenaResult. Map and arena go as length-prefixed sub-messages (fields 1 and 2),
  /// score, wins and losses as int32 varints (4 to 6), last_game as uint32 (7) and is_star_earned
  /// as a boolean (8). Field 3 is neither written nor recognised by the reader, so it can only
  /// travel as extension data.
  /// </summary>
  private static void Write(Protobuf.Game.Account.ArenaResult a, ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof (Protobuf.Game.Account.ArenaResult))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Protobuf.Game.Account.ArenaResult), a.GetType());
    Protobuf.Game.Map map = a.map;
    if (map != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
      // StartSubItem reserves the length prefix and EndSubItem fills it in once the nested Write
      // has produced the map's bytes. The Write call picks the Map overload from the static type
      // of map.
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(map, b);
      Write(map, b);
      ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    Protobuf.Game.Arena arena = a.arena;
    if (arena != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(arena, b);
      Write(arena, b);
      ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    int score = a.score;
    // Zero is the omitted default: a score of 0 writes nothing, and reading such a message leaves
    // score at whatever the target object already held.
    if (score != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
      // WriteInt32 encodes a negative value as a ten-byte varint, so -1 costs ten bytes where 1
      // costs one.
      ProtoBuf.ProtoWriter.WriteInt32(score, b);
    }
    int wins = a.wins;
    if (wins != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(wins, b);
    }
    int losses = a.losses;
    if (losses != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(losses, b);
    }
    uint lastGame = a.last_game;
    // last_game is unsigned and written with WriteUInt32; the reader uses ReadUInt32 for field 7
    // to match.
    if (lastGame != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteUInt32(lastGame, b);
    }
    bool isStarEarned = a.is_star_earned;
    if (isStarEarned)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteBoolean(isStarEarned, b);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }

  /// <summary>
  /// Reads an ArenaResult. Fields 1 and 2 are nested messages merged into any existing map or
  /// arena, 4 to 6 are int32 values, 7 is uint32 and 8 is boolean. Anything else, including 3, is
  /// kept as extension data.
  /// </summary>
  private static Protobuf.Game.Account.ArenaResult Read(Protobuf.Game.Account.ArenaResult a, ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (num != 2)
        {
          if (num != 4)
          {
            if (num != 5)
            {
              if (num != 6)
              {
                if (num != 7)
                {
                  if (num != 8)
                  {
                    if (a == null)
                    {
                      a = new Protobuf.Game.Account.ArenaResult();
                      ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    b.AppendExtensionData(a);
                  }
                  else
                  {
                    if (a == null)
                    {
                      a = new Protobuf.Game.Account.ArenaResult();
                      ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    a.is_star_earned = b.ReadBoolean();
                  }
                }
                else
                {
                  if (a == null)
                  {
                    a = new Protobuf.Game.Account.ArenaResult();
                    ProtoBuf.ProtoReader.NoteObject(a, b);
                  }
                  a.last_game = b.ReadUInt32();
                }
              }
              else
              {
                if (a == null)
                {
                  a = new Protobuf.Game.Account.ArenaResult();
                  ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                a.losses = b.ReadInt32();
              }
            }
            else
            {
              if (a == null)
              {
                a = new Protobuf.Game.Account.ArenaResult();
                ProtoBuf.ProtoReader.NoteObject(a, b);
              }
              a.wins = b.ReadInt32();
            }
          }
          else
          {
            if (a == null)
            {
              a = new Protobuf.Game.Account.ArenaResult();
              ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            a.score = b.ReadInt32();
          }
        }
        else
        {
          if (a == null)
          {
            a = new Protobuf.Game.Account.ArenaResult();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          // The existing arena is handed to the nested reader so repeated field-2 entries merge
          // into one object; the field is replaced only when the nested Read returns an object.
          Protobuf.Game.Account.ArenaResult arenaResult = a;
          Protobuf.Game.Arena arena = a.arena;
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
          Protobuf.Game.Arena result = VikingsSerializer.Read(arena, b);
          ProtoBuf.ProtoReader.EndSubItem(token, b);
          if (result != null)
            arenaResult.arena = result;
        }
      }
      else
      {
        if (a == null)
        {
          a = new Protobuf.Game.Account.ArenaResult();
          ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        Protobuf.Game.Account.ArenaResult arenaResult = a;
        // Field 1 uses the same merge pattern for map: the current value is read into, and a null
        // result leaves the field as it was.
        Protobuf.Game.Map map = a.map;
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
        Protobuf.Game.Map result = VikingsSerializer.Read(map, b);
        ProtoBuf.ProtoReader.EndSubItem(token, b);
        if (result != null)
          arenaResult.map = result;
      }
    }
    // An ArenaResult with no fields still comes back as a new object rather than null.
    if (a == null)
    {
      a = new Protobuf.Game.Account.ArenaResult();
      ProtoBuf.ProtoReader.NoteObject(a, b);
    }
    return a;
  }

  /// <summary>
  /// Writes an AdventureResult, skipping zero and null values. Adventure goes as a sub-message
  /// (field 1), score, max_level, wins and losses as int32 (3 to 6) and last_game as uint32 (7).
  /// Field 2 has no member and is only carried as extension data.
  /// </summary>
  private static void Write(Protobuf.Game.Account.AdventureResult a, ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof (Protobuf.Game.Account.AdventureResult))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Protobuf.Game.Account.AdventureResult), a.GetType());
    Protobuf.Game.Adventure adventure = a.adventure;
    if (adventure != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(adventure, b);
      Write(adventure, b);
      ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    int score = a.score;
    if (score != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(score, b);
    }
    int maxLevel = a.max_level;
    if (maxLevel != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(maxLevel, b);
    }
    int wins = a.wins;
    if (wins != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(wins, b);
    }
    int losses = a.losses;
    if (losses != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(losses, b);
    }
    uint lastGame = a.last_game;
    if (lastGame != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteUInt32(lastGame, b);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }

  /// <summary>
  /// Mirrors the writer: fields 1 and 3 to 7 are recognised, and field 2 or any other number goes
  /// to extension data.
  /// </summary>
  private static Protobuf.Game.Account.AdventureResult Read(Protobuf.Game.Account.AdventureResult a, ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (num != 3)
        {
          if (num != 4)
          {
            if (num != 5)
            {
              if (num != 6)
              {
                if (num != 7)
                {
                  if (a == null)
                  {
                    a = new Protobuf.Game.Account.AdventureResult();
                    ProtoBuf.ProtoReader.NoteObject(a, b);
                  }
                  b.AppendExtensionData(a);
                }
                else
                {
                  if (a == null)
                  {
                    a = new Protobuf.Game.Account.AdventureResult();
                    ProtoBuf.ProtoReader.NoteObject(a, b);
                  }
                  a.last_game = b.ReadUInt32();
                }
              }
              else
              {
                if (a == null)
                {
                  a = new Protobuf.Game.Account.AdventureResult();
                  ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                a.losses = b.ReadInt32();
              }
            }
            else
            {
              if (a == null)
              {
                a = new Protobuf.Game.Account.AdventureResult();
                ProtoBuf.ProtoReader.NoteObject(a, b);
              }
              a.wins = b.ReadInt32();
            }
          }
          else
          {
            if (a == null)
            {
              a = new Protobuf.Game.Account.AdventureResult();
              ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            a.max_level = b.ReadInt32();
          }
        }
        else
        {
          if (a == null)
          {
            a = new Protobuf.Game.Account.AdventureResult();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          a.score = b.ReadInt32();
        }
      }
      else
      {
        if (a == null)
        {
          a = new Protobuf.Game.Account.AdventureResult();
          ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        Protobuf.Game.Account.AdventureResult adventureResult = a;
        Protobuf.Game.Adventure adventure = a.adventure;
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
        // The existing adventure is read into, so repeated field-1 entries merge; the assignment
        // happens only for a non-null result.
        Protobuf.Game.Adventure result = VikingsSerializer.Read(adventure, b);
        ProtoBuf.ProtoReader.EndSubItem(token, b);
        if (result != null)
          adventureResult.adventure = result;
      }
    }
    if (a == null)
    {
      a = new Protobuf.Game.Account.AdventureResult();
      ProtoBuf.ProtoReader.NoteObject(a, b);
    }
    return a;
  }

  /// <summary>
  /// Writes an OwnViking. Viking, armor and weapon go as sub-messages (fields 1, 9, 10), grade and
  /// index as int32 (2, 6), grade_time as uint32 (3) and slots as repeated sub-messages (11).
  /// Numbers 4, 5, 7 and 8 have no member, so they reach this type only as extension data.
  /// </summary>
  private static void Write(Protobuf.Game.Account.OwnViking a, ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof (Protobuf.Game.Account.OwnViking))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Protobuf.Game.Account.OwnViking), a.GetType());
    Protobuf.Game.Viking viking = a.viking;
    if (viking != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(viking, b);
      Write(viking, b);
      ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    int grade = a.grade;
    if (grade != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(grade, b);
    }
    uint gradeTime = a.grade_time;
    if (gradeTime != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteUInt32(gradeTime, b);
    }
    int vikingIndex = a.index;
    if (vikingIndex != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(vikingIndex, b);
    }
    Protobuf.Game.Account.OwnEquipItem armor = a.armor;
    if (armor != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(armor, b);
      Write(armor, b);
      ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    Protobuf.Game.Account.OwnEquipItem weapon = a.weapon;
    if (weapon != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(weapon, b);
      Write(weapon, b);
      ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    List<Protobuf.Game.Account.OwnSlot> slots = a.slots;
    // A null slots list and an empty one both write nothing. Each slot gets its own field-11
    // header and length prefix, because repeated sub-messages are not packed; the reader's
    // do-while loop gathers them back into one list.
    if (slots != null)
    {
      foreach (Protobuf.Game.Account.OwnSlot slot in slots)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(slot, b);
        Write(slot, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }

  /// <summary>
  /// Reads an OwnViking. Fields 1, 9 and 10 merge into the existing viking, armor and weapon, 2, 3
  /// and 6 are scalars, and 11 appends slots; other numbers become extension data.
  /// </summary>
  private static Protobuf.Game.Account.OwnViking Read(Protobuf.Game.Account.OwnViking a, ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (num != 2)
        {
          if (num != 3)
          {
            if (num != 6)
            {
              if (num != 9)
              {
                if (num != 10)
                {
                  if (num != 11)
                  {
                    if (a == null)
                    {
                      a = new Protobuf.Game.Account.OwnViking();
                      ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    b.AppendExtensionData(a);
                  }
                  else
                  {
                    if (a == null)
                    {
                      a = new Protobuf.Game.Account.OwnViking();
                      ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    // Slots are appended to the list the object already holds, so a later run of
                    // field-11 entries in the same message adds to the first rather than replacing
                    // it.
                    List<Protobuf.Game.Account.OwnSlot> slots = a.slots;
                    if (slots == null)
                      slots = new List<Protobuf.Game.Account.OwnSlot>();
                    // The first slot's header is already consumed. Each iteration frames one slot
                    // with StartSubItem and EndSubItem, and TryReadFieldHeader continues only
                    // while the next header is also field 11, so three consecutive field-11
                    // entries take three iterations and add three slots.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                      ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                      // Each slot starts from null, so every element is a fresh object rather than
                      // a merge into an earlier one. The cast selects the OwnSlot overload, since
                      // a bare null would match several Read overloads.
                      Protobuf.Game.Account.OwnSlot slot = VikingsSerializer.Read((Protobuf.Game.Account.OwnSlot)null, b);
                      ProtoBuf.ProtoReader.EndSubItem(token, b);
                      slots.Add(slot);
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                  }
                }
                else
                {
                  if (a == null)
                  {
                    a = new Protobuf.Game.Account.OwnViking();
                    ProtoBuf.ProtoReader.NoteObject(a, b);
                  }
                  Protobuf.Game.Account.OwnViking ownViking = a;
                  // Weapon (field 10) uses the same merge-into-existing pattern as armor and
                  // viking.
                  Protobuf.Game.Account.OwnEquipItem weapon = a.weapon;
                  ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                  Protobuf.Game.Account.OwnEquipItem result = VikingsSerializer.Read(weapon, b);
                  ProtoBuf.ProtoReader.EndSubItem(token, b);
                  if (result != null)
                    ownViking.weapon = result;
                }
              }
              else
              {
                if (a == null)
                {
                  a = new Protobuf.Game.Account.OwnViking();
                  ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                Protobuf.Game.Account.OwnViking ownViking = a;
                Protobuf.Game.Account.OwnEquipItem armor = a.armor;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                Protobuf.Game.Account.OwnEquipItem result = VikingsSerializer.Read(armor, b);
                ProtoBuf.ProtoReader.EndSubItem(token, b);
                if (result != null)
                  ownViking.armor = result;
              }
            }
            else
            {
              if (a == null)
              {
                a = new Protobuf.Game.Account.OwnViking();
                ProtoBuf.ProtoReader.NoteObject(a, b);
              }
              a.index = b.ReadInt32();
            }
          }
          else
          {
            if (a == null)
            {
              a = new Protobuf.Game.Account.OwnViking();
              ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            // grade_time is unsigned 32-bit, so it is read with ReadUInt32 to match WriteUInt32.
            a.grade_time = b.ReadUInt32();
          }
        }
        else
        {
          if (a == null)
          {
            a = new Protobuf.Game.Account.OwnViking();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          a.grade = b.ReadInt32();
        }
      }
      else
      {
        if (a == null)
        {
          a = new Protobuf.Game.Account.OwnViking();
          ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        Protobuf.Game.Account.OwnViking ownViking = a;
        // Field 1, the viking, is merged into any existing viking object; a null result keeps the
        // old one.
        Protobuf.Game.Viking viking = a.viking;
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
        Protobuf.Game.Viking result = VikingsSerializer.Read(viking, b);
        ProtoBuf.ProtoReader.EndSubItem(token, b);
        if (result != null)
          ownViking.viking = result;
      }
    }
    // An OwnViking message without fields still yields a new object, never null.
    if (a == null)
    {
      a = new Protobuf.Game.Account.OwnViking();
      ProtoBuf.ProtoReader.NoteObject(a, b);
    }
    return a;
  }

  /// <summary>
  /// BeatenFriendData, OwnEquipItem and OwnSlot declare no fields of their own: Write writes back
  /// their extension data, and Read keeps every field it meets as extension data.
  /// </summary>
  private static void Write(Protobuf.Game.Account.Notifications.BeatenFriendData a, ProtoBuf.ProtoWriter b) { WriteExtensionOnly(a, b); }
  /// <summary>
  /// Since ReadExtensionOnly never returns null, the Notifications reader assigns
  /// beaten_friend_data whenever field 11 appears.
  /// </summary>
  private static Protobuf.Game.Account.Notifications.BeatenFriendData Read(Protobuf.Game.Account.Notifications.BeatenFriendData a, ProtoBuf.ProtoReader b) { return ReadExtensionOnly(a, b); }
  private static void Write(Protobuf.Game.Account.OwnEquipItem a, ProtoBuf.ProtoWriter b) { WriteExtensionOnly(a, b); }
  private static Protobuf.Game.Account.OwnEquipItem Read(Protobuf.Game.Account.OwnEquipItem a, ProtoBuf.ProtoReader b) { return ReadExtensionOnly(a, b); }
  private static void Write(Protobuf.Game.Account.OwnSlot a, ProtoBuf.ProtoWriter b) { WriteExtensionOnly(a, b); }
  private static Protobuf.Game.Account.OwnSlot Read(Protobuf.Game.Account.OwnSlot a, ProtoBuf.ProtoReader b) { return ReadExtensionOnly(a, b); }

  /// <summary>
  /// Shared writer for the three extension-only types: it applies the same exact-type check as the
  /// other writers, then writes only the stored extension data.
  /// </summary>
  private static void WriteExtensionOnly<T>(T a, ProtoBuf.ProtoWriter b) where T : class, ProtoBuf.IExtensible
  {
    // typeof(T) is the type fixed by the calling overload, so passing a subclass of OwnSlot
    // through the OwnSlot overload throws.
    if (a.GetType() != typeof(T))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(T), a.GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }

  /// <summary>
  /// Shared reader for the extension-only types: every field header is treated as unknown and
  /// appended as extension data. The new() constraint allows the same lazy construction the other
  /// readers use.
  /// </summary>
  private static T ReadExtensionOnly<T>(T a, ProtoBuf.ProtoReader b) where T : class, ProtoBuf.IExtensible, new()
  {
    // No field number is recognised, so there is no dispatch; each header's payload is handed to
    // AppendExtensionData as is.
    while (b.ReadFieldHeader() > 0)
    {
      if (a == null)
      {
        a = new T();
        ProtoBuf.ProtoReader.NoteObject(a, b);
      }
      b.AppendExtensionData(a);
    }
    // Keeps the rule shared with the other readers: an empty sub-message with no object passed in
    // still returns a new T.
    if (a == null)
    {
      a = new T();
      ProtoBuf.ProtoReader.NoteObject(a, b);
    }
    return a;
  }
}
