/*
 * Holds eight float stats as optional protobuf fields with tags 1 to 8, each written as a fixed
 * 32-bit value rather than a varint. Reading a message that lacks a tag leaves that stat at 0.
 * Unknown tags are kept through the same IExtensible pattern the other messages use.
 */
using System;
using ProtoBuf;

namespace Protobuf.Game
{
  /// <summary>
  /// Combat stats of a hero or item; every value is a 4-byte float, and 0 is left off the wire.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Stats")]
  public class Stats : IExtensible
  {
    private float _health_max = default(float);
    /// <summary>
    /// FixedSize gives a float wire type 5 with four little-endian bytes, so each present stat
    /// costs five bytes with its key. For example, health_max = 100 is the key 0x0D followed by
    /// four bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"health_max", DataFormat = DataFormat.FixedSize)]
    [System.ComponentModel.DefaultValue(default(float))]
    public float health_max
    {
      get { return _health_max; }
      set { _health_max = value; }
    }

    /// <summary>
    /// health and health_max are separate fields, and nothing here keeps health at or below
    /// health_max, so any pair of values round-trips as set.
    /// </summary>
    private float _health = default(float);
    [ProtoMember(2, IsRequired = false, Name=@"health", DataFormat = DataFormat.FixedSize)]
    [System.ComponentModel.DefaultValue(default(float))]
    public float health
    {
      get { return _health; }
      set { _health = value; }
    }

    private float _velocity_max = default(float);
    [ProtoMember(3, IsRequired = false, Name=@"velocity_max", DataFormat = DataFormat.FixedSize)]
    [System.ComponentModel.DefaultValue(default(float))]
    public float velocity_max
    {
      get { return _velocity_max; }
      set { _velocity_max = value; }
    }

    private float _velocity = default(float);
    [ProtoMember(4, IsRequired = false, Name=@"velocity", DataFormat = DataFormat.FixedSize)]
    [System.ComponentModel.DefaultValue(default(float))]
    public float velocity
    {
      get { return _velocity; }
      set { _velocity = value; }
    }

    private float _damage = default(float);
    [ProtoMember(5, IsRequired = false, Name=@"damage", DataFormat = DataFormat.FixedSize)]
    [System.ComponentModel.DefaultValue(default(float))]
    public float damage
    {
      get { return _damage; }
      set { _damage = value; }
    }

    private float _defence = default(float);
    [ProtoMember(6, IsRequired = false, Name=@"defence", DataFormat = DataFormat.FixedSize)]
    [System.ComponentModel.DefaultValue(default(float))]
    public float defence
    {
      get { return _defence; }
      set { _defence = value; }
    }

    /// <summary>
    /// No range is enforced on any stat: a crit_chance of 1.5 or a negative push_rate is written
    /// and read back unchanged.
    /// </summary>
    private float _crit_chance = default(float);
    [ProtoMember(7, IsRequired = false, Name=@"crit_chance", DataFormat = DataFormat.FixedSize)]
    [System.ComponentModel.DefaultValue(default(float))]
    public float crit_chance
    {
      get { return _crit_chance; }
      set { _crit_chance = value; }
    }

    private float _push_rate = default(float);
    [ProtoMember(8, IsRequired = false, Name=@"push_rate", DataFormat = DataFormat.FixedSize)]
    [System.ComponentModel.DefaultValue(default(float))]
    public float push_rate
    {
      get { return _push_rate; }
      set { _push_rate = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
