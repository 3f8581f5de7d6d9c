/*
 * Defines the gateway envelope: a ulong id, a Command naming the operation, an optional auth_key
 * string, an Error status and an optional Storage payload. The two required fields are written
 * even at their zero values. The optional ones are left off whenever they equal their defaults.
 * Tag 4 is unmapped, so a field with that number in incoming data goes to the extension object.
 */
using System;
using ProtoBuf;

namespace Protobuf.Gateway
{
  /// <summary>
  /// The client-server envelope: a request or answer id, its command, the session key, an error and the payload.
  /// id and command are always written.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Transport")]
  public class Transport : IExtensible
  {
    /// <summary>
    /// Required, so tag 1 is written even when id is 0. As a ulong varint, 0 costs one byte and the
    /// largest value costs ten.
    /// </summary>
    private ulong _id = default(ulong);
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public ulong id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// default(Command) is LOGIN (0). Because the field is required, a LOGIN command is still
    /// written, as the single byte 0 after its key.
    /// </summary>
    private Transport.Command _command = default(Transport.Command);
    [ProtoMember(2, IsRequired = true, Name=@"command", DataFormat = DataFormat.TwosComplement)]
    public Transport.Command command
    {
      get { return _command; }
      set { _command = value; }
    }

    private string _auth_key = "";
    [ProtoMember(3, IsRequired = false, Name=@"auth_key", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string auth_key
    {
      get { return _auth_key; }
      set { _auth_key = value; }
    }

    /// <summary>
    /// Error declares no 0 member, so the field starts at SUCCESS (1) rather than default(Error).
    /// Matching the DefaultValue attribute, a success is not written, and a message with no tag 5
    /// reads back as SUCCESS.
    /// </summary>
    private Transport.Error _error = Transport.Error.SUCCESS;
    [ProtoMember(5, IsRequired = false, Name=@"error", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(Transport.Error.SUCCESS)]
    public Transport.Error error
    {
      get { return _error; }
      set { _error = value; }
    }

    /// <summary>
    /// Null leaves tag 6 off. A Storage whose lists are all empty is still written, as tag 6 with
    /// length 0, so null and empty differ on the wire and after a read.
    /// </summary>
    private Storage _contents = null;
    [ProtoMember(6, IsRequired = false, Name=@"contents", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Storage contents
    {
      get { return _contents; }
      set { _contents = value; }
    }

    /// <summary>
    /// Values run from 0 to 25 with no gaps. Unlike StaticObject.SpecialEffect, this enum is not
    /// marked EnumPassthru, so a number outside these members read from the wire does not map to
    /// any of them.
    /// </summary>
    [ProtoContract(Name=@"Command")]
    public enum Command
    {
      [ProtoEnum(Name=@"LOGIN", Value=0)]
      LOGIN = 0,

      [ProtoEnum(Name=@"PROFILE", Value=1)]
      PROFILE = 1,

      [ProtoEnum(Name=@"MISSION_START", Value=2)]
      MISSION_START = 2,

      [ProtoEnum(Name=@"MISSION_COMPLETE", Value=3)]
      MISSION_COMPLETE = 3,

      [ProtoEnum(Name=@"VIKING_SELL", Value=4)]
      VIKING_SELL = 4,

      [ProtoEnum(Name=@"VIKING_ACTIVATE", Value=5)]
      VIKING_ACTIVATE = 5,

      [ProtoEnum(Name=@"VIKING_REORDER", Value=6)]
      VIKING_REORDER = 6,

      [ProtoEnum(Name=@"VIKING_SELL_EQUIPMENT", Value=7)]
      VIKING_SELL_EQUIPMENT = 7,

      [ProtoEnum(Name=@"VIKING_EQUIP_ITEMS", Value=8)]
      VIKING_EQUIP_ITEMS = 8,

      [ProtoEnum(Name=@"CRAFT_ITEM", Value=9)]
      CRAFT_ITEM = 9,

      [ProtoEnum(Name=@"SHOP_INFO", Value=10)]
      SHOP_INFO = 10,

      [ProtoEnum(Name=@"SHOP_BUY", Value=11)]
      SHOP_BUY = 11,

      [ProtoEnum(Name=@"SHOP_UNLOCK", Value=12)]
      SHOP_UNLOCK = 12,

      [ProtoEnum(Name=@"PVP_ARENA_HISTORY", Value=13)]
      PVP_ARENA_HISTORY = 13,

      [ProtoEnum(Name=@"PVP_ARENA_OPPONENT", Value=14)]
      PVP_ARENA_OPPONENT = 14,

      [ProtoEnum(Name=@"PVP_ARENA_ATTACK", Value=15)]
      PVP_ARENA_ATTACK = 15,

      [ProtoEnum(Name=@"PVP_ARENA_RETALIATE", Value=16)]
      PVP_ARENA_RETALIATE = 16,

      [ProtoEnum(Name=@"PVP_ARENA_SEEK_IMMEDIATE", Value=17)]
      PVP_ARENA_SEEK_IMMEDIATE = 17,

      [ProtoEnum(Name=@"PVP_LEADERBOARD", Value=18)]
      PVP_LEADERBOARD = 18,

      [ProtoEnum(Name=@"NOTIFICATIONS_VIEWED", Value=19)]
      NOTIFICATIONS_VIEWED = 19,

      [ProtoEnum(Name=@"GAME_SETTINGS", Value=20)]
      GAME_SETTINGS = 20,

      [ProtoEnum(Name=@"CHANGE_NAME", Value=21)]
      CHANGE_NAME = 21,

      [ProtoEnum(Name=@"CHANGE_LANGUAGE", Value=22)]
      CHANGE_LANGUAGE = 22,

      [ProtoEnum(Name=@"FRIEND_ARENA_ATTACK", Value=23)]
      FRIEND_ARENA_ATTACK = 23,

      [ProtoEnum(Name=@"FRIEND_ARENA_LEADERBOARD", Value=24)]
      FRIEND_ARENA_LEADERBOARD = 24,

      [ProtoEnum(Name=@"VIKING_SELL_MULTIPLE", Value=25)]
      VIKING_SELL_MULTIPLE = 25
    }

    /// <summary>
    /// Values run from 1 to 17. 1 is the success case, and each other member is a distinct status
    /// carried in the same envelope.
    /// </summary>
    [ProtoContract(Name=@"Error")]
    public enum Error
    {
      [ProtoEnum(Name=@"SUCCESS", Value=1)]
      SUCCESS = 1,

      [ProtoEnum(Name=@"VIKING_NOT_FOUND", Value=2)]
      VIKING_NOT_FOUND = 2,

      [ProtoEnum(Name=@"ABILITY_NOT_FOUND", Value=3)]
      ABILITY_NOT_FOUND = 3,

      [ProtoEnum(Name=@"NOT_ENOUGH_COINS", Value=4)]
      NOT_ENOUGH_COINS = 4,

      [ProtoEnum(Name=@"MISSION_NOT_FOUND", Value=5)]
      MISSION_NOT_FOUND = 5,

      [ProtoEnum(Name=@"EQUIPMENT_NOT_FOUND", Value=6)]
      EQUIPMENT_NOT_FOUND = 6,

      [ProtoEnum(Name=@"VIKING_IS_INACTIVE", Value=7)]
      VIKING_IS_INACTIVE = 7,

      [ProtoEnum(Name=@"ITEM_CANNOT_BE_UPGRADED", Value=8)]
      ITEM_CANNOT_BE_UPGRADED = 8,

      [ProtoEnum(Name=@"SHOP_ITEM_IS_LOCKED", Value=9)]
      SHOP_ITEM_IS_LOCKED = 9,

      [ProtoEnum(Name=@"INVALID_ITEM", Value=10)]
      INVALID_ITEM = 10,

      [ProtoEnum(Name=@"ITEM_NOT_FOUND", Value=11)]
      ITEM_NOT_FOUND = 11,

      [ProtoEnum(Name=@"SHOP_ITEM_CANNOT_BE_UNLOCKED", Value=12)]
      SHOP_ITEM_CANNOT_BE_UNLOCKED = 12,

      [ProtoEnum(Name=@"WRONG_RESPONSE", Value=13)]
      WRONG_RESPONSE = 13,

      [ProtoEnum(Name=@"INVALID_REVISION", Value=14)]
      INVALID_REVISION = 14,

      [ProtoEnum(Name=@"INVALID_CHEATER", Value=15)]
      INVALID_CHEATER = 15,

      [ProtoEnum(Name=@"WRONG_CREDENTIALS", Value=16)]
      WRONG_CREDENTIALS = 16,

      [ProtoEnum(Name=@"INVALID_CLIENT_TYPE", Value=17)]
      INVALID_CLIENT_TYPE = 17
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
