/*
 * Describes a learnable ability as a protobuf-net message. Each property maps to a numbered wire
 * field, and scalar and string fields are skipped on write while they hold their declared
 * defaults. The upgrades list is filled in place on read. Fields read from the wire that no
 * property claims are kept in the extension object, so they survive a read-and-write pass.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protobuf.Game
{
  /// <summary>
  /// An ability a viking can learn, with its school and its upgrade actions.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Ability")]
  public class Ability : IExtensible
  {
    /// <summary>
    /// The number in ProtoMember is the field's wire identity, not its position. Renaming the
    /// property is harmless, but changing 1 makes data written earlier land in another field or be
    /// dropped.
    /// </summary>
    private Dictionary _id = null;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Dictionary id
    {
      get { return _id; }
      set { _id = value; }
    }

    private string _name = "";
    [ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private string _admin_name = "";
    [ProtoMember(7, IsRequired = false, Name=@"admin_name", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string admin_name
    {
      get { return _admin_name; }
      set { _admin_name = value; }
    }

    /// <summary>
    /// TwosComplement writes a plain varint: a cost of 5 takes one byte, while a negative cost
    /// takes ten bytes because the int is sign-extended to 64 bits first.
    /// </summary>
    private int _rage_cost = default(int);
    [ProtoMember(8, IsRequired = false, Name=@"rage_cost", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int rage_cost
    {
      get { return _rage_cost; }
      set { _rage_cost = value; }
    }

    private AbilitySchool _school = null;
    [ProtoMember(9, IsRequired = false, Name=@"school", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public AbilitySchool school
    {
      get { return _school; }
      set { _school = value; }
    }

    private int _rarity = default(int);
    [ProtoMember(10, IsRequired = false, Name=@"rarity", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int rarity
    {
      get { return _rarity; }
      set { _rarity = value; }
    }

    /// <summary>
    /// The list has no setter, so the serializer adds decoded actions to this instance in wire
    /// order. Reading into an Ability that already holds upgrades appends to them rather than
    /// replacing them.
    /// </summary>
    private readonly List<Action> _upgrades = new List<Action>();
    [ProtoMember(11, Name=@"upgrades", DataFormat = DataFormat.Default)]
    public List<Action> upgrades
    {
      get { return _upgrades; }
    }

    private string _description = "";
    [ProtoMember(12, IsRequired = false, Name=@"description", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }

    private bool _isConsumable = default(bool);
    [ProtoMember(13, IsRequired = false, Name=@"isConsumable", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(default(bool))]
    public bool isConsumable
    {
      get { return _isConsumable; }
      set { _isConsumable = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
