/*
 * Describes a booster pack as a protobuf-net message. It has scalar shop fields and two repeated
 * lists of AbilityBooster entries, and each list has a roll count in a separate field. Every
 * member is matched on the wire by its ProtoMember tag, not by its C# name or its position in the
 * class, so tags must stay fixed when members are renamed or reordered. Fields the class does not
 * declare are kept in a per-object extension, so they survive a read followed by a write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protobuf.Game
{
  /// <summary>
  /// A shop booster pack: two lists of abilities that can be rolled from it.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Booster")]
  public class Booster : IExtensible
  {
    /// <summary>
    /// The bare name Dictionary resolves to the non-generic Protobuf.Dictionary in the enclosing
    /// namespace. The generic collection type needs type arguments, so it does not match. A null id
    /// is not written.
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
    /// The repeated field has no setter. The list is created once with the object, and protobuf-net
    /// appends decoded entries to it, so merging into an existing instance adds to what it already
    /// holds. An empty list writes nothing.
    /// </summary>
    private readonly List<Booster.AbilityBooster> _content1 = new List<Booster.AbilityBooster>();
    /// <summary>
    /// Tag 2 is not declared in Booster, so a field 2 in incoming data goes to the extension object
    /// instead of to a member.
    /// </summary>
    [ProtoMember(3, Name=@"content1", DataFormat = DataFormat.Default)]
    public List<Booster.AbilityBooster> content1
    {
      get { return _content1; }
    }

    private string _icon = "";
    /// <summary>
    /// When icon equals the empty DefaultValue, protobuf-net leaves field 4 out. On read, a missing
    /// field keeps the initializer value, so an empty icon and an unset one decode the same.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    private string _description = "";
    [ProtoMember(5, IsRequired = false, Name=@"description", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }

    private bool _hide_from_shop = default(bool);
    [ProtoMember(6, IsRequired = false, Name=@"hide_from_shop", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(default(bool))]
    public bool hide_from_shop
    {
      get { return _hide_from_shop; }
      set { _hide_from_shop = value; }
    }

    private Money _cost = null;
    [ProtoMember(7, IsRequired = false, Name=@"cost", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Money cost
    {
      get { return _cost; }
      set { _cost = value; }
    }

    private string _admin_name = "";
    [ProtoMember(8, IsRequired = false, Name=@"admin_name", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string admin_name
    {
      get { return _admin_name; }
      set { _admin_name = value; }
    }

    /// <summary>
    /// TwosComplement writes a plain varint, so a negative count costs ten bytes. A count of 0
    /// equals the default and is not written.
    /// </summary>
    private int _content2_rolls = default(int);
    [ProtoMember(9, IsRequired = false, Name=@"content2_rolls", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int content2_rolls
    {
      get { return _content2_rolls; }
      set { _content2_rolls = value; }
    }

    private readonly List<Booster.AbilityBooster> _content2 = new List<Booster.AbilityBooster>();
    [ProtoMember(10, Name=@"content2", DataFormat = DataFormat.Default)]
    public List<Booster.AbilityBooster> content2
    {
      get { return _content2; }
    }

    private int _content1_rolls = default(int);
    [ProtoMember(11, IsRequired = false, Name=@"content1_rolls", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int content1_rolls
    {
      get { return _content1_rolls; }
      set { _content1_rolls = value; }
    }

    /// <summary>
    /// One entry in a content list. Its tags 1 to 3 belong to this nested message and do not clash
    /// with the outer Booster's tags.
    /// </summary>
    [Serializable, ProtoContract(Name=@"AbilityBooster")]
    public class AbilityBooster : IExtensible
    {
      private Ability _ability = null;
      [ProtoMember(1, IsRequired = false, Name=@"ability", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(null)]
      public Ability ability
      {
        get { return _ability; }
        set { _ability = value; }
      }

      private int _grade = default(int);
      [ProtoMember(2, IsRequired = false, Name=@"grade", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int grade
      {
        get { return _grade; }
        set { _grade = value; }
      }

      /// <summary>
      /// A weight of 0 equals the default and is not sent, so the reader gets 0 whether or not the
      /// sender set it.
      /// </summary>
      private int _weight = default(int);
      [ProtoMember(3, IsRequired = false, Name=@"weight", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int weight
      {
        get { return _weight; }
        set { _weight = value; }
      }

      /// <summary>
      /// Holds fields this entry does not declare. GetExtensionObject creates the holder only when
      /// createIfMissing is true, so an entry with no unknown fields never allocates one.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The outer message's own holder. Unknown fields inside each AbilityBooster land in that
    /// entry's holder, not here.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
