/*
 * Pairs a Money reward with a day count as a protobuf-net message. A null money value is simply
 * not written.
 */
using System;
using ProtoBuf;

namespace Protobuf.Game
{
  /// <summary>
  /// The reward for logging in on a number of days in a row.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DailyBonus")]
  public class DailyBonus : IExtensible
  {
    private Money _money = null;
    [ProtoMember(1, IsRequired = false, Name=@"money", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Money money
    {
      get { return _money; }
      set { _money = value; }
    }

    /// <summary>
    /// A count of 0 equals the default and is left off the wire, so a reader cannot tell zero from
    /// unset.
    /// </summary>
    private int _days = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"days", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int days
    {
      get { return _days; }
      set { _days = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
