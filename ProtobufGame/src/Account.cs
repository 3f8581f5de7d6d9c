/*
 * Models a player's saved state as one protobuf-net message tree. The root account holds scalar
 * counters and times, embedded copies of game definitions such as Ability and Adventure, and
 * repeated lists of owned or logged items, each written as a nested message. The nested classes
 * define those element types, and the enums fix the numeric codes used on the wire. A PvpPool
 * nests whole Account messages in turn, so a serialized account can embed other accounts. Every
 * class keeps unknown fields in its extension object, which lets fields it does not declare pass
 * through a read and write unchanged.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protobuf.Game
{
  /// <summary>
  /// A player account: what the player owns, progress, energy, requests, payments and pvp state.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Account")]
  public class Account : IExtensible
  {
    /// <summary>
    /// The type named Dictionary takes no type arguments here, so it is not the generic collection.
    /// The property starts null, and a null id is simply not written. Request.id uses the same type
    /// under field 1.
    /// </summary>
    private Dictionary _id = null;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Dictionary id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Empty by default. An empty or null device_id is left out on write and reads back as the
    /// empty string from the initializer, because protobuf-net builds the object through its
    /// constructor.
    /// </summary>
    private string _device_id = "";
    [ProtoMember(2, IsRequired = false, Name=@"device_id", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string device_id
    {
      get { return _device_id; }
      set { _device_id = value; }
    }

    /// <summary>
    /// Money also appears as EnergyPrice.price, AdventureProgress.total_money, Transaction.money
    /// and PoolAccount.reward. Each is written as its own nested message, so one object assigned to
    /// two of these comes back from a read as two separate objects.
    /// </summary>
    private Money _money = null;
    [ProtoMember(7, IsRequired = false, Name=@"money", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Money money
    {
      get { return _money; }
      set { _money = value; }
    }

    /// <summary>
    /// Null until assigned. Once non-null it is written even with every list empty and every id
    /// zero, as a nested message of length zero: two bytes, the tag for field 8 and a zero length.
    /// </summary>
    private Notifications _notifications = null;
    [ProtoMember(8, IsRequired = false, Name=@"notifications", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Notifications notifications
    {
      get { return _notifications; }
      set { _notifications = value; }
    }

    /// <summary>
    /// Read-only lists such as this one are filled by adding each decoded element in wire order.
    /// Reading into an existing Account therefore appends to what is already here, so clear the
    /// lists first when a replace is wanted.
    /// </summary>
    private readonly List<ArenaResult> _arena_results = new List<ArenaResult>();
    [ProtoMember(9, Name=@"arena_results", DataFormat = DataFormat.Default)]
    public List<ArenaResult> arena_results
    {
      get { return _arena_results; }
    }

    /// <summary>
    /// vikings and used_vikings share the element type but use fields 10 and 14. The serializer
    /// keeps no object identity, so an OwnViking present in both is written twice and reads back as
    /// two unrelated objects.
    /// </summary>
    private readonly List<OwnViking> _vikings = new List<OwnViking>();
    [ProtoMember(10, Name=@"vikings", DataFormat = DataFormat.Default)]
    public List<OwnViking> vikings
    {
      get { return _vikings; }
    }

    /// <summary>
    /// Each OwnAbility embeds a full Ability message, including its school and its upgrades. The
    /// same ability owned in many entries is therefore repeated in full for each entry.
    /// </summary>
    private readonly List<OwnAbility> _abilities = new List<OwnAbility>();
    [ProtoMember(12, Name=@"abilities", DataFormat = DataFormat.Default)]
    public List<OwnAbility> abilities
    {
      get { return _abilities; }
    }

    private readonly List<OwnViking> _used_vikings = new List<OwnViking>();
    [ProtoMember(14, Name=@"used_vikings", DataFormat = DataFormat.Default)]
    public List<OwnViking> used_vikings
    {
      get { return _used_vikings; }
    }

    /// <summary>
    /// The setters store whatever they are given. Nothing in this class ties energy to energy_max
    /// or energy_time to energy_time_max, so such limits hold only if callers keep them.
    /// </summary>
    private int _energy_max = default(int);
    [ProtoMember(17, IsRequired = false, Name=@"energy_max", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int energy_max
    {
      get { return _energy_max; }
      set { _energy_max = value; }
    }

    private int _energy_time_max = default(int);
    [ProtoMember(18, IsRequired = false, Name=@"energy_time_max", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int energy_time_max
    {
      get { return _energy_time_max; }
      set { _energy_time_max = value; }
    }

    /// <summary>
    /// Entries keep the order in which they were added, and that order survives a round trip
    /// because repeated elements are read back in wire order.
    /// </summary>
    private readonly List<EnergyPrice> _energy_price = new List<EnergyPrice>();
    [ProtoMember(19, Name=@"energy_price", DataFormat = DataFormat.Default)]
    public List<EnergyPrice> energy_price
    {
      get { return _energy_price; }
    }

    /// <summary>
    /// Written as a plain varint: 30 takes one byte and 200 takes two. A negative value takes ten
    /// bytes because it is sign-extended to 64 bits before encoding.
    /// </summary>
    private int _energy = default(int);
    [ProtoMember(20, IsRequired = false, Name=@"energy", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int energy
    {
      get { return _energy; }
      set { _energy = value; }
    }

    /// <summary>
    /// Unsigned varint. 0 is the default and is not written; values up to 127 take one byte, values
    /// up to 16383 take two, and the largest uint takes five.
    /// </summary>
    private uint _energy_time = default(uint);
    [ProtoMember(21, IsRequired = false, Name=@"energy_time", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint energy_time
    {
      get { return _energy_time; }
      set { _energy_time = value; }
    }

    /// <summary>
    /// Stays null unless it is set or present in the data. Code reading settings after a load must
    /// allow for null, since an account written without field 22 leaves it unset.
    /// </summary>
    private Settings _settings = null;
    [ProtoMember(22, IsRequired = false, Name=@"settings", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Settings settings
    {
      get { return _settings; }
      set { _settings = value; }
    }

    /// <summary>
    /// Uses the same encoding as energy_time. daily_bonus_time and daily_bonus_count are
    /// independent fields, and nothing here updates one when the other changes.
    /// </summary>
    private uint _daily_bonus_time = default(uint);
    [ProtoMember(23, IsRequired = false, Name=@"daily_bonus_time", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint daily_bonus_time
    {
      get { return _daily_bonus_time; }
      set { _daily_bonus_time = value; }
    }

    private int _daily_bonus_count = default(int);
    [ProtoMember(24, IsRequired = false, Name=@"daily_bonus_count", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int daily_bonus_count
    {
      get { return _daily_bonus_count; }
      set { _daily_bonus_count = value; }
    }

    /// <summary>
    /// Carried like any other string: whenever it is non-empty it is part of every serialized copy
    /// of this account, including copies nested inside another account's PvpPool.
    /// </summary>
    private string _auth_key = "";
    [ProtoMember(25, IsRequired = false, Name=@"auth_key", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string auth_key
    {
      get { return _auth_key; }
      set { _auth_key = value; }
    }

    /// <summary>
    /// DeviceType.iOS is both the initializer and the DefaultValue, so an account of that type
    /// writes no field 26 and a reader still gets DeviceType.iOS. If the two ever differed, the
    /// omitted value would read back as the initializer instead.
    /// </summary>
    private DeviceType _device_type = DeviceType.iOS;
    [ProtoMember(26, IsRequired = false, Name=@"device_type", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(DeviceType.iOS)]
    public DeviceType device_type
    {
      get { return _device_type; }
      set { _device_type = value; }
    }

    private string _fb_id = "";
    [ProtoMember(27, IsRequired = false, Name=@"fb_id", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string fb_id
    {
      get { return _fb_id; }
      set { _fb_id = value; }
    }

    /// <summary>
    /// Incoming and outgoing requests are two separate repeated fields of the same Request type.
    /// The properties expose no setter, so moving a request between them means removing it from one
    /// list and adding it to the other.
    /// </summary>
    private readonly List<Request> _requests_in = new List<Request>();
    [ProtoMember(28, Name=@"requests_in", DataFormat = DataFormat.Default)]
    public List<Request> requests_in
    {
      get { return _requests_in; }
    }

    private readonly List<Request> _requests_out = new List<Request>();
    [ProtoMember(29, Name=@"requests_out", DataFormat = DataFormat.Default)]
    public List<Request> requests_out
    {
      get { return _requests_out; }
    }

    /// <summary>
    /// adventure_progress and pvp_progress share the AdventureProgress type under fields 30 and 38.
    /// Each is null until set, and after a read they never share an object.
    /// </summary>
    private AdventureProgress _adventure_progress = null;
    [ProtoMember(30, IsRequired = false, Name=@"adventure_progress", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public AdventureProgress adventure_progress
    {
      get { return _adventure_progress; }
      set { _adventure_progress = value; }
    }

    /// <summary>
    /// A plain int with the usual varint cost; zero is omitted on write and reads back as zero.
    /// </summary>
    private int _tickets = default(int);
    [ProtoMember(31, IsRequired = false, Name=@"tickets", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int tickets
    {
      get { return _tickets; }
      set { _tickets = value; }
    }

    /// <summary>
    /// Each AdventureResult embeds its full Adventure message, so results for the same adventure
    /// repeat that definition once per entry.
    /// </summary>
    private readonly List<AdventureResult> _adventure_results = new List<AdventureResult>();
    [ProtoMember(32, Name=@"adventure_results", DataFormat = DataFormat.Default)]
    public List<AdventureResult> adventure_results
    {
      get { return _adventure_results; }
    }

    /// <summary>
    /// Transactions are written in list order. Entries with the same transaction_id are stored as
    /// given, because a list does no key checks.
    /// </summary>
    private readonly List<Transaction> _transactions = new List<Transaction>();
    [ProtoMember(33, Name=@"transactions", DataFormat = DataFormat.Default)]
    public List<Transaction> transactions
    {
      get { return _transactions; }
    }

    /// <summary>
    /// Grows only by what callers add. Being read-only, the list is never replaced, so reading logs
    /// into an existing account appends to them.
    /// </summary>
    private readonly List<ClientLog> _client_logs = new List<ClientLog>();
    [ProtoMember(34, Name=@"client_logs", DataFormat = DataFormat.Default)]
    public List<ClientLog> client_logs
    {
      get { return _client_logs; }
    }

    private string _fb_access_token = "";
    [ProtoMember(35, IsRequired = false, Name=@"fb_access_token", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string fb_access_token
    {
      get { return _fb_access_token; }
      set { _fb_access_token = value; }
    }

    /// <summary>
    /// id_counter is stored as given and changes only when assigned; zero, the default, is not
    /// written.
    /// </summary>
    private int _id_counter = default(int);
    [ProtoMember(36, IsRequired = false, Name=@"id_counter", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int id_counter
    {
      get { return _id_counter; }
      set { _id_counter = value; }
    }

    /// <summary>
    /// tutorial_progress is an ordinary varint int; any meaning of its values lies with the code
    /// that sets it.
    /// </summary>
    private int _tutorial_progress = default(int);
    [ProtoMember(37, IsRequired = false, Name=@"tutorial_progress", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int tutorial_progress
    {
      get { return _tutorial_progress; }
      set { _tutorial_progress = value; }
    }

    private AdventureProgress _pvp_progress = null;
    [ProtoMember(38, IsRequired = false, Name=@"pvp_progress", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public AdventureProgress pvp_progress
    {
      get { return _pvp_progress; }
      set { _pvp_progress = value; }
    }

    /// <summary>
    /// A reader gets whatever string was written, or the empty string when field 39 is absent.
    /// </summary>
    private string _game_data_version = "";
    [ProtoMember(39, IsRequired = false, Name=@"game_data_version", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string game_data_version
    {
      get { return _game_data_version; }
      set { _game_data_version = value; }
    }

    private string _server = "";
    [ProtoMember(40, IsRequired = false, Name=@"server", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string server
    {
      get { return _server; }
      set { _server = value; }
    }

    /// <summary>
    /// A PoolAccount holds a complete Account, which may hold its own pvp_pool, so the message can
    /// nest accounts to any depth. Without reference tracking, each nested account is written out
    /// in full.
    /// </summary>
    private PvpPool _pvp_pool = null;
    [ProtoMember(41, IsRequired = false, Name=@"pvp_pool", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public PvpPool pvp_pool
    {
      get { return _pvp_pool; }
      set { _pvp_pool = value; }
    }

    /// <summary>
    /// FixedSize writes the float as four raw bytes after a two-byte tag for field 42, six bytes in
    /// all, whatever its value. 0 equals the default and is left out.
    /// </summary>
    private float _rating = default(float);
    [ProtoMember(42, IsRequired = false, Name=@"rating", DataFormat = DataFormat.FixedSize)]
    [System.ComponentModel.DefaultValue(default(float))]
    public float rating
    {
      get { return _rating; }
      set { _rating = value; }
    }

    /// <summary>
    /// rating_place is kept apart from rating; neither is derived from the other here.
    /// </summary>
    private int _rating_place = default(int);
    [ProtoMember(43, IsRequired = false, Name=@"rating_place", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int rating_place
    {
      get { return _rating_place; }
      set { _rating_place = value; }
    }

    /// <summary>
    /// Null when no prize is attached; otherwise it carries a RatingPrize together with a place, as
    /// an OwnRatingPrize message.
    /// </summary>
    private OwnRatingPrize _rating_prize = null;
    [ProtoMember(44, IsRequired = false, Name=@"rating_prize", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public OwnRatingPrize rating_prize
    {
      get { return _rating_prize; }
      set { _rating_prize = value; }
    }

    /// <summary>
    /// gifts_time has the same unsigned varint encoding as the other time fields; 0 is omitted.
    /// </summary>
    private uint _gifts_time = default(uint);
    [ProtoMember(45, IsRequired = false, Name=@"gifts_time", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint gifts_time
    {
      get { return _gifts_time; }
      set { _gifts_time = value; }
    }

    /// <summary>
    /// The ulong lists are not packed, so every element carries its own tag. For example, three
    /// new_vikings ids of 300 each cost one tag byte plus two value bytes, nine bytes in all.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Notifications")]
    public class Notifications : IExtensible
    {
      private readonly List<ulong> _new_vikings = new List<ulong>();
      [ProtoMember(2, Name=@"new_vikings", DataFormat = DataFormat.TwosComplement)]
      public List<ulong> new_vikings
      {
        get { return _new_vikings; }
      }

      private readonly List<ulong> _new_abilities = new List<ulong>();
      [ProtoMember(3, Name=@"new_abilities", DataFormat = DataFormat.TwosComplement)]
      public List<ulong> new_abilities
      {
        get { return _new_abilities; }
      }

      /// <summary>
      /// special_events holds signed ints as plain varints, so each negative code would take ten
      /// bytes.
      /// </summary>
      private readonly List<int> _special_events = new List<int>();
      [ProtoMember(4, Name=@"special_events", DataFormat = DataFormat.TwosComplement)]
      public List<int> special_events
      {
        get { return _special_events; }
      }

      private readonly List<ulong> _new_equipment = new List<ulong>();
      [ProtoMember(5, Name=@"new_equipment", DataFormat = DataFormat.TwosComplement)]
      public List<ulong> new_equipment
      {
        get { return _new_equipment; }
      }

      private readonly List<ulong> _new_shop_vikings = new List<ulong>();
      [ProtoMember(6, Name=@"new_shop_vikings", DataFormat = DataFormat.TwosComplement)]
      public List<ulong> new_shop_vikings
      {
        get { return _new_shop_vikings; }
      }

      private readonly List<ulong> _new_consumable = new List<ulong>();
      [ProtoMember(7, Name=@"new_consumable", DataFormat = DataFormat.TwosComplement)]
      public List<ulong> new_consumable
      {
        get { return _new_consumable; }
      }

      /// <summary>
      /// An id of 0 equals the default and is not written, so 0 cannot be told apart from no id.
      /// The same holds for opened_adventure_id.
      /// </summary>
      private ulong _completed_mission_id = default(ulong);
      [ProtoMember(9, IsRequired = false, Name=@"completed_mission_id", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(ulong))]
      public ulong completed_mission_id
      {
        get { return _completed_mission_id; }
        set { _completed_mission_id = value; }
      }

      private ulong _opened_adventure_id = default(ulong);
      [ProtoMember(10, IsRequired = false, Name=@"opened_adventure_id", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(ulong))]
      public ulong opened_adventure_id
      {
        get { return _opened_adventure_id; }
        set { _opened_adventure_id = value; }
      }

      /// <summary>
      /// Null unless set. When non-null it is written as field 11 even though BeatenFriendData
      /// declares no fields, holding whatever its extension object carries.
      /// </summary>
      private BeatenFriendData _beaten_friend_data = null;
      [ProtoMember(11, IsRequired = false, Name=@"beaten_friend_data", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(null)]
      public BeatenFriendData beaten_friend_data
      {
        get { return _beaten_friend_data; }
        set { _beaten_friend_data = value; }
      }

      /// <summary>
      /// With no properties, every field inside this message is unknown to the class and lands in
      /// its extension object, from which it is written back unchanged.
      /// </summary>
      [Serializable, ProtoContract(Name=@"BeatenFriendData")]
      public class BeatenFriendData : IExtensible
      {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Each false flag is omitted, so a non-null Settings with all three flags false is written as
    /// field 22 with length zero: two tag bytes and one length byte. Turning sound_enabled on adds
    /// two bytes, a tag 0x08 and the value 1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Settings")]
    public class Settings : IExtensible
    {
      private bool _sound_enabled = default(bool);
      [ProtoMember(1, IsRequired = false, Name=@"sound_enabled", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(default(bool))]
      public bool sound_enabled
      {
        get { return _sound_enabled; }
        set { _sound_enabled = value; }
      }

      private bool _music_enabled = default(bool);
      [ProtoMember(2, IsRequired = false, Name=@"music_enabled", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(default(bool))]
      public bool music_enabled
      {
        get { return _music_enabled; }
        set { _music_enabled = value; }
      }

      private bool _vibro_enabled = default(bool);
      [ProtoMember(3, IsRequired = false, Name=@"vibro_enabled", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(default(bool))]
      public bool vibro_enabled
      {
        get { return _vibro_enabled; }
        set { _vibro_enabled = value; }
      }

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// ArenaResult embeds the Map and Arena messages it points to, then its counters. Field 3 is
    /// not declared, so a field 3 in the data goes to the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ArenaResult")]
    public class ArenaResult : IExtensible
    {
      private Map _map = null;
      [ProtoMember(1, IsRequired = false, Name=@"map", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(null)]
      public Map map
      {
        get { return _map; }
        set { _map = value; }
      }

      private Arena _arena = null;
      [ProtoMember(2, IsRequired = false, Name=@"arena", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(null)]
      public Arena arena
      {
        get { return _arena; }
        set { _arena = value; }
      }

      private int _score = default(int);
      [ProtoMember(4, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int score
      {
        get { return _score; }
        set { _score = value; }
      }

      /// <summary>
      /// wins and losses are separate counters; nothing here keeps them in step with score.
      /// </summary>
      private int _wins = default(int);
      [ProtoMember(5, IsRequired = false, Name=@"wins", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int wins
      {
        get { return _wins; }
        set { _wins = value; }
      }

      private int _losses = default(int);
      [ProtoMember(6, IsRequired = false, Name=@"losses", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int losses
      {
        get { return _losses; }
        set { _losses = value; }
      }

      /// <summary>
      /// last_game uses the unsigned varint encoding shared by the other time fields.
      /// </summary>
      private uint _last_game = default(uint);
      [ProtoMember(7, IsRequired = false, Name=@"last_game", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(uint))]
      public uint last_game
      {
        get { return _last_game; }
        set { _last_game = value; }
      }

      /// <summary>
      /// false is the default and is not written; only a true value adds bytes to the message.
      /// </summary>
      private bool _is_star_earned = default(bool);
      [ProtoMember(8, IsRequired = false, Name=@"is_star_earned", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(default(bool))]
      public bool is_star_earned
      {
        get { return _is_star_earned; }
        set { _is_star_earned = value; }
      }

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Like ArenaResult, but tied to an Adventure and tracking max_level. Field 2 is not declared,
    /// so any field 2 in the data is kept in the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"AdventureResult")]
    public class AdventureResult : IExtensible
    {
      private Adventure _adventure = null;
      [ProtoMember(1, IsRequired = false, Name=@"adventure", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(null)]
      public Adventure adventure
      {
        get { return _adventure; }
        set { _adventure = value; }
      }

      private int _score = default(int);
      [ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int score
      {
        get { return _score; }
        set { _score = value; }
      }

      private int _max_level = default(int);
      [ProtoMember(4, IsRequired = false, Name=@"max_level", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int max_level
      {
        get { return _max_level; }
        set { _max_level = value; }
      }

      private int _wins = default(int);
      [ProtoMember(5, IsRequired = false, Name=@"wins", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int wins
      {
        get { return _wins; }
        set { _wins = value; }
      }

      private int _losses = default(int);
      [ProtoMember(6, IsRequired = false, Name=@"losses", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int losses
      {
        get { return _losses; }
        set { _losses = value; }
      }

      private uint _last_game = default(uint);
      [ProtoMember(7, IsRequired = false, Name=@"last_game", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(uint))]
      public uint last_game
      {
        get { return _last_game; }
        set { _last_game = value; }
      }

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// OwnViking wraps an embedded Viking message with per-owner state: a grade, its time, an
    /// index, two equipment entries and a list of slots.
    /// </summary>
    [Serializable, ProtoContract(Name=@"OwnViking")]
    public class OwnViking : IExtensible
    {
      private Viking _viking = null;
      [ProtoMember(1, IsRequired = false, Name=@"viking", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(null)]
      public Viking viking
      {
        get { return _viking; }
        set { _viking = value; }
      }

      private int _grade = default(int);
      [ProtoMember(2, IsRequired = false, Name=@"grade", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int grade
      {
        get { return _grade; }
        set { _grade = value; }
      }

      private uint _grade_time = default(uint);
      [ProtoMember(3, IsRequired = false, Name=@"grade_time", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(uint))]
      public uint grade_time
      {
        get { return _grade_time; }
        set { _grade_time = value; }
      }

      /// <summary>
      /// index is stored as given; no code here checks it against the position of the viking in its
      /// list.
      /// </summary>
      private int _index = default(int);
      [ProtoMember(6, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int index
      {
        get { return _index; }
        set { _index = value; }
      }

      /// <summary>
      /// armor and weapon share OwnEquipItem but are distinct fields 9 and 10. One instance
      /// assigned to both is written twice and read back as two objects.
      /// </summary>
      private OwnEquipItem _armor = null;
      [ProtoMember(9, IsRequired = false, Name=@"armor", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(null)]
      public OwnEquipItem armor
      {
        get { return _armor; }
        set { _armor = value; }
      }

      private OwnEquipItem _weapon = null;
      [ProtoMember(10, IsRequired = false, Name=@"weapon", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(null)]
      public OwnEquipItem weapon
      {
        get { return _weapon; }
        set { _weapon = value; }
      }

      /// <summary>
      /// slots is filled in place on read like the other read-only lists, so its order follows the
      /// wire.
      /// </summary>
      private readonly List<OwnSlot> _slots = new List<OwnSlot>();
      [ProtoMember(11, Name=@"slots", DataFormat = DataFormat.Default)]
      public List<OwnSlot> slots
      {
        get { return _slots; }
      }

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// OwnSlot and OwnEquipItem declare no properties. All their content travels through the
    /// extension object, which is created only when the serializer meets a field for it, and is
    /// written back on serialize.
    /// </summary>
    [Serializable, ProtoContract(Name=@"OwnSlot")]
    public class OwnSlot : IExtensible
    {
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"OwnEquipItem")]
    public class OwnEquipItem : IExtensible
    {
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// OwnAbility pairs an embedded Ability with this owner's grade and current_exp. Fields 3 and 4
    /// are not declared and would go to the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"OwnAbility")]
    public class OwnAbility : IExtensible
    {
      private Ability _ability = null;
      [ProtoMember(1, IsRequired = false, Name=@"ability", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(null)]
      public Ability ability
      {
        get { return _ability; }
        set { _ability = value; }
      }

      private int _grade = default(int);
      [ProtoMember(2, IsRequired = false, Name=@"grade", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int grade
      {
        get { return _grade; }
        set { _grade = value; }
      }

      private int _current_exp = default(int);
      [ProtoMember(5, IsRequired = false, Name=@"current_exp", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int current_exp
      {
        get { return _current_exp; }
        set { _current_exp = value; }
      }

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// EnergyPrice pairs a Money price with an amount of energy. A null price is not written, so a
    /// reader sees a null price, not an empty Money.
    /// </summary>
    [Serializable, ProtoContract(Name=@"EnergyPrice")]
    public class EnergyPrice : IExtensible
    {
      private Money _price = null;
      [ProtoMember(1, IsRequired = false, Name=@"price", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(null)]
      public Money price
      {
        get { return _price; }
        set { _price = value; }
      }

      private int _energy = default(int);
      [ProtoMember(2, IsRequired = false, Name=@"energy", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int energy
      {
        get { return _energy; }
        set { _energy = value; }
      }

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A Request with resource_id MONEY and is_satisfied false writes neither field, since both are
    /// defaults. Such a request costs only its id, fb_id and time bytes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Request")]
    public class Request : IExtensible
    {
      private Dictionary _id = null;
      [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(null)]
      public Dictionary id
      {
        get { return _id; }
        set { _id = value; }
      }

      private string _fb_id = "";
      [ProtoMember(2, IsRequired = false, Name=@"fb_id", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue("")]
      public string fb_id
      {
        get { return _fb_id; }
        set { _fb_id = value; }
      }

      /// <summary>
      /// ResourceType has no EnumPassthru, so protobuf-net fails on a wire number outside 0 to 3
      /// instead of storing it. Adding a resource means adding an enum member here first.
      /// </summary>
      private ResourceType _resource_id = ResourceType.MONEY;
      [ProtoMember(3, IsRequired = false, Name=@"resource_id", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(ResourceType.MONEY)]
      public ResourceType resource_id
      {
        get { return _resource_id; }
        set { _resource_id = value; }
      }

      private uint _time = default(uint);
      [ProtoMember(4, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(uint))]
      public uint time
      {
        get { return _time; }
        set { _time = value; }
      }

      private bool _is_satisfied = default(bool);
      [ProtoMember(5, IsRequired = false, Name=@"is_satisfied", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(default(bool))]
      public bool is_satisfied
      {
        get { return _is_satisfied; }
        set { _is_satisfied = value; }
      }

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// AdventureProgress records an embedded Adventure, two times, a start count, a progress value
    /// and an accumulated Money total. The same type serves both adventure_progress and
    /// pvp_progress on Account.
    /// </summary>
    [Serializable, ProtoContract(Name=@"AdventureProgress")]
    public class AdventureProgress : IExtensible
    {
      private Adventure _adventure = null;
      [ProtoMember(1, IsRequired = false, Name=@"adventure", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(null)]
      public Adventure adventure
      {
        get { return _adventure; }
        set { _adventure = value; }
      }

      private uint _start_time = default(uint);
      [ProtoMember(2, IsRequired = false, Name=@"start_time", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(uint))]
      public uint start_time
      {
        get { return _start_time; }
        set { _start_time = value; }
      }

      private uint _loss_time = default(uint);
      [ProtoMember(3, IsRequired = false, Name=@"loss_time", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(uint))]
      public uint loss_time
      {
        get { return _loss_time; }
        set { _loss_time = value; }
      }

      /// <summary>
      /// start_count and progress are independent ints; none of the fields here is computed from
      /// another.
      /// </summary>
      private int _start_count = default(int);
      [ProtoMember(4, IsRequired = false, Name=@"start_count", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int start_count
      {
        get { return _start_count; }
        set { _start_count = value; }
      }

      private int _progress = default(int);
      [ProtoMember(5, IsRequired = false, Name=@"progress", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int progress
      {
        get { return _progress; }
        set { _progress = value; }
      }

      private Money _total_money = null;
      [ProtoMember(6, IsRequired = false, Name=@"total_money", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(null)]
      public Money total_money
      {
        get { return _total_money; }
        set { _total_money = value; }
      }

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Transaction stores what it is given. accepted is false by default and is then not written,
    /// and transaction_id is a plain string with no uniqueness enforced.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Transaction")]
    public class Transaction : IExtensible
    {
      private string _transaction_id = "";
      [ProtoMember(1, IsRequired = false, Name=@"transaction_id", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue("")]
      public string transaction_id
      {
        get { return _transaction_id; }
        set { _transaction_id = value; }
      }

      private Money _money = null;
      [ProtoMember(2, IsRequired = false, Name=@"money", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(null)]
      public Money money
      {
        get { return _money; }
        set { _money = value; }
      }

      private bool _accepted = default(bool);
      [ProtoMember(3, IsRequired = false, Name=@"accepted", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(default(bool))]
      public bool accepted
      {
        get { return _accepted; }
        set { _accepted = value; }
      }

      private string _product_id = "";
      [ProtoMember(4, IsRequired = false, Name=@"product_id", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue("")]
      public string product_id
      {
        get { return _product_id; }
        set { _product_id = value; }
      }

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// ClientLog entries carry an unsigned log_id, product and transaction ids, a ClientLogType and
    /// free text. STORE_SHOW is the default type and is not written.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ClientLog")]
    public class ClientLog : IExtensible
    {
      private uint _log_id = default(uint);
      [ProtoMember(1, IsRequired = false, Name=@"log_id", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(uint))]
      public uint log_id
      {
        get { return _log_id; }
        set { _log_id = value; }
      }

      private string _product_id = "";
      [ProtoMember(2, IsRequired = false, Name=@"product_id", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue("")]
      public string product_id
      {
        get { return _product_id; }
        set { _product_id = value; }
      }

      private string _transaction_id = "";
      [ProtoMember(3, IsRequired = false, Name=@"transaction_id", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue("")]
      public string transaction_id
      {
        get { return _transaction_id; }
        set { _transaction_id = value; }
      }

      private ClientLogType _type = ClientLogType.STORE_SHOW;
      [ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(ClientLogType.STORE_SHOW)]
      public ClientLogType type
      {
        get { return _type; }
        set { _type = value; }
      }

      private string _message = "";
      [ProtoMember(5, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default)]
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

    /// <summary>
    /// PvpPool keeps a list of PoolAccount entries, one selected entry and last_selection as an
    /// unsigned varint.
    /// </summary>
    [Serializable, ProtoContract(Name=@"PvpPool")]
    public class PvpPool : IExtensible
    {
      private readonly List<PvpPool.PoolAccount> _pool_accounts = new List<PvpPool.PoolAccount>();
      [ProtoMember(1, Name=@"pool_accounts", DataFormat = DataFormat.Default)]
      public List<PvpPool.PoolAccount> pool_accounts
      {
        get { return _pool_accounts; }
      }

      /// <summary>
      /// selected is a separate field from pool_accounts. If it points at an entry of the list,
      /// that entry is written twice, and after a read selected is a distinct copy, so reference
      /// comparisons against the list stop matching.
      /// </summary>
      private PvpPool.PoolAccount _selected = null;
      [ProtoMember(2, IsRequired = false, Name=@"selected", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(null)]
      public PvpPool.PoolAccount selected
      {
        get { return _selected; }
        set { _selected = value; }
      }

      /// <summary>
      /// Unsigned varint. A value of 0 is not written, so a never-set time and an explicit zero
      /// cannot be told apart after a read.
      /// </summary>
      private uint _last_selection = default(uint);
      [ProtoMember(3, IsRequired = false, Name=@"last_selection", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(uint))]
      public uint last_selection
      {
        get { return _last_selection; }
        set { _last_selection = value; }
      }

      /// <summary>
      /// PoolAccount wraps a full Account with a Money reward, a pool type, two flags and rating
      /// data.
      /// </summary>
      [Serializable, ProtoContract(Name=@"PoolAccount")]
      public class PoolAccount : IExtensible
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
        /// Null unless set; a null reward writes nothing and reads back null.
        /// </summary>
        private Money _reward = null;
        [ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public Money reward
        {
          get { return _reward; }
          set { _reward = value; }
        }

        /// <summary>
        /// PoolType has EnumPassthru set, so numbers with no member still round-trip.
        /// default(PoolType) is 0, which is omitted on write.
        /// </summary>
        private PvpPool.PoolType _pool_type = default(PvpPool.PoolType);
        [ProtoMember(3, IsRequired = false, Name=@"pool_type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(PvpPool.PoolType))]
        public PvpPool.PoolType pool_type
        {
          get { return _pool_type; }
          set { _pool_type = value; }
        }

        /// <summary>
        /// in_battle and is_victory are independent flags; false is the default for both and writes
        /// nothing.
        /// </summary>
        private bool _in_battle = default(bool);
        [ProtoMember(4, IsRequired = false, Name=@"in_battle", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool in_battle
        {
          get { return _in_battle; }
          set { _in_battle = value; }
        }

        private bool _is_victory = default(bool);
        [ProtoMember(5, IsRequired = false, Name=@"is_victory", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool is_victory
        {
          get { return _is_victory; }
          set { _is_victory = value; }
        }

        /// <summary>
        /// ZigZag maps signed values to small unsigned ones: -1 becomes 1, 1 becomes 2 and -3
        /// becomes 5. Any diff from -64 to 63 therefore takes one byte, instead of the ten bytes a
        /// negative value costs in TwosComplement.
        /// </summary>
        private int _rating_diff = default(int);
        [ProtoMember(6, IsRequired = false, Name=@"rating_diff", DataFormat = DataFormat.ZigZag)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int rating_diff
        {
          get { return _rating_diff; }
          set { _rating_diff = value; }
        }

        /// <summary>
        /// hp_left is unsigned, so it cannot hold a negative value; 0 is the default and is
        /// omitted.
        /// </summary>
        private uint _hp_left = default(uint);
        [ProtoMember(7, IsRequired = false, Name=@"hp_left", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint hp_left
        {
          get { return _hp_left; }
          set { _hp_left = value; }
        }

        /// <summary>
        /// Encoded with ZigZag as rating_diff is, so negative values stay small on the wire.
        /// </summary>
        private int _loose_rating_diff = default(int);
        [ProtoMember(8, IsRequired = false, Name=@"loose_rating_diff", DataFormat = DataFormat.ZigZag)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int loose_rating_diff
        {
          get { return _loose_rating_diff; }
          set { _loose_rating_diff = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }

      /// <summary>
      /// Carries its number only (0 to 3); no member has a name.
      /// </summary>
      [ProtoContract(Name=@"PoolType", EnumPassthru = true)]
      public enum PoolType
      {
      }

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// OwnRatingPrize pairs a RatingPrize message with an int place; place 0 is the default and is
    /// not written.
    /// </summary>
    [Serializable, ProtoContract(Name=@"OwnRatingPrize")]
    public class OwnRatingPrize : IExtensible
    {
      private RatingPrize _prize = null;
      [ProtoMember(1, IsRequired = false, Name=@"prize", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue(null)]
      public RatingPrize prize
      {
        get { return _prize; }
        set { _prize = value; }
      }

      private int _place = default(int);
      [ProtoMember(2, IsRequired = false, Name=@"place", DataFormat = DataFormat.TwosComplement)]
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

    /// <summary>
    /// The ProtoEnum values are the numbers on the wire. Renaming a member is harmless, but
    /// changing a Value changes what stored requests mean.
    /// </summary>
    [ProtoContract(Name=@"ResourceType")]
    public enum ResourceType
    {
      [ProtoEnum(Name=@"MONEY", Value=0)]
      MONEY = 0,

      [ProtoEnum(Name=@"PREMIUM_MONEY", Value=1)]
      PREMIUM_MONEY = 1,

      [ProtoEnum(Name=@"ENERGY", Value=2)]
      ENERGY = 2,

      [ProtoEnum(Name=@"PORTAL_KEY", Value=3)]
      PORTAL_KEY = 3
    }

    /// <summary>
    /// Numbers 0 to 11 are the wire values of the log type. STORE_SHOW, value 0, is the default and
    /// is omitted when written.
    /// </summary>
    [ProtoContract(Name=@"ClientLogType")]
    public enum ClientLogType
    {
      [ProtoEnum(Name=@"STORE_SHOW", Value=0)]
      STORE_SHOW = 0,

      [ProtoEnum(Name=@"STORE_SHOP", Value=1)]
      STORE_SHOP = 1,

      [ProtoEnum(Name=@"STORE_PAYMENT_INALU", Value=2)]
      STORE_PAYMENT_INALU = 2,

      [ProtoEnum(Name=@"STORE_PAYMENT_INALU_ERROR", Value=3)]
      STORE_PAYMENT_INALU_ERROR = 3,

      [ProtoEnum(Name=@"STORE_PAYMENT_SHOP", Value=4)]
      STORE_PAYMENT_SHOP = 4,

      [ProtoEnum(Name=@"STORE_PAYMENT_SHOP_ERROR", Value=5)]
      STORE_PAYMENT_SHOP_ERROR = 5,

      [ProtoEnum(Name=@"STORE_PAYMENT_VERIFY", Value=6)]
      STORE_PAYMENT_VERIFY = 6,

      [ProtoEnum(Name=@"STORE_PAYMENT_APPLE", Value=7)]
      STORE_PAYMENT_APPLE = 7,

      [ProtoEnum(Name=@"STORE_PAYMENT_APPLE_ERROR", Value=8)]
      STORE_PAYMENT_APPLE_ERROR = 8,

      [ProtoEnum(Name=@"STORE_PAYMENT_GOOGLE", Value=9)]
      STORE_PAYMENT_GOOGLE = 9,

      [ProtoEnum(Name=@"STORE_PAYMENT_GOOGLE_ERROR", Value=10)]
      STORE_PAYMENT_GOOGLE_ERROR = 10,

      [ProtoEnum(Name=@"STORE_PAYMENT_READ", Value=11)]
      STORE_PAYMENT_READ = 11
    }

    /// <summary>
    /// Account's own unknown fields live here. The object is created only when the serializer asks
    /// with createIfMissing set, so an account read from data with no unknown fields carries none.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
