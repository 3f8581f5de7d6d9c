/*
 * Describes one prize entry for a rating range: two integer places and an optional Money reward,
 * serialized by protobuf-net under tags 1 to 3, with unknown tags kept in the extension object.
 */
using System;
using ProtoBuf;

namespace Protobuf.Game
{
  [Serializable, ProtoContract(Name=@"RatingPrize")]
  public class RatingPrize : IExtensible
  {
    /// <summary>
    /// TwosComplement writes a plain varint: place 10 costs one byte after the tag, while a
    /// negative place takes ten bytes. Zero, the default, is omitted.
    /// </summary>
    private int _fromPlace = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"fromPlace", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int fromPlace
    {
      get { return _fromPlace; }
      set { _fromPlace = value; }
    }

    private int _toPlace = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"toPlace", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int toPlace
    {
      get { return _toPlace; }
      set { _toPlace = value; }
    }

    /// <summary>
    /// Optional Money message; when null nothing is written, and readers get null back.
    /// </summary>
    private Money _reward = null;
    [ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Money reward
    {
      get { return _reward; }
      set { _reward = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
