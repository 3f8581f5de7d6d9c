/*
 * Describes the protobuf-net contract for a Bank message: an id, an admin name, a currency enum
 * and a repeated list of nested BankItem messages. Each BankItem holds integer amounts and two
 * string identifiers. Serialization is driven by the attributes alone. As in Action, values equal
 * to their DefaultValue are skipped and unknown fields are kept in a per-message extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
    

namespace Protobuf.Game
{
    [Serializable, ProtoContract(Name=@"Bank")]
    public class Bank : IExtensible
    {
      private Dictionary _id = null;
      private string _admin_name = "";
      private Bank.Currency _currency = Bank.Currency.NONE;
      /// <summary>
      /// Never null. Items decoded from tag 3 are added to this instance, each written as its own
      /// length-delimited submessage.
      /// </summary>
      private readonly List<Bank.BankItem> _items = new List<Bank.BankItem>();

        /// <summary>
        /// Nested message with its own extension store, so unknown fields inside an item stay with
        /// that item rather than with the Bank.
        /// </summary>
        [ProtoContract(Name=@"BankItem")]
      [global::System.Serializable]
      public class BankItem : IExtensible
      {
          /// <summary>
          /// These initializers match the DefaultValue attributes below. A zero amount or empty
          /// identifier is not written and reads back unchanged.
          /// </summary>
          private int _payment = default(int);
        private int _value = default(int);
        private int _bonus = default(int);
        private string _itunesId = "";
        private string _googleId = "";
            
        /// <summary>
        /// BankItem tags start at 2. Tag numbers are scoped per message, so they do not clash with
        /// Bank's own tags 1 to 4.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"payment", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int payment
        {
            get { return _payment; }
            set { _payment = value; }
        }
            
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name=@"value", DataFormat = DataFormat.TwosComplement)]
        public int value
        {
            get { return _value; }
            set { _value = value; }
        }
            
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name=@"bonus", DataFormat = DataFormat.TwosComplement)]
        public int bonus
        {
            get { return _bonus; }
            set { _bonus = value; }
        }
            
        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name=@"itunesId", DataFormat = DataFormat.Default)]
        public string itunesId
        {
            get { return _itunesId; }
            set { _itunesId = value; }
        }
            
        [DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name=@"googleId", DataFormat = DataFormat.Default)]
        public string googleId
        {
            get { return _googleId; }
            set { _googleId = value; }
        }
          private ProtoBuf.IExtension extensionObject;

          ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
        
      [DefaultValue(null)]
      [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.Default)]
      public Dictionary id
      {
        get { return _id; }
        set { _id = value; }
      }
      
      [DefaultValue("")]
      [ProtoMember(4, IsRequired = false, Name=@"admin_name", DataFormat = DataFormat.Default)]
      public string admin_name
      {
        get { return _admin_name; }
        set { _admin_name = value; }
      }
      
      /// <summary>
      /// NONE (0) is both the initializer and the DefaultValue, so a bank with no currency set
      /// writes no tag 2.
      /// </summary>
      [DefaultValue(Bank.Currency.NONE)]
      [ProtoMember(2, IsRequired = false, Name=@"currency", DataFormat = DataFormat.TwosComplement)]
      public Bank.Currency currency
      {
        get { return _currency; }
        set { _currency = value; }
      }
      
      [ProtoMember(3, Name=@"items", DataFormat = DataFormat.Default)]
      public List<Bank.BankItem> items
      {
        get { return _items; }
      }
      private ProtoBuf.IExtension extensionObject;

      ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
        /// <summary>
        /// Wire values 0 to 3 follow the member order here. A new currency needs a number above 3,
        /// and existing numbers must keep their meaning for stored data.
        /// </summary>
        [ProtoContract(Name=@"Currency")]
        public enum Currency
        {
            
          [ProtoEnum(Name=@"NONE", Value=0)]
          NONE = 0,
            
          [ProtoEnum(Name=@"INGAME", Value=1)]
          INGAME = 1,
            
          [ProtoEnum(Name=@"REAL", Value=2)]
          REAL = 2,
            
          [ProtoEnum(Name=@"SPECIAL", Value=3)]
          SPECIAL = 3
        }
      
    }
    
}
