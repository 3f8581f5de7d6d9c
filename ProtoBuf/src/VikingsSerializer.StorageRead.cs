/*
 * Reads one serialized Storage message from a protobuf-net ProtoReader into a Storage object,
 * which is either passed in or created on first use. Field numbers 100 to 125, except 109, each
 * carry a repeated nested message. Each case reads consecutive entries of its field through the
 * matching per-type Read overload of VikingsSerializer, bracketing each entry with StartSubItem
 * and EndSubItem and adding it to the matching list. Any other field number goes to the object's
 * extension data. The method ends when the reader reports no further field header and always
 * returns a non-null Storage.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Protobuf;

public sealed partial class VikingsSerializer : TypeModel
{

    /// <summary>
    /// Callers pass null to get a new Storage or an existing one to merge into; fields are read
    /// until ReadFieldHeader returns 0, which marks the end of the current message when this is
    /// called inside StartSubItem, or the end of the data at top level. For input with no fields at
    /// all, the loop body never runs and the block after the loop creates the object, so the result
    /// is never null.
    /// </summary>
    private static global::Protobuf.Storage Read(global::Protobuf.Storage obj, ProtoReader source)
    {
        // Holds the header just read; it is also checked by the switch, so each case can rely on
        // source.FieldNumber matching its own label.
        int fieldNumber;
        // ReadFieldHeader consumes the next tag and returns its field number, or 0 when nothing is
        // left; a positive value always enters the switch, so every header is handled by exactly
        // one case.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
			// The case labels are protobuf field numbers; 109 has no case and, like any unlisted
			// number, reaches default.
			switch (fieldNumber)
			{ 	
					// Field 100 holds ErrorMessage entries. Every repeated case below follows this
					// same shape, so a change to the pattern has to be made in each case.
					case 100:
						// The object is created lazily on the first field so that a
						// caller-supplied instance is kept and filled in place; the same guard is
						// repeated in every case because any field may come first.
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							// NoteObject registers the new Storage with the reader before any
							// child is read, so reference tracking can resolve child data that
							// points back to this object.
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						// When obj already holds a list, entries read here are added after its
						// current items, so reading into a populated Storage keeps what was there.
						List<ErrorMessage> errorMessages = obj.errormessages ?? new List<ErrorMessage>();
						// The field number is captured while the header is still current, because
						// TryReadFieldHeader below needs it to recognise further entries of the
						// same field.
						int errorMessagesField = source.FieldNumber;
						// A do-while is used because the first entry's header was already consumed
						// by ReadFieldHeader; only the following entries need a fresh header
						// check.
						do
						{
							List<ErrorMessage> target = errorMessages;
							// StartSubItem reads the length prefix of the embedded message and
							// limits the reader to it; the token must reach the matching
							// EndSubItem, in nesting order.
							SubItemToken token = ProtoReader.StartSubItem(source);
							// Passing a typed null makes the ErrorMessage reader build a fresh
							// instance for every entry instead of reusing one.
							ErrorMessage item = VikingsSerializer.Read((ErrorMessage)null, source);
							// EndSubItem closes the limit opened by StartSubItem and returns the
							// reader to the enclosing Storage message, so the next header is read
							// at this level.
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader(errorMessagesField));
						// continue returns to the outer while loop, which reads the next header;
						// no case falls through to another.
						continue;
					// Field 101: Arena entries, read with the same loop as field 100.
					case 101:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<global::Protobuf.Game.Arena> arenas = obj.arenas ?? new List<global::Protobuf.Game.Arena>();
						int arenasField = source.FieldNumber;
						do
						{
							List<global::Protobuf.Game.Arena> target = arenas;
							SubItemToken token = ProtoReader.StartSubItem(source);
							// The overload is chosen by the static type of the first argument, so
							// the null is cast to Arena to select the Arena reader.
							global::Protobuf.Game.Arena item = VikingsSerializer.Read((global::Protobuf.Game.Arena)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader(arenasField));
						continue;
					// Field 102: Map entries.
					case 102:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<global::Protobuf.Game.Map> maps = obj.maps ?? new List<global::Protobuf.Game.Map>();
						int mapsField = source.FieldNumber;
						do
						{
							List<global::Protobuf.Game.Map> target = maps;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Protobuf.Game.Map item = VikingsSerializer.Read((global::Protobuf.Game.Map)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader(mapsField));
						continue;
					// Field 103: StaticObject entries, gathered into static_objects.
					case 103:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<global::Protobuf.Game.StaticObject> staticObjects = obj.static_objects ?? new List<global::Protobuf.Game.StaticObject>();
						int staticObjectsField = source.FieldNumber;
						do
						{
							List<global::Protobuf.Game.StaticObject> target = staticObjects;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Protobuf.Game.StaticObject item = VikingsSerializer.Read((global::Protobuf.Game.StaticObject)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader(staticObjectsField));
						continue;
					// Field 104: Viking entries.
					case 104:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<global::Protobuf.Game.Viking> vikings = obj.vikings ?? new List<global::Protobuf.Game.Viking>();
						int vikingsField = source.FieldNumber;
						do
						{
							List<global::Protobuf.Game.Viking> target = vikings;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Protobuf.Game.Viking item = VikingsSerializer.Read((global::Protobuf.Game.Viking)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader(vikingsField));
						continue;
					// Field 105: Hero entries.
					case 105:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<global::Protobuf.Game.Hero> heroes = obj.heroes ?? new List<global::Protobuf.Game.Hero>();
						int heroesField = source.FieldNumber;
						do
						{
							List<global::Protobuf.Game.Hero> target = heroes;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Protobuf.Game.Hero item = VikingsSerializer.Read((global::Protobuf.Game.Hero)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader(heroesField));
						continue;
					// Field 106: Ability entries.
					case 106:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<global::Protobuf.Game.Ability> abilities = obj.abilities ?? new List<global::Protobuf.Game.Ability>();
						int abilitiesField = source.FieldNumber;
						do
						{
							List<global::Protobuf.Game.Ability> target = abilities;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Protobuf.Game.Ability item = VikingsSerializer.Read((global::Protobuf.Game.Ability)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader(abilitiesField));
						continue;
					// Field 107: Action entries.
					case 107:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<Protobuf.Game.Action> actions = obj.actions ?? new List<global::Protobuf.Game.Action>();
						int actionsField = source.FieldNumber;
						do
						{
							List<Protobuf.Game.Action> target = actions;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Protobuf.Game.Action item = VikingsSerializer.Read((global::Protobuf.Game.Action)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add( item);
						}
						while (source.TryReadFieldHeader(actionsField));
						continue;
					// Field 108: Effect entries. The next case is 110, so a 109 header reaches
					// default.
					case 108:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<global::Protobuf.Game.Effect> effects = obj.effects ?? new List<global::Protobuf.Game.Effect>();
						int effectsField = source.FieldNumber;
						do
						{
							List<global::Protobuf.Game.Effect> target = effects;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Protobuf.Game.Effect item = VikingsSerializer.Read((global::Protobuf.Game.Effect)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add( item);
						}
						while (source.TryReadFieldHeader(effectsField));
						continue;
					// Field 110: Item entries.
					case 110:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<global::Protobuf.Game.Item> items = obj.items ?? new List<global::Protobuf.Game.Item>();
						int itemsField = source.FieldNumber;
						do
						{
							List<global::Protobuf.Game.Item> target = items;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Protobuf.Game.Item item = VikingsSerializer.Read((global::Protobuf.Game.Item)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader(itemsField));
						continue;
					// Field 111: Account entries for accounts. Field 112 uses the same Account
					// reader, so only the field number decides which list an account lands in.
					case 111:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<global::Protobuf.Game.Account> accounts = obj.accounts ?? new List<global::Protobuf.Game.Account>();
						int accountsField = source.FieldNumber;
						do
						{
							List<global::Protobuf.Game.Account> target = accounts;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Protobuf.Game.Account item = VikingsSerializer.Read((global::Protobuf.Game.Account)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader(accountsField));
						continue;
					// Field 112: Account entries for defaultaccounts, read exactly like field 111
					// but kept in a separate list.
					case 112:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<global::Protobuf.Game.Account> defaultAccounts = obj.defaultaccounts ?? new List<global::Protobuf.Game.Account>();
						int defaultAccountsField = source.FieldNumber;
						do
						{
							List<global::Protobuf.Game.Account> target = defaultAccounts;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Protobuf.Game.Account item = VikingsSerializer.Read((global::Protobuf.Game.Account)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader(defaultAccountsField));
						continue;
					// Field 113: LevelDependency entries.
					case 113:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<global::Protobuf.Game.LevelDependency> levelDependencies = obj.leveldependencies ?? new List<global::Protobuf.Game.LevelDependency>();
						int levelDependenciesField = source.FieldNumber;
						do
						{
							List<global::Protobuf.Game.LevelDependency> target = levelDependencies;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Protobuf.Game.LevelDependency item = VikingsSerializer.Read((global::Protobuf.Game.LevelDependency)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader(levelDependenciesField));
						continue;
					// Field 114 fills offers with Bank messages, so the collection name and its
					// element type differ.
					case 114:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<global::Protobuf.Game.Bank> offers = obj.offers ?? new List<global::Protobuf.Game.Bank>();
						int offersField = source.FieldNumber;
						do
						{
							List<global::Protobuf.Game.Bank> target = offers;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Protobuf.Game.Bank item = VikingsSerializer.Read((global::Protobuf.Game.Bank)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader (offersField));
						continue;
					// Field 115: EquipItem entries, gathered into equip_items.
					case 115:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<global::Protobuf.Game.EquipItem> equipItems = obj.equip_items ?? new List<global::Protobuf.Game.EquipItem>();
						int equipItemsField = source.FieldNumber;
						do
						{
							List<global::Protobuf.Game.EquipItem> target = equipItems;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Protobuf.Game.EquipItem item = VikingsSerializer.Read((global::Protobuf.Game.EquipItem)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader (equipItemsField));
						continue;
					// Field 116: DailyBonus entries.
					case 116:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<global::Protobuf.Game.DailyBonus> dailyBonuses = obj.daily_bonuses ?? new List<global::Protobuf.Game.DailyBonus>();
						int dailyBonusesField = source.FieldNumber;
						do
						{
							List<global::Protobuf.Game.DailyBonus> target = dailyBonuses;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Protobuf.Game.DailyBonus item = VikingsSerializer.Read((global::Protobuf.Game.DailyBonus)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader(dailyBonusesField));
						continue;
					// Field 117: Payment entries.
					case 117:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<global::Protobuf.Game.Payment> payments = obj.payments ?? new List<global::Protobuf.Game.Payment>();
						int paymentsField = source.FieldNumber;
						do
						{
							List<global::Protobuf.Game.Payment> target = payments;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Protobuf.Game.Payment item = VikingsSerializer.Read((global::Protobuf.Game.Payment)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader (paymentsField));
						continue;
					// Field 118: BugReport entries.
					case 118:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<global::Protobuf.Game.BugReport> bugReports = obj.bugreports ?? new List<global::Protobuf.Game.BugReport>();
						int bugReportsField = source.FieldNumber;
						do
						{
							List<global::Protobuf.Game.BugReport> target = bugReports;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Protobuf.Game.BugReport item = VikingsSerializer.Read((global::Protobuf.Game.BugReport)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader (bugReportsField));
						continue;
					// Field 119: Adventure entries.
					case 119:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<global::Protobuf.Game.Adventure> adventures = obj.adventures ?? new List<global::Protobuf.Game.Adventure>();
						int adventuresField = source.FieldNumber;
						do
						{
							List<global::Protobuf.Game.Adventure> target = adventures;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Protobuf.Game.Adventure item = VikingsSerializer.Read((global::Protobuf.Game.Adventure)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader (adventuresField));
						continue;
					// Field 120: StaticData entries.
					case 120:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<global::Protobuf.Game.StaticData> staticData = obj.static_data ?? new List<global::Protobuf.Game.StaticData>();
						int staticDataField = source.FieldNumber;
						do
						{
							List<global::Protobuf.Game.StaticData> target = staticData;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Protobuf.Game.StaticData item = VikingsSerializer.Read((global::Protobuf.Game.StaticData)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader (staticDataField));
						continue;
					// Field 121: Mission entries.
					case 121:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<global::Protobuf.Game.Mission> missions = obj.missions ?? new List<global::Protobuf.Game.Mission>();
						int missionsField = source.FieldNumber;
						do
						{
							List<global::Protobuf.Game.Mission> target = missions;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Protobuf.Game.Mission item = VikingsSerializer.Read((global::Protobuf.Game.Mission)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader (missionsField));
						continue;
					// Field 122: HighScores entries; each entry is a whole HighScores message, not
					// a single score.
					case 122:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<global::Protobuf.Game.HighScores> highScores = obj.high_scores ?? new List<global::Protobuf.Game.HighScores>();
						int highScoresField = source.FieldNumber;
						do
						{
							List<global::Protobuf.Game.HighScores> target = highScores;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Protobuf.Game.HighScores item = VikingsSerializer.Read((global::Protobuf.Game.HighScores)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader (highScoresField));
						continue;
					// Field 123: AbilitySchool entries.
					case 123:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<global::Protobuf.Game.AbilitySchool> abilitySchools = obj.ability_schools ?? new List<global::Protobuf.Game.AbilitySchool>();
						int abilitySchoolsField = source.FieldNumber;
						do
						{
							List<global::Protobuf.Game.AbilitySchool> target = abilitySchools;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Protobuf.Game.AbilitySchool item = VikingsSerializer.Read((global::Protobuf.Game.AbilitySchool)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader (abilitySchoolsField));
						continue;
					// Field 124: Booster entries.
					case 124:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<global::Protobuf.Game.Booster> boosters = obj.boosters ?? new List<global::Protobuf.Game.Booster>();
						int boostersField = source.FieldNumber;
						do
						{
							List<global::Protobuf.Game.Booster> target = boosters;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Protobuf.Game.Booster item = VikingsSerializer.Read((global::Protobuf.Game.Booster)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader (boostersField));
						continue;
					// Field 125: RatingPrize entries, the highest field number with its own case.
					case 125:
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						List<global::Protobuf.Game.RatingPrize> ratingPrizes = obj.rating_prizes ?? new List<global::Protobuf.Game.RatingPrize>();
						int ratingPrizesField = source.FieldNumber;
						do
						{
							List<global::Protobuf.Game.RatingPrize> target = ratingPrizes;
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::Protobuf.Game.RatingPrize item = VikingsSerializer.Read((global::Protobuf.Game.RatingPrize)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader(ratingPrizesField));
						continue;
					// Every field number without a case ends up here, including 109 and anything
					// below 100 or above 125.
					default:
						// The object is created here as well, so data made of unknown fields alone
						// still yields a Storage that carries them.
						if (obj == null)
						{
							global::Protobuf.Storage storage = new global::Protobuf.Storage();
							ProtoReader.NoteObject(storage, source);
							obj = storage;
						}
						// AppendExtensionData stores the current field on obj as extension data
						// instead of dropping it, so fields this reader does not know can be kept.
						source.AppendExtensionData(obj);
						continue;
				}
			}
			// Reached only after ReadFieldHeader returns 0; obj is still null only when the caller
			// passed null and the data held no fields.
			if (obj == null)
			{
				global::Protobuf.Storage storage = new global::Protobuf.Storage();
				ProtoReader.NoteObject(storage, source);
				obj = storage;
			}
			// The returned object is the caller's instance when one was given, otherwise the
			// Storage created on the first field or just above.
			return obj;
		}
	}
