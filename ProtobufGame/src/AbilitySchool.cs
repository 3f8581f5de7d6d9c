/*
 * Describes an ability school as a protobuf-net message holding an identifier, display strings and
 * one bonus action. Ability points to it through its school field. With no reference tracking, a
 * school is written in full inside each ability that refers to it.
 */
using System;
using ProtoBuf;

namespace Protobuf.Game
{
  /// <summary>
  /// A school of abilities, with the bonus action it grants.
  /// </summary>
  [Serializable, ProtoContract(Name=@"AbilitySchool")]
  public class AbilitySchool : IExtensible
  {
    private Dictionary _id = null;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Dictionary id
    {
      get { return _id; }
      set { _id = value; }
    }

    private string _icon = "";
    [ProtoMember(2, IsRequired = false, Name=@"icon", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    private string _name = "";
    [ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// Null by default and left unwritten while null; after a read it stays null unless the data
    /// carried field 4.
    /// </summary>
    private Action _bonus = null;
    [ProtoMember(4, IsRequired = false, Name=@"bonus", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Action bonus
    {
      get { return _bonus; }
      set { _bonus = value; }
    }

    private string _admin_name = "";
    [ProtoMember(5, IsRequired = false, Name=@"admin_name", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string admin_name
    {
      get { return _admin_name; }
      set { _admin_name = value; }
    }

    /// <summary>
    /// Holds wire fields whose numbers no property claims. It is created only when asked with
    /// createIfMissing set, and its content is written back out on the next serialize.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
