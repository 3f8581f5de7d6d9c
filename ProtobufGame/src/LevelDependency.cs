/*
 * Defines a protobuf-net message that pairs an id message and an admin name with a repeated list
 * of per-level records, each holding a star count and an optional Hero. Fields are matched on the
 * wire by their ProtoMember tag, not by declaration order or property name. The outer message and
 * each nested PlayerLevel keep their own extension object, so fields under tags not declared here
 * survive a read and rewrite.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protobuf.Game
{
  [Serializable, ProtoContract(Name=@"LevelDependency")]
  public class LevelDependency : IExtensible
  {
    /// <summary>
    /// Nested message under tag 1. It is null by default, and a null value is skipped when writing.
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
    /// Tag 5 with a default of the empty string: an empty name is not written, and a message
    /// lacking tag 5 reads back as empty rather than null.
    /// </summary>
    private string _admin_name = "";
    [System.ComponentModel.DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name = "admin_name", DataFormat = DataFormat.Default)]
    public string admin_name
    {
      get { return _admin_name; }
      set { _admin_name = value; }
    }
    /// <summary>
    /// Repeated field under tag 3 with no setter. The deserializer adds items through the getter,
    /// so merging into an existing instance appends to the current entries. An empty list writes
    /// nothing.
    /// </summary>
    private readonly List<PlayerLevel> _levels = new List<PlayerLevel>();
    [ProtoMember(3, Name=@"levels", DataFormat = DataFormat.Default)]
    public List<PlayerLevel> levels
    {
      get { return _levels; }
    }

    private IExtension extensionObject;
    /// <summary>
    /// Creates the unknown-field store lazily, only when createIfMissing is true; otherwise the
    /// result may be null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [Serializable, ProtoContract(Name=@"PlayerLevel")]
    public class PlayerLevel : IExtensible
    {
      /// <summary>
      /// Varint-encoded. Zero is the default and is left out of the output, so 0 and an absent
      /// field read back the same.
      /// </summary>
      private int _stars = 0;
      [ProtoMember(1, IsRequired = false, Name=@"stars", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(0)]
      public int stars
      {
        get { return _stars; }
        set { _stars = value; }
      }
      private Hero _call_viking = null;
      [ProtoMember(4, IsRequired = false, Name=@"call_viking", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(null)]
      public Hero call_viking
      {
        get { return _call_viking; }
        set { _call_viking = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
  
}
