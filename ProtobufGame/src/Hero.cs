/*
 * Describes a hero as a protobuf-net message. It holds an id, Stats, a list of Actions, display
 * strings, two Money prices and int fields for time, index and required stars. Members are matched
 * by tag only, and tags 2 and 6 to 8 are not declared. Every optional field is left off the wire
 * while it holds its default, so zero, empty or null reads back the same as unset.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protobuf.Game
{
  /// <summary>
  /// A hero or enemy on an arena: stats, actions and its price.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Hero")]
  public class Hero : IExtensible
  {
    private Dictionary _id = null;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Dictionary id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Null stats writes nothing, and the reader keeps the null initializer, so code reading stats
    /// has to handle its absence.
    /// </summary>
    private Stats _stats = null;
    [ProtoMember(3, IsRequired = false, Name=@"stats", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Stats stats
    {
      get { return _stats; }
      set { _stats = value; }
    }

    private string _visual = "";
    [ProtoMember(4, IsRequired = false, Name=@"visual", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string visual
    {
      get { return _visual; }
      set { _visual = value; }
    }

    /// <summary>
    /// Decoded Actions are appended to this fixed list in wire order. Reading into an existing hero
    /// adds to its actions instead of replacing them.
    /// </summary>
    private readonly List<Action> _actions = new List<Action>();
    [ProtoMember(5, Name=@"actions", DataFormat = DataFormat.Default)]
    public List<Action> actions
    {
      get { return _actions; }
    }

    private string _admin_name = "";
    [ProtoMember(9, IsRequired = false, Name=@"admin_name", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string admin_name
    {
      get { return _admin_name; }
      set { _admin_name = value; }
    }

    private bool _is_boss = default(bool);
    [ProtoMember(10, IsRequired = false, Name=@"is_boss", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(default(bool))]
    public bool is_boss
    {
      get { return _is_boss; }
      set { _is_boss = value; }
    }

    private string _name = "";
    [ProtoMember(11, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private string _description = "";
    [ProtoMember(12, IsRequired = false, Name=@"description", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }

    /// <summary>
    /// cost and instant_cost are separate Money messages under tags 13 and 15, and each may be null
    /// and omitted on its own.
    /// </summary>
    private Money _cost = null;
    [ProtoMember(13, IsRequired = false, Name=@"cost", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Money cost
    {
      get { return _cost; }
      set { _cost = value; }
    }

    /// <summary>
    /// TwosComplement writes a plain varint, so a negative time takes ten bytes. A value of 0 is
    /// not written.
    /// </summary>
    private int _time = default(int);
    [ProtoMember(14, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int time
    {
      get { return _time; }
      set { _time = value; }
    }

    private Money _instant_cost = null;
    [ProtoMember(15, IsRequired = false, Name=@"instant_cost", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Money instant_cost
    {
      get { return _instant_cost; }
      set { _instant_cost = value; }
    }

    /// <summary>
    /// An index of 0 is the default and is skipped, so a hero at index 0 and one with no index
    /// decode alike.
    /// </summary>
    private int _index = default(int);
    [ProtoMember(16, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }

    /// <summary>
    /// A require_stars of 0 is likewise never written.
    /// </summary>
    private int _require_stars = default(int);
    [ProtoMember(17, IsRequired = false, Name=@"require_stars", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int require_stars
    {
      get { return _require_stars; }
      set { _require_stars = value; }
    }

    /// <summary>
    /// Keeps fields sent under undeclared tags such as 2, 6, 7 or 8, so they survive being read and
    /// written again.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
