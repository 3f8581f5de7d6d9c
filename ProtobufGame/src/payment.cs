/*
 * Carries a payment record: an id, an Account, a PaymentType, a test flag and one sub-message per
 * store, with Appstore holding a hash string and Playmarket holding response data and a signature.
 * Nothing in these types ties the type value to which store sub-message is set; both may be null
 * or both present, so a consumer has to check them against type. The outer Payment and both nested
 * classes each keep their own extension object for unknown tags.
 */
using System;
using ProtoBuf;

namespace Protobuf.Game
{
  [Serializable, ProtoContract(Name=@"Payment")]
  public class Payment : IExtensible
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
    /// Account sub-message on tag 2; null unless present in the input.
    /// </summary>
    private Account _account = null;
    [ProtoMember(2, IsRequired = false, Name=@"account", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Account account
    {
      get { return _account; }
      set { _account = value; }
    }

    /// <summary>
    /// NONE (0) is the default and is not written, so a payment read without tag 3 has type NONE.
    /// </summary>
    private PaymentType _type = PaymentType.NONE;
    [ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(PaymentType.NONE)]
    public PaymentType type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Only true is written; false and a missing field read the same.
    /// </summary>
    private bool _is_test = false;
    [ProtoMember(4, IsRequired = false, Name=@"is_test", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(false)]
    public bool is_test
    {
      get { return _is_test; }
      set { _is_test = value; }
    }

    /// <summary>
    /// Store sub-messages are null unless their tag appears in the input.
    /// </summary>
    private Playmarket _playmarket = null;
    [ProtoMember(5, IsRequired = false, Name=@"playmarket", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Playmarket playmarket
    {
      get { return _playmarket; }
      set { _playmarket = value; }
    }

    private Appstore _appstore = null;
    [ProtoMember(6, IsRequired = false, Name=@"appstore", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Appstore appstore
    {
      get { return _appstore; }
      set { _appstore = value; }
    }

    [Serializable, ProtoContract(Name=@"Appstore")]
    public class Appstore : IExtensible
    {
      /// <summary>
      /// Empty by default and omitted when empty.
      /// </summary>
      private string _hash = "";
      [ProtoMember(1, IsRequired = false, Name=@"hash", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue("")]
      public string hash
      {
        get { return _hash; }
        set { _hash = value; }
      }

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"Playmarket")]
    public class Playmarket : IExtensible
    {
      /// <summary>
      /// Both strings default to empty rather than null and are omitted when empty.
      /// </summary>
      private string _responseData = "";
      [ProtoMember(1, IsRequired = false, Name=@"responseData", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue("")]
      public string responseData
      {
        get { return _responseData; }
        set { _responseData = value; }
      }

      private string _signature = "";
      [ProtoMember(2, IsRequired = false, Name=@"signature", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue("")]
      public string signature
      {
        get { return _signature; }
        set { _signature = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
      
    /// <summary>
    /// APPSTORE and PLAYMARKET go on the wire as the varints 1 and 2.
    /// </summary>
    [ProtoContract(Name=@"PaymentType")]
    public enum PaymentType
    {
            
      [ProtoEnum(Name=@"NONE", Value=0)]
      NONE = 0,
            
      [ProtoEnum(Name=@"APPSTORE", Value=1)]
      APPSTORE = 1,
            
      [ProtoEnum(Name=@"PLAYMARKET", Value=2)]
      PLAYMARKET = 2
    }

    /// <summary>
    /// Outer extension object, separate from the ones inside the nested Appstore and Playmarket
    /// instances.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
