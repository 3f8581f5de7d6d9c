using ProtoBuf;

namespace Protobuf.Game
{
  /// <summary>
  /// The kind of device an account plays on. The values are the wire numbers.
  /// </summary>
  [ProtoContract(Name=@"DeviceType")]
  public enum DeviceType
  {
    [ProtoEnum(Name=@"iOS", Value=0)]
    iOS = 0,

    [ProtoEnum(Name=@"Android", Value=1)]
    Android = 1,

    [ProtoEnum(Name=@"macOS", Value=2)]
    macOS = 2,

    [ProtoEnum(Name=@"Windows", Value=3)]
    Windows = 3,

    [ProtoEnum(Name=@"Editor", Value=4)]
    Editor = 4
  }
}
