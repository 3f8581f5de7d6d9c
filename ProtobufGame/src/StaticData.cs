/*
 * Holds one configuration message of game-wide settings: several strings, a repeated list of
 * strings, three Money sub-messages, a float and an integer, mapped to protobuf tags 1 through 13.
 * Each scalar carries a DefaultValue equal to its initializer, and protobuf-net skips writing a
 * member whose value equals that default. A field never sent and a field sent at its default
 * therefore look alike to the reader. Unknown tags are kept in the extension object and written
 * back on the next serialization.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protobuf.Game
{
  [Serializable, ProtoContract(Name=@"StaticData")]
  public class StaticData : IExtensible
  {
    /// <summary>
    /// Strings start as empty, not null, so code reading data that omitted the field can call
    /// string methods without a null check.
    /// </summary>
    private string _game_data_version = "";
    [ProtoMember(1, IsRequired = false, Name=@"game_data_version", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string game_data_version
    {
      get { return _game_data_version; }
      set { _game_data_version = value; }
    }

    /// <summary>
    /// Tag 2 string; as with the other string members, an empty value is not written.
    /// </summary>
    private string _game_version_url = "";
    [ProtoMember(2, IsRequired = false, Name=@"game_version_url", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string game_version_url
    {
      get { return _game_version_url; }
      set { _game_version_url = value; }
    }

    private string _game_data_url = "";
    [System.ComponentModel.DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name = "game_data_url", DataFormat = DataFormat.Default)]
    public string game_data_url
    {
      get { return _game_data_url; }
      set { _game_data_url = value; }
    }

    private string _renrira_store = "";
    [ProtoMember(4, IsRequired = false, Name=@"renrira_store", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string renrira_store
    {
      get { return _renrira_store; }
      set { _renrira_store = value; }
    }
  
    /// <summary>
    /// Each string is written as its own tag 5 entry in list order, and duplicates are kept. There
    /// is no setter, so deserialization appends through the getter, and reading into an already
    /// filled instance adds to the existing images.
    /// </summary>
    private readonly List<string> _fb_posting_images = new List<string>();
    [ProtoMember(5, Name=@"fb_posting_images", DataFormat = DataFormat.Default)]
    public List<string> fb_posting_images
    {
      get { return _fb_posting_images; }
    }

    private string _logic_url = "";
    [ProtoMember(6, IsRequired = false, Name=@"logic_url", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string logic_url
    {
      get { return _logic_url; }
      set { _logic_url = value; }
    }

    /// <summary>
    /// Money sub-messages stay null unless the input contains their tag, so check for null before
    /// reading amounts.
    /// </summary>
    private Money _fb_posting_reward = null;
    [ProtoMember(7, IsRequired = false, Name=@"fb_posting_reward", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Money fb_posting_reward
    {
      get { return _fb_posting_reward; }
      set { _fb_posting_reward = value; }
    }

    private string _apple_url = "";
    [System.ComponentModel.DefaultValue("")]
    [ProtoMember(8, IsRequired = false, Name = "apple_url", DataFormat = DataFormat.Default)]
    public string apple_url
    {
      get { return _apple_url; }
      set { _apple_url = value; }
    }

    private string _google_url = "";
    [ProtoMember(9, IsRequired = false, Name=@"google_url", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string google_url
    {
      get { return _google_url; }
      set { _google_url = value; }
    }

    /// <summary>
    /// Tag 10 sub-message; null unless present in the input.
    /// </summary>
    private Money _resurrect_price = null;
    [ProtoMember(10, IsRequired = false, Name=@"resurrect_price", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Money resurrect_price
    {
      get { return _resurrect_price; }
      set { _resurrect_price = value; }
    }

    /// <summary>
    /// Stored as a fixed 32-bit float, five bytes on the wire with its tag. 0.0 is the default and
    /// is omitted: 0.5 is written, 0 is not.
    /// </summary>
    private float _resurrect_percent = 0.0F;
    [ProtoMember(11, IsRequired = false, Name=@"resurrect_percent", DataFormat = DataFormat.FixedSize)]
    [System.ComponentModel.DefaultValue(default(float))]
    public float resurrect_percent
    {
      get { return _resurrect_percent; }
      set { _resurrect_percent = value; }
    }

    /// <summary>
    /// Varint integer; zero is the default and is not sent.
    /// </summary>
    private int _turns_restored = 0;
    [ProtoMember(12, IsRequired = false, Name=@"turns_restored", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int turns_restored
    {
      get { return _turns_restored; }
      set { _turns_restored = value; }
    }

    /// <summary>
    /// Tag 13 Money; a null value writes nothing.
    /// </summary>
    private Money _beaten_bonus = null;
    [ProtoMember(13, IsRequired = false, Name=@"beaten_bonus", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Money beaten_bonus
    {
      get { return _beaten_bonus; }
      set { _beaten_bonus = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
