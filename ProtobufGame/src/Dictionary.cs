/*
 * Identifies an object by a prototype number and an instance number, and records the kind of
 * change. Booster, Effect, EquipItem and Hero embed it as their id field.
 */
using System;
using ProtoBuf;

namespace Protobuf
{
  /// <summary>
  /// The identity of a game object: its prototype, its instance, and how it changed.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Dictionary")]
  public class Dictionary : IExtensible
  {
    /// <summary>
    /// A ulong with TwosComplement is a plain unsigned varint. Zero is the default and is not
    /// written, so a zero prototype and a missing one decode the same.
    /// </summary>
    private ulong _prototype = default(ulong);
    [ProtoMember(1, IsRequired = false, Name=@"prototype", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(ulong))]
    public ulong prototype
    {
      get { return _prototype; }
      set { _prototype = value; }
    }

    private ulong _instance = default(ulong);
    [ProtoMember(2, IsRequired = false, Name=@"instance", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(ulong))]
    public ulong instance
    {
      get { return _instance; }
      set { _instance = value; }
    }

    /// <summary>
    /// Diff has no zero member, so the initializer sets CREATION explicitly, because default(Diff)
    /// would be 0 and match no case. CREATION is also the DefaultValue, so only EDITION and
    /// DELETION are ever written.
    /// </summary>
    private Dictionary.Diff _diff = Dictionary.Diff.CREATION;
    [ProtoMember(3, IsRequired = false, Name=@"diff", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(Dictionary.Diff.CREATION)]
    public Dictionary.Diff diff
    {
      get { return _diff; }
      set { _diff = value; }
    }

    [ProtoContract(Name=@"Diff")]
    public enum Diff
    {
      [ProtoEnum(Name=@"CREATION", Value=1)]
      CREATION = 1,

      [ProtoEnum(Name=@"EDITION", Value=2)]
      EDITION = 2,

      [ProtoEnum(Name=@"DELETION", Value=3)]
      DELETION = 3
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
