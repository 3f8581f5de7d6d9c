/*
 * Defines the payload message that groups the kinds of game object exchanged, one repeated field
 * per kind, with tags from 100 to 125. Each list is created with the instance and exposed only
 * through a getter. The serializer therefore fills the lists by appending, and a caller builds a
 * payload by adding to them. Lists left empty produce no bytes, so one message carries only the
 * kinds that were filled. Tag 109 is not mapped, so any such field in incoming data lands in the
 * extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protobuf
{
  /// <summary>
  /// The payload of a gateway message: one list per kind of object.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Storage")]
  public class Storage : IExtensible
  {
    /// <summary>
    /// Every tag here is 100 or more, so each key takes two bytes. Tag 100 with wire type 2 gives
    /// (100 &lt;&lt; 3) | 2 = 802, encoded as 0xA2 0x06.
    /// </summary>
    private readonly List<ErrorMessage> _errormessages = new List<ErrorMessage>();
    [ProtoMember(100, Name=@"errormessages", DataFormat = DataFormat.Default)]
    public List<ErrorMessage> errormessages
    {
      get { return _errormessages; }
    }

    /// <summary>
    /// Each element is written as its own length-delimited record under the list's tag. Three
    /// arenas produce three tag-101 records in list order and read back in that order.
    /// </summary>
    private readonly List<Protobuf.Game.Arena> _arenas = new List<Protobuf.Game.Arena>();
    [ProtoMember(101, Name=@"arenas", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.Arena> arenas
    {
      get { return _arenas; }
    }

    private readonly List<Protobuf.Game.Map> _maps = new List<Protobuf.Game.Map>();
    [ProtoMember(102, Name=@"maps", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.Map> maps
    {
      get { return _maps; }
    }

    /// <summary>
    /// Lists are written independently of one another. A Viking nested in a StaticObject here is
    /// encoded inside that object and again if it is also in vikings, and decoding yields separate
    /// instances.
    /// </summary>
    private readonly List<Protobuf.Game.StaticObject> _static_objects = new List<Protobuf.Game.StaticObject>();
    [ProtoMember(103, Name=@"static_objects", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.StaticObject> static_objects
    {
      get { return _static_objects; }
    }

    private readonly List<Protobuf.Game.Viking> _vikings = new List<Protobuf.Game.Viking>();
    [ProtoMember(104, Name=@"vikings", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.Viking> vikings
    {
      get { return _vikings; }
    }

    private readonly List<Protobuf.Game.Hero> _heroes = new List<Protobuf.Game.Hero>();
    [ProtoMember(105, Name=@"heroes", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.Hero> heroes
    {
      get { return _heroes; }
    }

    private readonly List<Protobuf.Game.Ability> _abilities = new List<Protobuf.Game.Ability>();
    [ProtoMember(106, Name=@"abilities", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.Ability> abilities
    {
      get { return _abilities; }
    }

    private readonly List<Protobuf.Game.Action> _actions = new List<Protobuf.Game.Action>();
    [ProtoMember(107, Name=@"actions", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.Action> actions
    {
      get { return _actions; }
    }

    private readonly List<Protobuf.Game.Effect> _effects = new List<Protobuf.Game.Effect>();
    [ProtoMember(108, Name=@"effects", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.Effect> effects
    {
      get { return _effects; }
    }

    private readonly List<Protobuf.Game.Item> _items = new List<Protobuf.Game.Item>();
    [ProtoMember(110, Name=@"items", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.Item> items
    {
      get { return _items; }
    }

    /// <summary>
    /// accounts and defaultaccounts share the Account type but not a tag. An entry read from tag
    /// 112 always lands in defaultaccounts and never in accounts.
    /// </summary>
    private readonly List<Protobuf.Game.Account> _accounts = new List<Protobuf.Game.Account>();
    [ProtoMember(111, Name=@"accounts", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.Account> accounts
    {
      get { return _accounts; }
    }

    private readonly List<Protobuf.Game.Account> _defaultaccounts = new List<Protobuf.Game.Account>();
    [ProtoMember(112, Name=@"defaultaccounts", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.Account> defaultaccounts
    {
      get { return _defaultaccounts; }
    }

    private readonly List<Protobuf.Game.LevelDependency> _leveldependencies = new List<Protobuf.Game.LevelDependency>();
    [ProtoMember(113, Name=@"leveldependencies", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.LevelDependency> leveldependencies
    {
      get { return _leveldependencies; }
    }

    /// <summary>
    /// Merging data into an existing Storage appends to these lists rather than replacing them, so
    /// reusing one instance across reads accumulates entries.
    /// </summary>
    private readonly List<Protobuf.Game.Bank> _offers = new List<Protobuf.Game.Bank>();
    [ProtoMember(114, Name=@"offers", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.Bank> offers
    {
      get { return _offers; }
    }

    private readonly List<Protobuf.Game.EquipItem> _equip_items = new List<Protobuf.Game.EquipItem>();
    [ProtoMember(115, Name=@"equip_items", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.EquipItem> equip_items
    {
      get { return _equip_items; }
    }

    private readonly List<Protobuf.Game.DailyBonus> _daily_bonuses = new List<Protobuf.Game.DailyBonus>();
    [ProtoMember(116, Name=@"daily_bonuses", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.DailyBonus> daily_bonuses
    {
      get { return _daily_bonuses; }
    }

    private readonly List<Protobuf.Game.Payment> _payments = new List<Protobuf.Game.Payment>();
    [ProtoMember(117, Name=@"payments", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.Payment> payments
    {
      get { return _payments; }
    }

    private readonly List<Protobuf.Game.BugReport> _bugreports = new List<Protobuf.Game.BugReport>();
    [ProtoMember(118, Name=@"bugreports", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.BugReport> bugreports
    {
      get { return _bugreports; }
    }

    private readonly List<Protobuf.Game.Adventure> _adventures = new List<Protobuf.Game.Adventure>();
    [ProtoMember(119, Name=@"adventures", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.Adventure> adventures
    {
      get { return _adventures; }
    }

    /// <summary>
    /// An empty static_data list writes nothing and reads back as an empty list, not null.
    /// </summary>
    private readonly List<Protobuf.Game.StaticData> _static_data = new List<Protobuf.Game.StaticData>();
    [ProtoMember(120, Name=@"static_data", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.StaticData> static_data
    {
      get { return _static_data; }
    }

    private readonly List<Protobuf.Game.Mission> _missions = new List<Protobuf.Game.Mission>();
    [ProtoMember(121, Name=@"missions", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.Mission> missions
    {
      get { return _missions; }
    }

    /// <summary>
    /// Each entry is a whole HighScores table. The list has no key and allows repeats, so only the
    /// mission_id inside each table tells the tables apart.
    /// </summary>
    private readonly List<Protobuf.Game.HighScores> _high_scores = new List<Protobuf.Game.HighScores>();
    [ProtoMember(122, Name=@"high_scores", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.HighScores> high_scores
    {
      get { return _high_scores; }
    }

    private readonly List<Protobuf.Game.AbilitySchool> _ability_schools = new List<Protobuf.Game.AbilitySchool>();
    [ProtoMember(123, Name=@"ability_schools", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.AbilitySchool> ability_schools
    {
      get { return _ability_schools; }
    }

    private readonly List<Protobuf.Game.Booster> _boosters = new List<Protobuf.Game.Booster>();
    [ProtoMember(124, Name=@"boosters", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.Booster> boosters
    {
      get { return _boosters; }
    }

    private readonly List<Protobuf.Game.RatingPrize> _rating_prizes = new List<Protobuf.Game.RatingPrize>();
    [ProtoMember(125, Name=@"rating_prizes", DataFormat = DataFormat.Default)]
    public List<Protobuf.Game.RatingPrize> rating_prizes
    {
      get { return _rating_prizes; }
    }

    /// <summary>
    /// Catches tag 109 and any other unmapped field while reading. It is created on first use
    /// through GetExtensionObject, so such data survives a read and rewrite of this payload.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
