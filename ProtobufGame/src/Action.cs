/*
 * Defines the protobuf-net wire contract for an Action message. It is a plain property bag whose
 * field numbers, encodings and defaults come from attributes, plus two nested enums for its target
 * and trigger fields. The serializer reads and writes each property by its ProtoMember tag. Values
 * equal to their DefaultValue are skipped. Fields it does not recognize go into a lazily created
 * extension object so they survive a round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
    

namespace Protobuf.Game
{
    [Serializable, ProtoContract(Name=@"Action")]
    public class Action : IExtensible
    {
      /// <summary>
      /// Each field initializer must equal the DefaultValue on its property. protobuf-net omits a
      /// value equal to that default when writing, so on reading the object keeps its constructor
      /// value. If the two ever differ, a round trip silently changes the value.
      /// </summary>
      private Dictionary _id = null;
      private string _admin_name = "";
      private Action.ActionTarget _primary_target = Action.ActionTarget.NONE_0;
      private Action.ActionTrigger _trigger = Action.ActionTrigger.NONE_1;
      private string _description = "";
      private int _index = default(int);
      private int _required_exp = default(int);
      private int _exp_worth = default(int);
      private Action.ActionTarget _secondary_target = Action.ActionTarget.NONE_0;
      private int _secondary_targets_count = default(int);
      private float _secondary_targets_ratio = default(float);
      private float _proc_chance = default(float);
      /// <summary>
      /// The list is readonly and created here, so it is never null. The property has no setter, so
      /// protobuf-net adds decoded elements to this same instance. Merging a message into an
      /// existing Action appends to what is already there.
      /// </summary>
      private readonly List<Effect> _effects = new List<Effect>();
      private string _icon = "";
        public Action() {}
        
      /// <summary>
      /// Reference-typed field with a null default, so an Action with no id writes nothing for tag
      /// 1.
      /// </summary>
      [DefaultValue(null)]
      [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.Default)]
      public Dictionary id
      {
        get { return _id; }
        set { _id = value; }
      }
      
      /// <summary>
      /// The ProtoMember number identifies a field on the wire, not its declaration order or C#
      /// name. admin_name is tag 7 though it is declared second. Renaming a property keeps stored
      /// data readable; changing a number does not.
      /// </summary>
      [DefaultValue("")]
      [ProtoMember(7, IsRequired = false, Name=@"admin_name", DataFormat = DataFormat.Default)]
      public string admin_name
      {
        get { return _admin_name; }
        set { _admin_name = value; }
      }
      
      [DefaultValue(Action.ActionTarget.NONE_0)]
      [ProtoMember(3, IsRequired = false, Name=@"primary_target", DataFormat = DataFormat.TwosComplement)]
      public Action.ActionTarget primary_target
      {
        get { return _primary_target; }
        set { _primary_target = value; }
      }
      
      [DefaultValue(Action.ActionTrigger.NONE_1)]
      [ProtoMember(4, IsRequired = false, Name=@"trigger", DataFormat = DataFormat.TwosComplement)]
      public Action.ActionTrigger trigger
      {
        get { return _trigger; }
        set { _trigger = value; }
      }
      
      [DefaultValue("")]
      [ProtoMember(6, IsRequired = false, Name=@"description", DataFormat = DataFormat.Default)]
      public string description
      {
        get { return _description; }
        set { _description = value; }
      }
      
      /// <summary>
      /// TwosComplement is the plain varint encoding: a small non-negative int such as 1 takes one
      /// byte, while any negative value takes ten.
      /// </summary>
      [DefaultValue(default(int))]
      [ProtoMember(8, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement)]
      public int index
      {
        get { return _index; }
        set { _index = value; }
      }
      
      [DefaultValue(default(int))]
      [ProtoMember(9, IsRequired = false, Name=@"required_exp", DataFormat = DataFormat.TwosComplement)]
      public int required_exp
      {
        get { return _required_exp; }
        set { _required_exp = value; }
      }
      
      [DefaultValue(default(int))]
      [ProtoMember(10, IsRequired = false, Name=@"exp_worth", DataFormat = DataFormat.TwosComplement)]
      public int exp_worth
      {
        get { return _exp_worth; }
        set { _exp_worth = value; }
      }
      
      [DefaultValue(Action.ActionTarget.NONE_0)]
      [ProtoMember(11, IsRequired = false, Name=@"secondary_target", DataFormat = DataFormat.TwosComplement)]
      public Action.ActionTarget secondary_target
      {
        get { return _secondary_target; }
        set { _secondary_target = value; }
      }
      
      [DefaultValue(default(int))]
      [ProtoMember(12, IsRequired = false, Name=@"secondary_targets_count", DataFormat = DataFormat.TwosComplement)]
      public int secondary_targets_count
      {
        get { return _secondary_targets_count; }
        set { _secondary_targets_count = value; }
      }
      
      /// <summary>
      /// FixedSize on a float means protobuf fixed32, always four bytes. This field is declared
      /// before proc_chance yet numbered 17, the highest tag in the class.
      /// </summary>
      [DefaultValue(default(float))]
      [ProtoMember(17, IsRequired = false, Name=@"secondary_targets_ratio", DataFormat = DataFormat.FixedSize)]
      public float secondary_targets_ratio
      {
        get { return _secondary_targets_ratio; }
        set { _secondary_targets_ratio = value; }
      }
      
      [DefaultValue(default(float))]
      [ProtoMember(13, IsRequired = false, Name=@"proc_chance", DataFormat = DataFormat.FixedSize)]
      public float proc_chance
      {
        get { return _proc_chance; }
        set { _proc_chance = value; }
      }
      
      /// <summary>
      /// A repeated field has no default. It is written once per element, so an empty list writes
      /// nothing and reads back as empty.
      /// </summary>
      [ProtoMember(14, Name=@"effects", DataFormat = DataFormat.Default)]
      public List<Effect> effects
      {
        get { return _effects; }
      }
      
      [DefaultValue("")]
      [ProtoMember(15, IsRequired = false, Name=@"icon", DataFormat = DataFormat.Default)]
      public string icon
      {
        get { return _icon; }
        set { _icon = value; }
      }
      /// <summary>
      /// Holds fields whose tags this class does not define, so data written by a wider contract is
      /// re-emitted instead of dropped.
      /// </summary>
      private ProtoBuf.IExtension extensionObject;

      /// <summary>
      /// The explicit interface implementation keeps this off the public surface. The helper
      /// creates the store only when createIfMissing is true.
      /// </summary>
      ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
        /// <summary>
        /// The ProtoEnum Value is what goes on the wire, so members may be listed in any order;
        /// SELF, value 5, comes second. Values 0 to 6 are each used once.
        /// </summary>
        [ProtoContract(Name=@"ActionTarget")]
        public enum ActionTarget
        {
            
          [ProtoEnum(Name=@"NONE_0", Value=0)]
          NONE_0 = 0,
            
          [ProtoEnum(Name=@"SELF", Value=5)]
          SELF = 5,
            
          [ProtoEnum(Name=@"RANDOM_ALLY", Value=1)]
          RANDOM_ALLY = 1,
            
          [ProtoEnum(Name=@"ALLY_TEAM", Value=2)]
          ALLY_TEAM = 2,
            
          [ProtoEnum(Name=@"RANDOM_ENEMY", Value=3)]
          RANDOM_ENEMY = 3,
            
          [ProtoEnum(Name=@"ENEMY_TEAM", Value=4)]
          ENEMY_TEAM = 4,
            
          [ProtoEnum(Name=@"COLLIDER", Value=6)]
          COLLIDER = 6
        }
      
        [ProtoContract(Name=@"ActionTrigger")]
        public enum ActionTrigger
        {
            
          /// <summary>
          /// Trigger values 0 to 19 are each used exactly once, so a new member needs a number
          /// above 19.
          /// </summary>
          [ProtoEnum(Name=@"NONE_1", Value=0)]
          NONE_1 = 0,
            
          [ProtoEnum(Name=@"START", Value=12)]
          START = 12,
            
          [ProtoEnum(Name=@"ALLY_TURN", Value=1)]
          ALLY_TURN = 1,
            
          [ProtoEnum(Name=@"ENEMY_TURN", Value=2)]
          ENEMY_TURN = 2,
            
          [ProtoEnum(Name=@"SELF_TURN", Value=7)]
          SELF_TURN = 7,
            
          [ProtoEnum(Name=@"ENEMY_TOUCH", Value=4)]
          ENEMY_TOUCH = 4,
            
          [ProtoEnum(Name=@"ALLY_HIT", Value=5)]
          ALLY_HIT = 5,
            
          [ProtoEnum(Name=@"ALLY_TOUCH", Value=6)]
          ALLY_TOUCH = 6,
            
          [ProtoEnum(Name=@"OBSTACLE_TOUCH_ANY", Value=13)]
          OBSTACLE_TOUCH_ANY = 13,
            
          [ProtoEnum(Name=@"OBSTACLE_TOUCH_ALLY", Value=8)]
          OBSTACLE_TOUCH_ALLY = 8,
            
          [ProtoEnum(Name=@"OBSTACLE_TOUCH_ENEMY", Value=18)]
          OBSTACLE_TOUCH_ENEMY = 18,
            
          [ProtoEnum(Name=@"USER", Value=10)]
          USER = 10,
            
          [ProtoEnum(Name=@"COMBO", Value=11)]
          COMBO = 11,
            
          [ProtoEnum(Name=@"KILL_ENEMY", Value=14)]
          KILL_ENEMY = 14,
            
          [ProtoEnum(Name=@"DEAL_DAMAGE", Value=3)]
          DEAL_DAMAGE = 3,
            
          [ProtoEnum(Name=@"GET_DAMAGE", Value=16)]
          GET_DAMAGE = 16,
            
          [ProtoEnum(Name=@"DEATH_SELF", Value=9)]
          DEATH_SELF = 9,
            
          [ProtoEnum(Name=@"DEATH_ALLY", Value=15)]
          DEATH_ALLY = 15,
            
          [ProtoEnum(Name=@"DEATH_ENEMY", Value=17)]
          DEATH_ENEMY = 17,
            
          [ProtoEnum(Name=@"DEATH_ANY", Value=19)]
          DEATH_ANY = 19
        }
      
    }
    
}
