/*
 * Defines the protobuf-net contract for one mission's score table: a mission id and a repeated
 * list of Score entries. Each Score is a nested message holding an id string, a score and a place.
 * Fields left at their defaults are omitted on write, and the list is filled by the serializer
 * through its getter.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protobuf.Game
{
  /// <summary>
  /// The high score table of one mission.
  /// </summary>
  [Serializable, ProtoContract(Name=@"HighScores")]
  public class HighScores : IExtensible
  {
    /// <summary>
    /// TwosComplement on a uint writes a plain varint, so a mission id of 300 costs the two bytes
    /// 0xAC 0x02, and an id of 0 is not written at all.
    /// </summary>
    private uint _mission_id = default(uint);
    [ProtoMember(1, IsRequired = false, Name=@"mission_id", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint mission_id
    {
      get { return _mission_id; }
      set { _mission_id = value; }
    }

    /// <summary>
    /// Getter-only list, so on read protobuf-net appends each tag-2 entry to this existing instance
    /// and the entries keep wire order. An empty list writes nothing.
    /// </summary>
    private readonly List<HighScores.Score> _scores = new List<HighScores.Score>();
    [ProtoMember(2, Name=@"scores", DataFormat = DataFormat.Default)]
    public List<HighScores.Score> scores
    {
      get { return _scores; }
    }

    [Serializable, ProtoContract(Name=@"Score")]
    public class Score : IExtensible
    {
      private string _facebook_id = "";
      [ProtoMember(1, IsRequired = false, Name=@"facebook_id", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue("")]
      public string facebook_id
      {
        get { return _facebook_id; }
        set { _facebook_id = value; }
      }

      private int _score = default(int);
      [ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int score
      {
        get { return _score; }
        set { _score = value; }
      }

      /// <summary>
      /// place is a signed varint, so 3 costs one byte while any negative place costs ten.
      /// </summary>
      private int _place = default(int);
      [ProtoMember(3, IsRequired = false, Name=@"place", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int place
      {
        get { return _place; }
        set { _place = value; }
      }

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
