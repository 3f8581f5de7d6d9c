/*
 * Carries a player report as a protobuf-net message: the related account, a ReportType, free text
 * and an email string. Each field is left off the wire while it holds its default.
 */
using System;
using ProtoBuf;

namespace Protobuf.Game
{
  /// <summary>
  /// A report a player sends from the game, with the account it concerns.
  /// </summary>
  [Serializable, ProtoContract(Name=@"BugReport")]
  public class BugReport : IExtensible
  {
    private Account _account = null;
    [ProtoMember(1, IsRequired = false, Name=@"account", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Account account
    {
      get { return _account; }
      set { _account = value; }
    }

    /// <summary>
    /// BUG is both the initializer and the DefaultValue, so a BUG report writes no field 2 and the
    /// reader gets BUG back from the initializer. If the two ever differed, a report of the
    /// DefaultValue kind would decode as the initializer's kind.
    /// </summary>
    private BugReport.ReportType _type = BugReport.ReportType.BUG;
    [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(BugReport.ReportType.BUG)]
    public BugReport.ReportType type
    {
      get { return _type; }
      set { _type = value; }
    }

    private string _description = "";
    [ProtoMember(3, IsRequired = false, Name=@"description", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }

    private string _email = "";
    [ProtoMember(4, IsRequired = false, Name=@"email", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string email
    {
      get { return _email; }
      set { _email = value; }
    }

    /// <summary>
    /// On the wire, each case is identified by its Value number, not by its name or its place in
    /// the list. A new case needs an unused number.
    /// </summary>
    [ProtoContract(Name=@"ReportType")]
    public enum ReportType
    {
      [ProtoEnum(Name=@"BUG", Value=0)]
      BUG = 0,

      [ProtoEnum(Name=@"PROPOSAL", Value=1)]
      PROPOSAL = 1,

      [ProtoEnum(Name=@"SUPPORT", Value=2)]
      SUPPORT = 2,

      [ProtoEnum(Name=@"ACCOUNTRECOVERY", Value=3)]
      ACCOUNTRECOVERY = 3
    }

    /// <summary>
    /// Keeps unknown fields, so a report that is read and sent on still carries them.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
