/*
 * Describes a piece of equipment as a protobuf-net message: an id, name and description texts, an
 * admin name, and an ordered list of upgrade Items. Tags 2, 5 and 7 are not declared.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protobuf.Game
{
  /// <summary>
  /// A piece of equipment and the items it upgrades through.
  /// </summary>
  [Serializable, ProtoContract(Name=@"EquipItem")]
  public class EquipItem : IExtensible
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
    /// Items keep their wire order, so position n in upgrades is the n-th item read. Reading into
    /// an existing instance extends the list rather than replacing it, and an empty list writes no
    /// field 8.
    /// </summary>
    private readonly List<Item> _upgrades = new List<Item>();
    [ProtoMember(8, Name=@"upgrades", DataFormat = DataFormat.Default)]
    public List<Item> upgrades
    {
      get { return _upgrades; }
    }

    /// <summary>
    /// Holds unknown fields, including any sent under tags 2, 5 or 7.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
