/*
 * Describes one effect as a protobuf-net message. It holds the trigger it fires on, a duration,
 * two Stats values, float impulse and radius, a Special kind, an optional summoned Hero and a list
 * of extra Actions. Members are matched by tag alone, and the declared tags skip several numbers.
 * Any data sent under a skipped number is kept in the extension object, not in a member.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protobuf.Game
{
  /// <summary>
  /// An effect that an action applies: when it fires, its stats, its special behaviour.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Effect")]
  public class Effect : IExtensible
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
    /// The @ prefix is needed because event is a C# keyword; the wire name stays event. _TURN_BEGIN
    /// (0) is the default and is never written.
    /// </summary>
    private Effect.EffectType _event = Effect.EffectType._TURN_BEGIN;
    [ProtoMember(3, IsRequired = false, Name=@"event", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(Effect.EffectType._TURN_BEGIN)]
    public Effect.EffectType @event
    {
      get { return _event; }
      set { _event = value; }
    }

    /// <summary>
    /// ZigZag keeps small negative numbers short. For example, -1 encodes as 1 and 1 as 2, one byte
    /// each, where TwosComplement would spend ten bytes on -1. Zero is omitted.
    /// </summary>
    private int _duration = default(int);
    [ProtoMember(6, IsRequired = false, Name=@"duration", DataFormat = DataFormat.ZigZag)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int duration
    {
      get { return _duration; }
      set { _duration = value; }
    }

    /// <summary>
    /// stats and stats_ratio are separate Stats messages under tags 7 and 8. Either may be null,
    /// and a null one is not written.
    /// </summary>
    private Stats _stats = null;
    [ProtoMember(7, IsRequired = false, Name=@"stats", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Stats stats
    {
      get { return _stats; }
      set { _stats = value; }
    }

    private Stats _stats_ratio = null;
    [ProtoMember(8, IsRequired = false, Name=@"stats_ratio", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Stats stats_ratio
    {
      get { return _stats_ratio; }
      set { _stats_ratio = value; }
    }

    private bool _is_negative = default(bool);
    [ProtoMember(9, IsRequired = false, Name=@"is_negative", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(default(bool))]
    public bool is_negative
    {
      get { return _is_negative; }
      set { _is_negative = value; }
    }

    private string _admin_name = "";
    [ProtoMember(10, IsRequired = false, Name=@"admin_name", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string admin_name
    {
      get { return _admin_name; }
      set { _admin_name = value; }
    }

    /// <summary>
    /// FixedSize writes the float as four little-endian bytes with the 32-bit wire type. A value of
    /// 0 equals the default and is skipped.
    /// </summary>
    private float _impulse = default(float);
    [ProtoMember(21, IsRequired = false, Name=@"impulse", DataFormat = DataFormat.FixedSize)]
    [System.ComponentModel.DefaultValue(default(float))]
    public float impulse
    {
      get { return _impulse; }
      set { _impulse = value; }
    }

    private float _radius = default(float);
    [ProtoMember(22, IsRequired = false, Name=@"radius", DataFormat = DataFormat.FixedSize)]
    [System.ComponentModel.DefaultValue(default(float))]
    public float radius
    {
      get { return _radius; }
      set { _radius = value; }
    }

    /// <summary>
    /// Defaults to REGULAR (0), which is not written, so only the other Special kinds reach the
    /// wire.
    /// </summary>
    private Effect.Special _type = Effect.Special.REGULAR;
    [ProtoMember(23, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(Effect.Special.REGULAR)]
    public Effect.Special type
    {
      get { return _type; }
      set { _type = value; }
    }

    private string _animation = "";
    [ProtoMember(25, IsRequired = false, Name=@"animation", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string animation
    {
      get { return _animation; }
      set { _animation = value; }
    }

    /// <summary>
    /// Embeds a whole Hero message, including that hero's own action list, so an Effect can carry a
    /// full hero definition. Null writes nothing.
    /// </summary>
    private Hero _summon = null;
    [ProtoMember(26, IsRequired = false, Name=@"summon", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Hero summon
    {
      get { return _summon; }
      set { _summon = value; }
    }

    /// <summary>
    /// A read-only repeated field like the lists in Booster: decoded Actions are appended in wire
    /// order, and an empty list writes nothing.
    /// </summary>
    private readonly List<Action> _alien_actions = new List<Action>();
    [ProtoMember(27, Name=@"alien_actions", DataFormat = DataFormat.Default)]
    public List<Action> alien_actions
    {
      get { return _alien_actions; }
    }

    private string _turn_animation = "";
    [ProtoMember(28, IsRequired = false, Name=@"turn_animation", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string turn_animation
    {
      get { return _turn_animation; }
      set { _turn_animation = value; }
    }

    private string _description = "";
    [ProtoMember(29, IsRequired = false, Name=@"description", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }

    /// <summary>
    /// Members are listed out of numeric order. Only the explicit Value numbers count on the wire,
    /// so _PRE_DEFEND is 1 and _PRE_ATTACH is 3 wherever they sit in the list.
    /// </summary>
    [ProtoContract(Name=@"EffectType")]
    public enum EffectType
    {
      [ProtoEnum(Name=@"_TURN_BEGIN", Value=0)]
      _TURN_BEGIN = 0,

      [ProtoEnum(Name=@"_PRE_ATTACH", Value=3)]
      _PRE_ATTACH = 3,

      [ProtoEnum(Name=@"_POST_ATTACH", Value=2)]
      _POST_ATTACH = 2,

      [ProtoEnum(Name=@"_PRE_DEFEND", Value=1)]
      _PRE_DEFEND = 1,

      [ProtoEnum(Name=@"_POST_DEFEND", Value=4)]
      _POST_DEFEND = 4,

      [ProtoEnum(Name=@"_DAMAGE_RECEIVED", Value=5)]
      _DAMAGE_RECEIVED = 5,

      [ProtoEnum(Name=@"_TURN_END", Value=6)]
      _TURN_END = 6
    }

    /// <summary>
    /// METEORITE is 5 although it is listed second. The numbers 0 to 11 are all taken, so a new
    /// kind needs 12 or higher.
    /// </summary>
    [ProtoContract(Name=@"Special")]
    public enum Special
    {
      [ProtoEnum(Name=@"REGULAR", Value=0)]
      REGULAR = 0,

      [ProtoEnum(Name=@"METEORITE", Value=5)]
      METEORITE = 5,

      [ProtoEnum(Name=@"HEALING", Value=1)]
      HEALING = 1,

      [ProtoEnum(Name=@"ADRENALINE", Value=2)]
      ADRENALINE = 2,

      [ProtoEnum(Name=@"FREEZE", Value=3)]
      FREEZE = 3,

      [ProtoEnum(Name=@"GOD_SWITCH", Value=4)]
      GOD_SWITCH = 4,

      [ProtoEnum(Name=@"SWAP", Value=6)]
      SWAP = 6,

      [ProtoEnum(Name=@"EXPLODE", Value=7)]
      EXPLODE = 7,

      [ProtoEnum(Name=@"BACKDOOR", Value=8)]
      BACKDOOR = 8,

      [ProtoEnum(Name=@"BLEED", Value=9)]
      BLEED = 9,

      [ProtoEnum(Name=@"DISARM", Value=10)]
      DISARM = 10,

      [ProtoEnum(Name=@"WALL", Value=11)]
      WALL = 11
    }

    /// <summary>
    /// Fields arriving under undeclared tags (2, 4, 5, 11 to 20 and 24) are held here.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
