/*
 * Represents one mission inside a map: an id, an icon string, an ordered list of Arena entries, an
 * index and an admin name. The id sits on tag 4 and the icon on tag 1, so the tag numbers, not the
 * property order, define the wire layout.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protobuf.Game
{
  [Serializable, ProtoContract(Name=@"Mission")]
  public class Mission : IExtensible
  {
    private Dictionary _id = null;
    [ProtoMember(4, IsRequired = false, Name=@"id", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Dictionary id
    {
      get { return _id; }
      set { _id = value; }
    }

    private string _icon = "";
    [System.ComponentModel.DefaultValue("")]
    [ProtoMember(1, IsRequired = false, Name = "icon", DataFormat = DataFormat.Default)]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    /// <summary>
    /// Arena order in the list follows the order of the tag 2 entries in the input. An empty list
    /// writes nothing, and the list is never null.
    /// </summary>
    private readonly List<Arena> _arenas = new List<Arena>();
    [ProtoMember(2, Name=@"arenas", DataFormat = DataFormat.Default)]
    public List<Arena> arenas
    {
      get { return _arenas; }
    }

    /// <summary>
    /// Varint int; 0 is the default and is omitted.
    /// </summary>
    private int _index = 0;
    [ProtoMember(3, IsRequired = false, Name = "index", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }

    /// <summary>
    /// Defaults to empty, not null; an empty name is not written.
    /// </summary>
    private string _admin_name = "";
    [System.ComponentModel.DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name = "admin_name", DataFormat = DataFormat.Default)]
    public string admin_name
    {
      get { return _admin_name; }
      set { _admin_name = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
