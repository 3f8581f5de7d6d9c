/*
 * Carries an error as two strings, the reporting function and the message text. Each is left off
 * the wire while it is empty.
 */
using System;
using ProtoBuf;

namespace Protobuf
{
  /// <summary>
  /// An error the server reports, with the function it came from.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ErrorMessage")]
  public class ErrorMessage : IExtensible
  {
    /// <summary>
    /// Initialized to empty, so reading a message without field 1 gives an empty string rather than
    /// null.
    /// </summary>
    private string _function = "";
    [ProtoMember(1, IsRequired = false, Name=@"function", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string function
    {
      get { return _function; }
      set { _function = value; }
    }

    private string _message = "";
    [ProtoMember(2, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string message
    {
      get { return _message; }
      set { _message = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
