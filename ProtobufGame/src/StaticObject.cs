/*
 * Describes an arena obstacle as a protobuf-net message: flags for movement, destruction and
 * transparency, visual and text strings, break score and phase counts, a repeated list of Action
 * messages, optional nested Viking and Money messages, and an id of type Dictionary. Each optional
 * member starts at the value named in its DefaultValue attribute. An untouched object therefore
 * writes no bytes for that member, and a reader that sees no tag keeps that value. Tags 2 and 13
 * are not mapped, so such fields in incoming data go to the extension object instead of a
 * property.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protobuf.Game
{
  /// <summary>
  /// An obstacle on an arena. SpecialEffect carries its number only (0 to 2); no member has a name.
  /// </summary>
  [Serializable, ProtoContract(Name=@"StaticObject")]
  public class StaticObject : IExtensible
  {
    /// <summary>
    /// Null means tag 1 is not written. After a read, id is still null if the data carried no tag
    /// 1.
    /// </summary>
    private Dictionary _id = null;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Dictionary id
    {
      get { return _id; }
      set { _id = value; }
    }

    private bool _can_move = default(bool);
    [ProtoMember(3, IsRequired = false, Name=@"can_move", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(default(bool))]
    public bool can_move
    {
      get { return _can_move; }
      set { _can_move = value; }
    }

    private bool _can_be_destroyed = default(bool);
    [ProtoMember(4, IsRequired = false, Name=@"can_be_destroyed", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(default(bool))]
    public bool can_be_destroyed
    {
      get { return _can_be_destroyed; }
      set { _can_be_destroyed = value; }
    }

    /// <summary>
    /// Getter-only list: the serializer adds decoded Action entries to this instance in wire order.
    /// The property cannot be reassigned, so callers clear it or add to it in place.
    /// </summary>
    private readonly List<Action> _actions = new List<Action>();
    [ProtoMember(5, Name=@"actions", DataFormat = DataFormat.Default)]
    public List<Action> actions
    {
      get { return _actions; }
    }

    private string _admin_name = "";
    [ProtoMember(6, IsRequired = false, Name=@"admin_name", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string admin_name
    {
      get { return _admin_name; }
      set { _admin_name = value; }
    }

    /// <summary>
    /// Nested messages are written in full, not as references. A Viking shared by two obstacles is
    /// written twice and read back as two separate instances.
    /// </summary>
    private Viking _viking = null;
    [ProtoMember(7, IsRequired = false, Name=@"viking", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Viking viking
    {
      get { return _viking; }
      set { _viking = value; }
    }

    private Money _money = null;
    [ProtoMember(8, IsRequired = false, Name=@"money", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Money money
    {
      get { return _money; }
      set { _money = value; }
    }

    private string _break_visual = "";
    [ProtoMember(9, IsRequired = false, Name=@"break_visual", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string break_visual
    {
      get { return _break_visual; }
      set { _break_visual = value; }
    }

    private string _visual = "";
    [ProtoMember(10, IsRequired = false, Name=@"visual", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string visual
    {
      get { return _visual; }
      set { _visual = value; }
    }

    private int _break_score = default(int);
    [ProtoMember(11, IsRequired = false, Name=@"break_score", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int break_score
    {
      get { return _break_score; }
      set { _break_score = value; }
    }

    private int _break_phases = default(int);
    [ProtoMember(12, IsRequired = false, Name=@"break_phases", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int break_phases
    {
      get { return _break_phases; }
      set { _break_phases = value; }
    }

    private bool _is_transparent = default(bool);
    [ProtoMember(14, IsRequired = false, Name=@"is_transparent", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(default(bool))]
    public bool is_transparent
    {
      get { return _is_transparent; }
      set { _is_transparent = value; }
    }

    /// <summary>
    /// default(SpecialEffect) is 0, so 0 is never written. EnumPassthru lets any integer through
    /// both ways even though the enum declares no members: a value of 2 set here reads back as
    /// (SpecialEffect)2.
    /// </summary>
    private StaticObject.SpecialEffect _special = default(StaticObject.SpecialEffect);
    [ProtoMember(15, IsRequired = false, Name=@"special", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(StaticObject.SpecialEffect))]
    public StaticObject.SpecialEffect special
    {
      get { return _special; }
      set { _special = value; }
    }

    /// <summary>
    /// Tags 16 to 18 need a two-byte key, since (16 &lt;&lt; 3) | 2 = 130 is more than the 127 a
    /// single varint byte holds. Tags up to 15 use one byte.
    /// </summary>
    private string _ability_visual = "";
    [ProtoMember(16, IsRequired = false, Name=@"ability_visual", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string ability_visual
    {
      get { return _ability_visual; }
      set { _ability_visual = value; }
    }

    private string _name = "";
    [ProtoMember(17, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private string _description = "";
    [ProtoMember(18, IsRequired = false, Name=@"description", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }

    [ProtoContract(Name=@"SpecialEffect", EnumPassthru = true)]
    public enum SpecialEffect
    {
    }

    /// <summary>
    /// Holds fields whose tags this class does not map. It stays null until protobuf-net calls
    /// GetExtensionObject with createIfMissing true, for example when reading such a field, and
    /// those bytes are written back on the next serialize.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
