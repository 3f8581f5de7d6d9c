/*
 * Describes a map message that carries identity, display strings, an ordering index, a star
 * requirement and two repeated child lists of Adventure and Mission entries. Missions hold their
 * own repeated arenas, so one read builds a map-to-mission-to-arena tree. Tags 1, 3, 4 and 6 to 10
 * are declared, and any other tag is kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protobuf.Game
{
  [Serializable, ProtoContract(Name=@"Map")]
  public class Map : IExtensible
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
    /// Tag 6 although declared second; the tag, not the position, fixes its wire identity.
    /// </summary>
    private string _admin_name = "";
    [System.ComponentModel.DefaultValue("")]
    [ProtoMember(6, IsRequired = false, Name = "admin_name", DataFormat = DataFormat.Default)]
    public string admin_name
    {
      get { return _admin_name; }
      set { _admin_name = value; }
    }

    private string _name = "";
    [ProtoMember(3, IsRequired = false, Name = "name", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private string _visual = "";
    [System.ComponentModel.DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name = "visual", DataFormat = DataFormat.Default)]
    public string visual
    {
      get { return _visual; }
      set { _visual = value; }
    }

    /// <summary>
    /// Varint int; 0 is the default and is not written.
    /// </summary>
    private int _index = 0;
    [ProtoMember(7, IsRequired = false, Name = "index", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }

    /// <summary>
    /// require_stars is an int with default 0, and zero is not written.
    /// </summary>
    private int _require_stars = 0;
    [ProtoMember(8, IsRequired = false, Name = "require_stars", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int require_stars
    {
      get { return _require_stars; }
      set { _require_stars = value; }
    }

    /// <summary>
    /// The child lists have no setter and are never null. Deserialization adds each incoming
    /// element in wire order, and merging into an already filled map appends rather than replaces.
    /// </summary>
    private readonly List<Adventure> _adventures = new List<Adventure>();
    [ProtoMember(9, Name=@"adventures", DataFormat = DataFormat.Default)]
    public List<Adventure> adventures
    {
      get { return _adventures; }
    }

    /// <summary>
    /// Missions under tag 10; each element is a full Mission message with its own arenas.
    /// </summary>
    private readonly List<Mission> _missions = new List<Mission>();
    [ProtoMember(10, Name=@"missions", DataFormat = DataFormat.Default)]
    public List<Mission> missions
    {
      get { return _missions; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
