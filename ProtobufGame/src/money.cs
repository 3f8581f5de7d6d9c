/*
 * Holds three float amounts in one protobuf message, each a fixed 32-bit value on tags 1 to 3.
 * Zero amounts are skipped, so Money with ingame 100 and the rest zero encodes to five bytes: a
 * one-byte tag followed by four bytes of float.
 */
using System;
using ProtoBuf;

namespace Protobuf.Game
{
  [Serializable, ProtoContract(Name=@"Money")]
  public class Money : IExtensible
  {
    /// <summary>
    /// Float precision applies: integers above 2^24 (16,777,216) are not all exactly representable.
    /// </summary>
    private float _ingame = 0.0F;
    [ProtoMember(1, IsRequired = false, Name=@"ingame", DataFormat = DataFormat.FixedSize)]
    [System.ComponentModel.DefaultValue(default(float))]
    public float ingame
    {
      get { return _ingame; }
      set { _ingame = value; }
    }

    private float _real = 0.0F;
    [ProtoMember(2, IsRequired = false, Name=@"real", DataFormat = DataFormat.FixedSize)]
    [System.ComponentModel.DefaultValue(default(float))]
    public float real
    {
      get { return _real; }
      set { _real = value; }
    }

    private float _special = 0.0F;
    [ProtoMember(3, IsRequired = false, Name=@"special", DataFormat = DataFormat.FixedSize)]
    [System.ComponentModel.DefaultValue(default(float))]
    public float special
    {
      get { return _special; }
      set { _special = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
