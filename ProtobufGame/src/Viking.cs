/*
 * Describes a viking as a protobuf-net message: name, description and admin strings, an id of type
 * Dictionary, an arena that unlocks it, armor and weapon EquipItem messages, a rarity, a default
 * Ability, a shop-visibility flag, and repeated lists of slot requirements and Hero upgrades. The
 * nested SlotRequirement message pairs a slot index with a Money unlock price and friend and star
 * counts. Unset optional members are omitted on write, and the list members are filled by
 * appending. Tags 2 and 5 are unmapped, so such incoming fields go to the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protobuf.Game
{
  /// <summary>
  /// A viking the player can own: equipment, slots, default ability and upgrades.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Viking")]
  public class Viking : IExtensible
  {
    private Dictionary _id = null;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Dictionary id
    {
      get { return _id; }
      set { _id = value; }
    }

    private string _name = "";
    [ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private string _description = "";
    [ProtoMember(4, IsRequired = false, Name=@"description", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string description
    {
      get { return _description; }
      set { _description = value; }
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
    /// Holds a full nested Arena rather than a reference, so the arena is encoded inside every
    /// viking that names it.
    /// </summary>
    private Arena _unlock_arena = null;
    [ProtoMember(7, IsRequired = false, Name=@"unlock_arena", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Arena unlock_arena
    {
      get { return _unlock_arena; }
      set { _unlock_arena = value; }
    }

    /// <summary>
    /// Entries keep wire order. Nothing here ties a SlotRequirement's index to its position, so two
    /// entries with index 0 are both kept.
    /// </summary>
    private readonly List<Viking.SlotRequirement> _slots_requirements = new List<Viking.SlotRequirement>();
    [ProtoMember(8, Name=@"slots_requirements", DataFormat = DataFormat.Default)]
    public List<Viking.SlotRequirement> slots_requirements
    {
      get { return _slots_requirements; }
    }

    /// <summary>
    /// armor and weapon are separate optional fields of the same type, and a null on either one
    /// omits its tag.
    /// </summary>
    private EquipItem _armor = null;
    [ProtoMember(9, IsRequired = false, Name=@"armor", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public EquipItem armor
    {
      get { return _armor; }
      set { _armor = value; }
    }

    private EquipItem _weapon = null;
    [ProtoMember(10, IsRequired = false, Name=@"weapon", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public EquipItem weapon
    {
      get { return _weapon; }
      set { _weapon = value; }
    }

    /// <summary>
    /// rarity is a signed varint with default 0, so rarity 0 is not written and a negative rarity
    /// takes ten bytes.
    /// </summary>
    private int _rarity = default(int);
    [ProtoMember(11, IsRequired = false, Name=@"rarity", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int rarity
    {
      get { return _rarity; }
      set { _rarity = value; }
    }

    private Ability _default_ability = null;
    [ProtoMember(12, IsRequired = false, Name=@"default_ability", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Ability default_ability
    {
      get { return _default_ability; }
      set { _default_ability = value; }
    }

    private bool _hide_from_shop = default(bool);
    [ProtoMember(13, IsRequired = false, Name=@"hide_from_shop", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(default(bool))]
    public bool hide_from_shop
    {
      get { return _hide_from_shop; }
      set { _hide_from_shop = value; }
    }

    /// <summary>
    /// Each upgrade is a complete Hero message, appended in wire order to this getter-only list.
    /// </summary>
    private readonly List<Hero> _upgrades = new List<Hero>();
    [ProtoMember(14, Name=@"upgrades", DataFormat = DataFormat.Default)]
    public List<Hero> upgrades
    {
      get { return _upgrades; }
    }

    [Serializable, ProtoContract(Name=@"SlotRequirement")]
    public class SlotRequirement : IExtensible
    {
      /// <summary>
      /// An index of 0 writes no tag and reads back as 0, exactly like an absent index.
      /// </summary>
      private int _index = default(int);
      [ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int index
      {
        get { return _index; }
        set { _index = value; }
      }

      /// <summary>
      /// A null price omits tag 2, so a requirement with only counts set is written without any
      /// Money.
      /// </summary>
      private Money _unlock_price = null;
      [ProtoMember(2, IsRequired = false, Name=@"unlock_price", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(null)]
      public Money unlock_price
      {
        get { return _unlock_price; }
        set { _unlock_price = value; }
      }

      /// <summary>
      /// required_friends and required_stars are independent counts, and no check links them or
      /// keeps them non-negative.
      /// </summary>
      private int _required_friends = default(int);
      [ProtoMember(3, IsRequired = false, Name=@"required_friends", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int required_friends
      {
        get { return _required_friends; }
        set { _required_friends = value; }
      }

      private int _required_stars = default(int);
      [ProtoMember(4, IsRequired = false, Name=@"required_stars", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int required_stars
      {
        get { return _required_stars; }
        set { _required_stars = value; }
      }

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
