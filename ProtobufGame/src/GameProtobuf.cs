/*
 * Defines protobuf-net message contracts for game content. An Adventure holds an ordered list of
 * Arena messages, a separate unlock arena and a list of Money costs. Each Arena nests an optional
 * ArenaAward and a list of ArenaMode goals typed by the ModeTypes enum. The classes hold no logic:
 * a protobuf-net serializer reads and writes them by the numeric tags in their ProtoMember
 * attributes, so tag numbers, not member order or names, fix the wire format. Each class keeps an
 * extension object so that undeclared fields survive a read and rewrite, and its collections are
 * created once and filled in place during deserialization.
 */
namespace Protobuf.Game {
    /// <summary>
    /// Tags 1 to 7 are the wire identity of each member here; renumbering any of them makes
    /// previously stored bytes load into the wrong member or fall into the extension object.
    /// </summary>
    [System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"Adventure")]
    public class Adventure : ProtoBuf.IExtensible {
        /// <summary>
        /// Backs IExtensible: protobuf-net keeps here any field whose number matches no member, and
        /// writes it back out on reserialization. It stays null until GetExtensionObject is called
        /// with createIfMissing true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Null means the id field is absent; because the DefaultValue below is also null, nothing
        /// is written for it, and it stays null on read when tag 1 is missing.
        /// </summary>
        private Dictionary _id = null;

        private string _admin_name = "";

        private string _name = "";

        /// <summary>
        /// Readonly and getter-only: protobuf-net adds each decoded element to this existing list,
        /// so deserializing into an instance that already holds arenas appends to them rather than
        /// replacing them.
        /// </summary>
        private readonly System.Collections.Generic.List<Arena> _arenas = new System.Collections.Generic.List<Arena>();

        /// <summary>
        /// Written as its own nested message under tag 5, apart from arenas; without reference
        /// tracking, an Arena that also appears in arenas is serialized twice and comes back as a
        /// distinct object.
        /// </summary>
        private Arena _unlock_arena = null;

        private readonly System.Collections.Generic.List<Money> _cost = new System.Collections.Generic.List<Money>();

        private bool _isPvp = false;

        /// <summary>
        /// Empty because the field initializers already supply every default; protobuf-net builds
        /// the object through this parameterless constructor before filling it.
        /// </summary>
        public Adventure() {
        }

        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Dictionary id {
            get { return _id; }
            set {
                _id = value;
            }
        }

        /// <summary>
        /// An empty string equals the DefaultValue and is skipped on write; on read a missing tag
        /// leaves the initializer's empty string, so empty and absent cannot be told apart.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"admin_name", DataFormat = ProtoBuf.DataFormat.Default)]
        public string admin_name {
            get { return _admin_name; }
            set {
                _admin_name = value;
            }
        }

        /// <summary>
        /// Example: name = "a" is written as key byte 0x1A (field 3 shifted left by three, OR wire
        /// type 2 for length-delimited), then length 1, then the byte for 'a'; name = "" writes no
        /// bytes at all.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name {
            get { return _name; }
            set {
                _name = value;
            }
        }

        [ProtoBuf.ProtoMemberAttribute(4, Name=@"arenas", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<Arena> arenas {
            get { return _arenas; }
        }

        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"unlock_arena", DataFormat = ProtoBuf.DataFormat.Default)]
        public Arena unlock_arena {
            get { return _unlock_arena; }
            set {
                _unlock_arena = value;
            }
        }

        /// <summary>
        /// Each Money is written as a separate length-delimited entry under tag 6, and the list
        /// order is the order on the wire and after reading.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(6, Name=@"cost", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<Money> cost {
            get { return _cost; }
        }

        /// <summary>
        /// False equals the default and is omitted, so only true puts bytes on the wire: key 0x38
        /// (field 7, varint) followed by 0x01.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(false)]
        [ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"isPvp", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool isPvp {
            get { return _isPvp; }
            set {
                _isPvp = value;
            }
        }

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through ProtoBuf.IExtensible;
        /// Extensible.GetExtensionObject returns the stored extension or, when createIfMissing is
        /// true and none exists, creates one and stores it through the ref argument.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Arena tags are not contiguous (1, 3, 4, 6, 8, 9, 10, 11, 12, 14, 15, 16, 18); an incoming
    /// field with any other number is kept in the extension object instead of being bound to a
    /// member.
    /// </summary>
    [System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"Arena")]
    public class Arena : ProtoBuf.IExtensible {
        private ProtoBuf.IExtension extensionObject;
        private Dictionary _id = null;

        private string _admin_name = "";

        private string _name = "";

        private string _visual = "";

        private readonly System.Collections.Generic.List<Hero> _enemies = new System.Collections.Generic.List<Hero>();

        private string _comics_start = "";

        private string _comics_finish = "";

        /// <summary>
        /// TwosComplement means a plain varint: index = 5 is written as key 0x58 and byte 0x05,
        /// while any negative index is sign-extended to ten payload bytes. 0 is the default and is
        /// not written.
        /// </summary>
        private int _index = 0;

        private string _dust_visual = "";

        /// <summary>
        /// Null means the arena carries no award; only a non-null ArenaAward is emitted, as a
        /// nested message under tag 14.
        /// </summary>
        private Arena.ArenaAward _award = null;

        private readonly System.Collections.Generic.List<Arena.ArenaMode> _modes = new System.Collections.Generic.List<Arena.ArenaMode>();

        private bool _forbid_all_extra_moves = false;

        private readonly System.Collections.Generic.List<Item> _forbidden_extra_moves = new System.Collections.Generic.List<Item>();

        public Arena() {
        }

        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.Default)]
        public Dictionary id {
            get { return _id; }
            set {
                _id = value;
            }
        }

        /// <summary>
        /// Uses tag 10 here but tag 2 in Adventure; tag numbers are scoped to each message, so the
        /// two do not collide.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"admin_name", DataFormat = ProtoBuf.DataFormat.Default)]
        public string admin_name {
            get { return _admin_name; }
            set {
                _admin_name = value;
            }
        }

        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name {
            get { return _name; }
            set {
                _name = value;
            }
        }

        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"visual", DataFormat = ProtoBuf.DataFormat.Default)]
        public string visual {
            get { return _visual; }
            set {
                _visual = value;
            }
        }

        /// <summary>
        /// Each Hero is a separate repeated entry under tag 6, appended in wire order on read.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(6, Name=@"enemies", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<Hero> enemies {
            get { return _enemies; }
        }

        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"comics_start", DataFormat = ProtoBuf.DataFormat.Default)]
        public string comics_start {
            get { return _comics_start; }
            set {
                _comics_start = value;
            }
        }

        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"comics_finish", DataFormat = ProtoBuf.DataFormat.Default)]
        public string comics_finish {
            get { return _comics_finish; }
            set {
                _comics_finish = value;
            }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"index", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int index {
            get { return _index; }
            set {
                _index = value;
            }
        }

        [ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"dust_visual", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dust_visual {
            get { return _dust_visual; }
            set {
                _dust_visual = value;
            }
        }

        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"award", DataFormat = ProtoBuf.DataFormat.Default)]
        public Arena.ArenaAward award {
            get { return _award; }
            set {
                _award = value;
            }
        }

        /// <summary>
        /// Repeated ArenaMode messages under tag 15; an arena may carry several modes, and an empty
        /// list writes nothing.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(15, Name=@"modes", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<Arena.ArenaMode> modes {
            get { return _modes; }
        }

        /// <summary>
        /// Tag 16 is above 15, so its key no longer fits in one byte: (16 &lt;&lt; 3) | 0 = 128
        /// encodes as the varint 0x80 0x01.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(false)]
        [ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"forbid_all_extra_moves", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool forbid_all_extra_moves {
            get { return _forbid_all_extra_moves; }
            set {
                _forbid_all_extra_moves = value;
            }
        }

        /// <summary>
        /// Item messages under tag 18, whose key likewise takes two bytes; like the other lists it
        /// is appended to on read and never replaced.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(18, Name=@"forbidden_extra_moves", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<Item> forbidden_extra_moves {
            get { return _forbidden_extra_moves; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Nested message using tags 1 and 5; either reward may be null, in which case that field
        /// is left off the wire.
        /// </summary>
        [System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"ArenaAward")]
        public class ArenaAward : ProtoBuf.IExtensible {
            private ProtoBuf.IExtension extensionObject;
            private Money _money = null;

            private Booster _booster = null;

            public ArenaAward() {
            }

            [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"money", DataFormat = ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public Money money {
                get { return _money; }
                set {
                    _money = value;
                }
            }

            [global::System.ComponentModel.DefaultValue(null)]
            [ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"booster", DataFormat = ProtoBuf.DataFormat.Default)]
            public Booster booster {
                get { return _booster; }
                set {
                    _booster = value;
                }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        [System.Serializable, ProtoBuf.ProtoContractAttribute(Name=@"ArenaMode")]
        public class ArenaMode : ProtoBuf.IExtensible {
            private ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// count and turn_damage start at default(int), 0, matching their DefaultValue, so a
            /// mode with zero values serializes neither field.
            /// </summary>
            private int _count = default(int);

            /// <summary>
            /// The initial type is KILL_ALL, whose value is 0 and which is also the DefaultValue,
            /// so a KILL_ALL mode writes no type field and a message with no tag 2 reads back as
            /// KILL_ALL.
            /// </summary>
            private Arena.ModeTypes _type = Arena.ModeTypes.KILL_ALL;

            private string _description = "";

            private int _turn_damage = default(int);

            /// <summary>
            /// vikings and obstacles are per-mode lists under tags 5 and 6, filled in place on
            /// deserialization like the outer collections.
            /// </summary>
            private readonly System.Collections.Generic.List<Viking> _vikings = new System.Collections.Generic.List<Viking>();

            private readonly System.Collections.Generic.List<StaticObject> _obstacles = new System.Collections.Generic.List<StaticObject>();

            public ArenaMode() {
            }

            [global::System.ComponentModel.DefaultValue(default(int))]
            [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"count", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int count {
                get { return _count; }
                set {
                    _count = value;
                }
            }

            /// <summary>
            /// The enum goes out as the varint of its numeric value, not its name: COMBO_RAMPAGE is
            /// written as key 0x10 then byte 0x04.
            /// </summary>
            [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(Arena.ModeTypes.KILL_ALL)]
            public Arena.ModeTypes type {
                get { return _type; }
                set {
                    _type = value;
                }
            }

            [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"description", DataFormat = ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string description {
                get { return _description; }
                set {
                    _description = value;
                }
            }

            [global::System.ComponentModel.DefaultValue(default(int))]
            [ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"turn_damage", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int turn_damage {
                get { return _turn_damage; }
                set {
                    _turn_damage = value;
                }
            }

            [ProtoBuf.ProtoMemberAttribute(5, Name=@"vikings", DataFormat = ProtoBuf.DataFormat.Default)]
            public System.Collections.Generic.List<Viking> vikings {
                get { return _vikings; }
            }

            [ProtoBuf.ProtoMemberAttribute(6, Name=@"obstacles", DataFormat = ProtoBuf.DataFormat.Default)]
            public System.Collections.Generic.List<StaticObject> obstacles {
                get { return _obstacles; }
            }
            /// <summary>
            /// Same extension hook as the outer classes; each nested message keeps its own unknown
            /// fields.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The numeric values are what stored data and the other side of the wire hold; adding
        /// members with new numbers keeps old data readable, but changing an existing number
        /// changes the meaning of saved modes.
        /// </summary>
        [ProtoBuf.ProtoContractAttribute(Name=@"ModeTypes")]
        public enum ModeTypes {
            [ProtoBuf.ProtoEnumAttribute(Value=0, Name=@"KILL_ALL")]
            KILL_ALL = 0,
            [ProtoBuf.ProtoEnumAttribute(Value=1, Name=@"COMBO_DOUBLE_BUMP")]
            COMBO_DOUBLE_BUMP = 1,
            [ProtoBuf.ProtoEnumAttribute(Value=2, Name=@"COMBO_TRIPLE_BUMP")]
            COMBO_TRIPLE_BUMP = 2,
            [ProtoBuf.ProtoEnumAttribute(Value=3, Name=@"COMBO_DOUBLE_KILL")]
            COMBO_DOUBLE_KILL = 3,
            [ProtoBuf.ProtoEnumAttribute(Value=4, Name=@"COMBO_RAMPAGE")]
            COMBO_RAMPAGE = 4,
            [ProtoBuf.ProtoEnumAttribute(Value=5, Name=@"COMBO_PAIN")]
            COMBO_PAIN = 5,
            [ProtoBuf.ProtoEnumAttribute(Value=6, Name=@"COMBO_JACKHAMMER")]
            COMBO_JACKHAMMER = 6,
            [ProtoBuf.ProtoEnumAttribute(Value=7, Name=@"COMBO_RICOCHET")]
            COMBO_RICOCHET = 7,
            [ProtoBuf.ProtoEnumAttribute(Value=8, Name=@"TURNS")]
            TURNS = 8,
            [ProtoBuf.ProtoEnumAttribute(Value=9, Name=@"SUDDEN_DEATH")]
            SUDDEN_DEATH = 9,
            [ProtoBuf.ProtoEnumAttribute(Value=10, Name=@"VIKINGS")]
            VIKINGS = 10,
            /// <summary>
            /// The _deprecated_ members still occupy values 11 and 17 to 19, so data carrying those
            /// numbers still maps to a named member.
            /// </summary>
            [ProtoBuf.ProtoEnumAttribute(Value=11, Name=@"_deprecated_0")]
            _deprecated_0 = 11,
            [ProtoBuf.ProtoEnumAttribute(Value=12, Name=@"BREAK_ALL")]
            BREAK_ALL = 12,
            [ProtoBuf.ProtoEnumAttribute(Value=13, Name=@"SAVE_ALL")]
            SAVE_ALL = 13,
            [ProtoBuf.ProtoEnumAttribute(Value=14, Name=@"BREAK_CUSTOM")]
            BREAK_CUSTOM = 14,
            [ProtoBuf.ProtoEnumAttribute(Value=15, Name=@"SAVE_CUSTOM")]
            SAVE_CUSTOM = 15,
            [ProtoBuf.ProtoEnumAttribute(Value=16, Name=@"SURVIVE")]
            SURVIVE = 16,
            [ProtoBuf.ProtoEnumAttribute(Value=17, Name=@"_deprecated_1")]
            _deprecated_1 = 17,
            [ProtoBuf.ProtoEnumAttribute(Value=18, Name=@"_deprecated_2")]
            _deprecated_2 = 18,
            [ProtoBuf.ProtoEnumAttribute(Value=19, Name=@"_deprecated_3")]
            _deprecated_3 = 19,
            [ProtoBuf.ProtoEnumAttribute(Value=20, Name=@"DEAL_DAMAGE")]
            DEAL_DAMAGE = 20,
            [ProtoBuf.ProtoEnumAttribute(Value=21, Name=@"DEAL_DAMAGE_BY_VIKING")]
            DEAL_DAMAGE_BY_VIKING = 21,
            [ProtoBuf.ProtoEnumAttribute(Value=22, Name=@"AVOID_ENEMY_DAMAGE")]
            AVOID_ENEMY_DAMAGE = 22,
            [ProtoBuf.ProtoEnumAttribute(Value=23, Name=@"AVOID_OBSTACLE_DAMAGE")]
            AVOID_OBSTACLE_DAMAGE = 23,
            [ProtoBuf.ProtoEnumAttribute(Value=24, Name=@"AVOID_ALL_OBSTACLE_DAMAGE")]
            AVOID_ALL_OBSTACLE_DAMAGE = 24,
            [ProtoBuf.ProtoEnumAttribute(Value=25, Name=@"BREAK_CUSTOM_BY_ALLY")]
            BREAK_CUSTOM_BY_ALLY = 25,
            [ProtoBuf.ProtoEnumAttribute(Value=26, Name=@"EARN_COINS")]
            EARN_COINS = 26,
            /// <summary>
            /// Highest value defined; any new member needs a number not used above, such as 28, so
            /// that no stored value changes meaning.
            /// </summary>
            [ProtoBuf.ProtoEnumAttribute(Value=27, Name=@"EARN_SCORE")]
            EARN_SCORE = 27
        }
    }
}
