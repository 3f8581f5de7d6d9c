/*
 * Defines the Item message: identity, names, an ItemType, several optional Stats sub-messages, an
 * Action, a Money cost, ordering and unlock integers, and a flag, plus the nested ItemType enum.
 * Tags are neither contiguous nor in declaration order: 1, 3 to 9 and 16 to 22 are used, so any
 * tag 2 or 10 to 15 found in input lands in the extension object and is re-emitted on write. Every
 * optional member has a default equal to its initializer, and members at their default are not
 * written.
 */
using System;
using ProtoBuf;

namespace Protobuf.Game
{
  [Serializable, ProtoContract(Name=@"Item")]
  public class Item : IExtensible
  {
    /// <summary>
    /// Tag 1 id message; null by default and skipped when null.
    /// </summary>
    private Dictionary _id = null;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Dictionary id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// admin_name uses tag 9 although declared second. Changing the tag number would stop data
    /// written under the old number from reading into this property.
    /// </summary>
    private string _admin_name = "";
    [ProtoMember(9, IsRequired = false, Name=@"admin_name", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string admin_name
    {
      get { return _admin_name; }
      set { _admin_name = value; }
    }
    /// <summary>
    /// The enum is written as a varint of its numeric value; NONE (0) is the default and is
    /// omitted.
    /// </summary>
    private ItemType _type = ItemType.NONE;
    [System.ComponentModel.DefaultValue(ItemType.NONE)]
    [ProtoMember(3, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
    public ItemType type
    {
      get { return _type; }
      set { _type = value; }
    }

    /// <summary>
    /// Display strings at tags 4 to 6 default to empty and are not written when empty.
    /// </summary>
    private string _name = "";
    [System.ComponentModel.DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name = "name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private string _description = "";
    [System.ComponentModel.DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name = "description", DataFormat = DataFormat.Default)]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }

    private string _visual = "";
    [ProtoMember(6, IsRequired = false, Name = "visual", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string visual
    {
      get { return _visual; }
      set { _visual = value; }
    }

    /// <summary>
    /// stats_add and stats_ratio, like the team variants at tags 17 and 18, are separate Stats
    /// messages, and each may be null independently of the others.
    /// </summary>
    private Stats _stats_add = null;
    [ProtoMember(7, IsRequired = false, Name = "stats_add", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Stats stats_add
    {
      get { return _stats_add; }
      set { _stats_add = value; }
    }

    private Stats _stats_ratio = null;
    [ProtoMember(8, IsRequired = false, Name = "stats_ratio", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Stats stats_ratio
    {
      get { return _stats_ratio; }
      set { _stats_ratio = value; }
    }

    private Action _action = null;
    [ProtoMember(16, IsRequired = false, Name = "action", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Action action {
      get { return _action; }
      set { _action = value; }
    }

    private Stats _stats_team_add = null;
    [ProtoMember(17, IsRequired = false, Name = "stats_team_add", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Stats stats_team_add
    {
      get { return _stats_team_add; }
      set { _stats_team_add = value; }
    }

    private Stats _stats_team_ratio = null;
    [ProtoMember(18, IsRequired = false, Name = "stats_team_ratio", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Stats stats_team_ratio
    {
      get { return _stats_team_ratio; }
      set { _stats_team_ratio = value; }
    }

    /// <summary>
    /// Tag 19 Money; null means no cost field was read or will be written.
    /// </summary>
    private Money _cost = null;
    [ProtoMember(19, IsRequired = false, Name = "cost", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Money cost
    {
      get { return _cost; }
      set { _cost = value; }
    }

    /// <summary>
    /// An index of 0 is the default and is not written, so a zero index can't be told apart from a
    /// missing one.
    /// </summary>
    private int _index = 0;
    [ProtoMember(20, IsRequired = false, Name = "index", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }

    /// <summary>
    /// Zero is the default, so only non-zero requirements appear on the wire.
    /// </summary>
    private int _required_stars = 0;
    [ProtoMember(21, IsRequired = false, Name = "required_stars", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int required_stars
    {
      get { return _required_stars; }
      set { _required_stars = value; }
    }

    /// <summary>
    /// false is the default; only true is written, as a one-byte varint after the tag.
    /// </summary>
    private bool _hide_from_shop = false;
    [ProtoMember(22, IsRequired = false, Name = "hide_from_shop", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(false)]
    public bool hide_from_shop
    {
      get { return _hide_from_shop; }
      set { _hide_from_shop = value; }
    }

    /// <summary>
    /// Unknown-field store for this item, filled with tags not declared above during reading.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// Enum values map by the Value in each ProtoEnum attribute. The numbers, not the names, go on
    /// the wire, so renaming a member keeps existing data readable but renumbering does not.
    /// </summary>
    [ProtoContract(Name = @"ItemType")]
    public enum ItemType
    {
      
      [ProtoEnum(Name = @"NONE", Value = 0)]
      NONE = 0,
      
      /// <summary>
      /// Values 1, 2 and 4 keep their numbers, leaving the other kinds at 3, 5, 6 and 7.
      /// </summary>
      [ProtoEnum(Name = @"_deprecated_1", Value = 1)]
      _deprecated_1 = 1,
      
      [ProtoEnum(Name = @"_deprecated_2", Value = 2)]
      _deprecated_2 = 2,
      
      [ProtoEnum(Name = @"WEAPON", Value = 3)]
      WEAPON = 3,
      
      [ProtoEnum(Name = @"_deprecated_3", Value = 4)]
      _deprecated_3 = 4,
      
      [ProtoEnum(Name = @"ARMOR", Value = 5)]
      ARMOR = 5,
      
      [ProtoEnum(Name = @"CONSUMABLE", Value = 6)]
      CONSUMABLE = 6,
      
      [ProtoEnum(Name = @"EXTRA_MOVE", Value = 7)]
      EXTRA_MOVE = 7
    }

  }
  
}
