/*
 * Converts Effect, EquipItem and Hero objects to and from the protocol-buffer wire format using
 * protobuf-net's ProtoReader and ProtoWriter. Each Read overload loops over field headers and
 * creates its target object when it meets the first field. Nested messages go to the Read or Write
 * overload for their type, bracketed by StartSubItem and EndSubItem. The Write overloads emit only
 * non-default values, in ascending field-number order, with the same numbers the matching Read
 * expects. Unrecognised fields are kept as extension data on read, and the Write overloads here
 * append that data after the known fields. Effect nests a Hero through its summon field, and Hero
 * and EquipItem each carry a repeated list of nested messages.
 */
using System.Collections.Generic;

public sealed partial class VikingsSerializer : ProtoBuf.Meta.TypeModel {
	
	/// <summary>
	/// Decodes one Effect message, either into the passed instance or into a new one. It never
	/// returns null: if the message has no fields, the block after the loop supplies an empty
	/// Effect.
	/// </summary>
	private static Protobuf.Game.Effect Read(Protobuf.Game.Effect instance, ProtoBuf.ProtoReader source) {
			int num;
			// These locals hold the decoded enum value until it is stored; they live outside the
			// loop, so each case 3 or case 23 overwrites them before use.
			Protobuf.Game.Effect.EffectType effectEvent = default(Protobuf.Game.Effect.EffectType);
			Protobuf.Game.Effect.Special special = default(Protobuf.Game.Effect.Special);
			// ReadFieldHeader returns 0 at the end of the current sub-message or stream, which
			// ends the loop; each case consumes exactly one field's payload, or a run of repeated
			// ones.
			while ((num = source.ReadFieldHeader()) > 0) {
				ProtoBuf.SubItemToken token;
				switch (num) {
					case 1: {
						// The object is created on the first field seen rather than up front, so a
						// caller-supplied instance is filled in place. NoteObject registers the
						// new object with the reader before any field is stored into it.
						if (instance == null) {
							Protobuf.Game.Effect instance1 = new Protobuf.Game.Effect();
							ProtoBuf.ProtoReader.NoteObject(instance1, source);
							instance = instance1;
						}
						Protobuf.Game.Effect effect = instance;
						// The current id is passed to the nested Read so that a repeated
						// occurrence of field 1 merges into the existing Dictionary. When id is
						// null, that Read creates a new one.
						global::Protobuf.Dictionary id = instance.id;
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						global::Protobuf.Dictionary dictionary = VikingsSerializer.Read(id, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						// On a null result the assignment is skipped and any existing value stays.
						if (dictionary == null) {
							break;
						}
						effect.id = dictionary;
						break;
					}
					case 3: {
						if (instance == null) {
							Protobuf.Game.Effect instance2 = new Protobuf.Game.Effect();
							ProtoBuf.ProtoReader.NoteObject(instance2, source);
							instance = instance2;
						}
						Protobuf.Game.Effect effect1 = instance;
						// Maps the wire integer to an EffectType member explicitly, because the
						// member order does not follow the wire numbers. For example, 3 becomes
						// _PRE_ATTACH and 1 becomes _PRE_DEFEND. Any value outside 0..6, such as
						// 7, goes to ThrowEnumException.
						int num1 = source.ReadInt32();
						if (num1 == 0) {
							effectEvent = Protobuf.Game.Effect.EffectType._TURN_BEGIN;
						} else {
							if (num1 == 3) {
								effectEvent = Protobuf.Game.Effect.EffectType._PRE_ATTACH;
							} else {
								if (num1 == 2) {
									effectEvent = Protobuf.Game.Effect.EffectType._POST_ATTACH;
								} else {
									if (num1 == 1) {
										effectEvent = Protobuf.Game.Effect.EffectType._PRE_DEFEND;
									} else {
										if (num1 == 4) {
											effectEvent = Protobuf.Game.Effect.EffectType._POST_DEFEND;
										} else {
											if (num1 == 5) {
												effectEvent = Protobuf.Game.Effect.EffectType._DAMAGE_RECEIVED;
											} else {
												if (num1 == 6) {
													effectEvent = Protobuf.Game.Effect.EffectType._TURN_END;
												} else {
													source.ThrowEnumException(typeof(Protobuf.Game.Effect.EffectType), num1);
												}
											}
										}
									}
								}
							}
						}
						// Stores whichever member the chain above selected.
						effect1.@event = effectEvent;
						break;
					}
					case 6: {
						if (instance == null) {
							Protobuf.Game.Effect instance3 = new Protobuf.Game.Effect();
							ProtoBuf.ProtoReader.NoteObject(instance3, source);
							instance = instance3;
						}
						Protobuf.Game.Effect effect2 = instance;
						// The SignedVariant hint makes the reader decode zigzag varints. A wire
						// value of 1 gives -1 and 2 gives 1, so any writer of field 6 must
						// zigzag-encode duration as well.
						source.Hint(ProtoBuf.WireType.SignedVariant);
						effect2.duration = source.ReadInt32();
						break;
					}
					case 7: {
						if (instance == null) {
							Protobuf.Game.Effect instance4 = new Protobuf.Game.Effect();
							ProtoBuf.ProtoReader.NoteObject(instance4, source);
							instance = instance4;
						}
						Protobuf.Game.Effect effect3 = instance;
						global::Protobuf.Game.Stats stats = instance.stats;
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						// The current stats object is passed in so its values are merged with the
						// incoming ones; the same pattern follows for stats_ratio in field 8.
						global::Protobuf.Game.Stats stat = VikingsSerializer.Read(stats, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						if (stat == null) {
							break;
						}
						effect3.stats = stat;
						break;
					}
					case 8: {
						if (instance == null) {
							Protobuf.Game.Effect instance5 = new Protobuf.Game.Effect();
							ProtoBuf.ProtoReader.NoteObject(instance5, source);
							instance = instance5;
						}
						Protobuf.Game.Effect effect4 = instance;
						global::Protobuf.Game.Stats statsRatio = instance.stats_ratio;
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						global::Protobuf.Game.Stats stat1 = VikingsSerializer.Read(statsRatio, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						if (stat1 == null) {
							break;
						}
						effect4.stats_ratio = stat1;
						break;
					}
					case 9: {
						if (instance == null) {
							Protobuf.Game.Effect instance6 = new Protobuf.Game.Effect();
							ProtoBuf.ProtoReader.NoteObject(instance6, source);
							instance = instance6;
						}
						// A protobuf bool is a varint, where 0 is false and any other value is
						// true.
						instance.is_negative = source.ReadBoolean();
						break;
					}
					case 10: {
						if (instance == null) {
							Protobuf.Game.Effect instance7 = new Protobuf.Game.Effect();
							ProtoBuf.ProtoReader.NoteObject(instance7, source);
							instance = instance7;
						}
						Protobuf.Game.Effect effect5 = instance;
						string str = source.ReadString();
						if (str == null) {
							break;
						}
						effect5.admin_name = str;
						break;
					}
					case 21: {
						if (instance == null) {
							Protobuf.Game.Effect instance8 = new Protobuf.Game.Effect();
							ProtoBuf.ProtoReader.NoteObject(instance8, source);
							instance = instance8;
						}
						// Fields 21 and 22 are read as 32-bit floats with ReadSingle.
						instance.impulse = source.ReadSingle();
						break;
					}
					case 22: {
						if (instance == null) {
							Protobuf.Game.Effect instance9 = new Protobuf.Game.Effect();
							ProtoBuf.ProtoReader.NoteObject(instance9, source);
							instance = instance9;
						}
						instance.radius = source.ReadSingle();
						break;
					}
					case 23: {
						if (instance == null) {
							Protobuf.Game.Effect instance10 = new Protobuf.Game.Effect();
							ProtoBuf.ProtoReader.NoteObject(instance10, source);
							instance = instance10;
						}
						Protobuf.Game.Effect effect6 = instance;
						// Same explicit mapping as field 3, here for Special. For example, 5
						// becomes METEORITE and 4 becomes GOD_SWITCH. Values outside 0..11, such
						// as 12, throw through ThrowEnumException.
						int num2 = source.ReadInt32();
						if (num2 == 0) {
							special = Protobuf.Game.Effect.Special.REGULAR;
						} else {
							if (num2 == 5) {
								special = Protobuf.Game.Effect.Special.METEORITE;
							} else {
								if (num2 == 1) {
									special = Protobuf.Game.Effect.Special.HEALING;
								} else {
									if (num2 == 2) {
										special = Protobuf.Game.Effect.Special.ADRENALINE;
									} else {
										if (num2 == 3) {
											special = Protobuf.Game.Effect.Special.FREEZE;
										} else {
											if (num2 == 4) {
												special = Protobuf.Game.Effect.Special.GOD_SWITCH;
											} else {
												if (num2 == 6) {
													special = Protobuf.Game.Effect.Special.SWAP;
												} else {
													if (num2 == 7) {
														special = Protobuf.Game.Effect.Special.EXPLODE;
													} else {
														if (num2 == 8) {
															special = Protobuf.Game.Effect.Special.BACKDOOR;
														} else {
															if (num2 == 9) {
																special = Protobuf.Game.Effect.Special.BLEED;
															} else {
																if (num2 == 10) {
																	special = Protobuf.Game.Effect.Special.DISARM;
																} else {
																	if (num2 == 11) {
																		special = Protobuf.Game.Effect.Special.WALL;
																	} else {
																		source.ThrowEnumException(typeof(Protobuf.Game.Effect.Special), num2);
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
						effect6.type = special;
						break;
					}
					case 25: {
						if (instance == null) {
							Protobuf.Game.Effect instance11 = new Protobuf.Game.Effect();
							ProtoBuf.ProtoReader.NoteObject(instance11, source);
							instance = instance11;
						}
						Protobuf.Game.Effect effect7 = instance;
						string str1 = source.ReadString();
						if (str1 == null) {
							break;
						}
						effect7.animation = str1;
						break;
					}
					case 26: {
						if (instance == null) {
							Protobuf.Game.Effect instance12 = new Protobuf.Game.Effect();
							ProtoBuf.ProtoReader.NoteObject(instance12, source);
							instance = instance12;
						}
						Protobuf.Game.Effect effect8 = instance;
						// An existing summon Hero is passed to the Hero Read overload below, so
						// its fields are merged rather than replaced.
						global::Protobuf.Game.Hero summon = instance.summon;
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						global::Protobuf.Game.Hero hero = VikingsSerializer.Read(summon, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						if (hero == null) {
							break;
						}
						effect8.summon = hero;
						break;
					}
					case 27: {
						if (instance == null) {
							Protobuf.Game.Effect instance13 = new Protobuf.Game.Effect();
							ProtoBuf.ProtoReader.NoteObject(instance13, source);
							instance = instance13;
						}
						List<Protobuf.Game.Action> actions = instance.alien_actions;
						if (actions == null) {
							actions = new List<Protobuf.Game.Action>();
						}
						// The field number is remembered so that TryReadFieldHeader consumes the
						// next header only when it repeats field 27. For headers 27, 27, 28, two
						// Actions are read here and field 28 is left for the outer switch.
						int fieldNumber = source.FieldNumber;
						do {
							List<Protobuf.Game.Action> actions1 = actions;
							token = ProtoBuf.ProtoReader.StartSubItem(source);
							// default(Action) is null, which selects the Action overload and makes
							// it build a fresh object for each element.
							Protobuf.Game.Action action = VikingsSerializer.Read(default(Protobuf.Game.Action), source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							actions1.Add(action);
						}
						while (source.TryReadFieldHeader(fieldNumber));
						break;
					}
					case 28: {
						if (instance == null) {
							Protobuf.Game.Effect instance14 = new Protobuf.Game.Effect();
							ProtoBuf.ProtoReader.NoteObject(instance14, source);
							instance = instance14;
						}
						Protobuf.Game.Effect effect9 = instance;
						string str2 = source.ReadString();
						if (str2 == null) {
							break;
						}
						effect9.turn_animation = str2;
						break;
					}
					case 29: {
						if (instance == null) {
							Protobuf.Game.Effect instance15 = new Protobuf.Game.Effect();
							ProtoBuf.ProtoReader.NoteObject(instance15, source);
							instance = instance15;
						}
						Protobuf.Game.Effect effect10 = instance;
						string str3 = source.ReadString();
						if (str3 == null) {
							break;
						}
						effect10.description = str3;
						break;
					}
					default: {
						if (instance == null) {
							Protobuf.Game.Effect instance16 = new Protobuf.Game.Effect();
							ProtoBuf.ProtoReader.NoteObject(instance16, source);
							instance = instance16;
						}
						// An unknown field number keeps its raw data on the instance as extension
						// data instead of being dropped.
						source.AppendExtensionData(instance);
						break;
					}
				}
			}
			// Reached when the message held no fields at all, for example a zero-length
			// sub-message, so callers still get a registered, empty Effect.
			if (instance == null) {
				Protobuf.Game.Effect instance17 = new Protobuf.Game.Effect();
				ProtoBuf.ProtoReader.NoteObject(instance17, source);
				return instance17;
			}
			return instance;
		}
	/// <summary>
	/// Encodes one EquipItem in field order 1, 3, 4, 6, 8, then any stored extension data. These
	/// are the numbers the EquipItem Read below switches on.
	/// </summary>
	private static void Write(Protobuf.Game.EquipItem instance, ProtoBuf.ProtoWriter dest) {
			// Only the exact EquipItem type is accepted: this layout has no fields for a derived
			// type, so a subclass throws instead of being written partially.
			if (instance.GetType() != typeof(Protobuf.Game.EquipItem)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.Game.EquipItem), instance.GetType());
			}
			global::Protobuf.Dictionary id = instance.id;
			if (id != null) {
				// Nested messages use the length-delimited String wire type. StartSubItem begins
				// the sub-message, and EndSubItem completes its length before the next field is
				// written.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(id, dest);
				VikingsSerializer.Write(id, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			string name = instance.name;
			// Both null and "" are treated as absent and not written, so a reader cannot tell the
			// two apart.
			if (name != null && name != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(name, dest);
			}
			string description = instance.description;
			if (description != null && description != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(description, dest);
			}
			string adminName = instance.admin_name;
			if (adminName != null && adminName != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(adminName, dest);
			}
			// Each item gets its own field-8 header. A list of three items writes three headers,
			// which the do/while in the EquipItem Read consumes as one run.
			List<Protobuf.Game.Item> upgrades = instance.upgrades;
			if (upgrades != null) {
				List<Protobuf.Game.Item>.Enumerator enumerator = upgrades.GetEnumerator();
				try {
					while (enumerator.MoveNext()) {
						Protobuf.Game.Item item = enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
						ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
						VikingsSerializer.Write(item, dest);
						ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
					}
				}
				finally {
					// Disposing the enumerator in finally releases it even when writing an item
					// throws.
					enumerator.Dispose();
				}
			}
			// Unknown fields captured on read are appended after all known fields.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
	/// <summary>
	/// Decodes an EquipItem with the same lazy-creation pattern as the Effect reader. Fields 1, 3,
	/// 4, 6 and 8 are known; any other number goes to extension data.
	/// </summary>
	private static Protobuf.Game.EquipItem Read(Protobuf.Game.EquipItem instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				ProtoBuf.SubItemToken token;
				switch (num) {
					case 1: {
						if (instance == null) {
							Protobuf.Game.EquipItem equipItem = new Protobuf.Game.EquipItem();
							ProtoBuf.ProtoReader.NoteObject(equipItem, source);
							instance = equipItem;
						}
						Protobuf.Game.EquipItem equipItem1 = instance;
						global::Protobuf.Dictionary id = instance.id;
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						// The existing id, if any, is merged into by the nested Dictionary reader.
						global::Protobuf.Dictionary dictionary = VikingsSerializer.Read(id, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						if (dictionary == null) {
							break;
						}
						equipItem1.id = dictionary;
						break;
					}
					case 3: {
						if (instance == null) {
							Protobuf.Game.EquipItem equipItem2 = new Protobuf.Game.EquipItem();
							ProtoBuf.ProtoReader.NoteObject(equipItem2, source);
							instance = equipItem2;
						}
						Protobuf.Game.EquipItem equipItem3 = instance;
						// A null string result leaves name unchanged; the same holds for fields 4
						// and 6.
						string str = source.ReadString();
						if (str == null) {
							break;
						}
						equipItem3.name = str;
						break;
					}
					case 4: {
						if (instance == null) {
							Protobuf.Game.EquipItem equipItem4 = new Protobuf.Game.EquipItem();
							ProtoBuf.ProtoReader.NoteObject(equipItem4, source);
							instance = equipItem4;
						}
						Protobuf.Game.EquipItem equipItem5 = instance;
						string str1 = source.ReadString();
						if (str1 == null) {
							break;
						}
						equipItem5.description = str1;
						break;
					}
					case 6: {
						if (instance == null) {
							Protobuf.Game.EquipItem equipItem6 = new Protobuf.Game.EquipItem();
							ProtoBuf.ProtoReader.NoteObject(equipItem6, source);
							instance = equipItem6;
						}
						Protobuf.Game.EquipItem equipItem7 = instance;
						string str2 = source.ReadString();
						if (str2 == null) {
							break;
						}
						equipItem7.admin_name = str2;
						break;
					}
					case 8: {
						if (instance == null) {
							Protobuf.Game.EquipItem equipItem8 = new Protobuf.Game.EquipItem();
							ProtoBuf.ProtoReader.NoteObject(equipItem8, source);
							instance = equipItem8;
						}
						List<Protobuf.Game.Item> upgrades = instance.upgrades;
						if (upgrades == null) {
							upgrades = new List<Protobuf.Game.Item>();
						}
						// Consecutive field-8 headers are read as one run. A different header ends
						// the run and goes back to the outer loop.
						int fieldNumber = source.FieldNumber;
						do {
							List<Protobuf.Game.Item> items = upgrades;
							token = ProtoBuf.ProtoReader.StartSubItem(source);
							// Passing a null Item makes the Item overload build a new object for
							// each element.
							Protobuf.Game.Item item = VikingsSerializer.Read(default(Protobuf.Game.Item), source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							items.Add(item);
						}
						while (source.TryReadFieldHeader(fieldNumber));
						break;
					}
					default: {
						if (instance == null) {
							Protobuf.Game.EquipItem equipItem9 = new Protobuf.Game.EquipItem();
							ProtoBuf.ProtoReader.NoteObject(equipItem9, source);
							instance = equipItem9;
						}
						// Unrecognised fields are kept on the instance so the Write above can
						// append them again.
						source.AppendExtensionData(instance);
						break;
					}
				}
			}
			// An EquipItem message with no fields still yields a new, registered object rather
			// than null.
			if (instance == null) {
				Protobuf.Game.EquipItem equipItem10 = new Protobuf.Game.EquipItem();
				ProtoBuf.ProtoReader.NoteObject(equipItem10, source);
				return equipItem10;
			}
			return instance;
		}
	/// <summary>
	/// Encodes a Hero in field order 1, 3, 4, 5 and 9 through 17, then extension data. This
	/// overload also serves nested Heroes reached from other writers.
	/// </summary>
	private static void Write(Protobuf.Game.Hero instance, ProtoBuf.ProtoWriter dest) {
			// A subclass of Hero is rejected, because only the exact type's fields are known here.
			if (instance.GetType() != typeof(Protobuf.Game.Hero)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protobuf.Game.Hero), instance.GetType());
			}
			global::Protobuf.Dictionary id = instance.id;
			if (id != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(id, dest);
				VikingsSerializer.Write(id, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			// Stats and both Money fields are nested length-delimited messages, each bracketed by
			// StartSubItem and EndSubItem.
			global::Protobuf.Game.Stats stats = instance.stats;
			if (stats != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(stats, dest);
				VikingsSerializer.Write(stats, dest);
				ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
			}
			string visual = instance.visual;
			if (visual != null && visual != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(visual, dest);
			}
			// Every Action is written under its own field-5 header, in list order, which the Hero
			// Read restores by appending.
			List<Protobuf.Game.Action> actions = instance.actions;
			if (actions != null) {
				List<Protobuf.Game.Action>.Enumerator enumerator = actions.GetEnumerator();
				try {
					while (enumerator.MoveNext()) {
						Protobuf.Game.Action action = enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
						ProtoBuf.SubItemToken subItemToken1 = ProtoBuf.ProtoWriter.StartSubItem(action, dest);
						VikingsSerializer.Write(action, dest);
						ProtoBuf.ProtoWriter.EndSubItem(subItemToken1, dest);
					}
				}
				finally {
					enumerator.Dispose();
				}
			}
			string str = instance.admin_name;
			if (str != null && str != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(str, dest);
			}
			bool isBoss = instance.is_boss;
			// is_boss is written only when true; an absent field 10 leaves the reader's value at
			// its default.
			if (isBoss) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteBoolean(isBoss, dest);
			}
			string name = instance.name;
			if (name != null && name != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(name, dest);
			}
			string description = instance.description;
			if (description != null && description != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(description, dest);
			}
			global::Protobuf.Game.Money cost = instance.cost;
			if (cost != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken subItemToken2 = ProtoBuf.ProtoWriter.StartSubItem(cost, dest);
				VikingsSerializer.Write(cost, dest);
				ProtoBuf.ProtoWriter.EndSubItem(subItemToken2, dest);
			}
			int time = instance.time;
			// Zero is omitted. Non-zero values are written as plain varints without zigzag, so a
			// negative time takes ten bytes on the wire; index and require_stars below follow the
			// same rule.
			if (time != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(time, dest);
			}
			global::Protobuf.Game.Money instant_cost = instance.instant_cost;
			if (instant_cost != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken subItemToken3 = ProtoBuf.ProtoWriter.StartSubItem(instant_cost, dest);
				VikingsSerializer.Write(instant_cost, dest);
				ProtoBuf.ProtoWriter.EndSubItem(subItemToken3, dest);
			}
			int index = instance.index;
			if (index != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(index, dest);
			}
			int requireStars = instance.require_stars;
			if (requireStars != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(requireStars, dest);
			}
			// Unknown fields collected by the Hero Read are placed after all known fields.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
	/// <summary>
	/// Decodes a Hero, either at top level or nested, as Effect field 26 does. The structure
	/// matches the other readers: lazy creation, merging of nested messages, and extension data for
	/// unknown numbers.
	/// </summary>
	private static Protobuf.Game.Hero Read(Protobuf.Game.Hero instance, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				ProtoBuf.SubItemToken token;
				switch (num) {
					case 1: {
						if (instance == null) {
							Protobuf.Game.Hero instance1 = new Protobuf.Game.Hero();
							ProtoBuf.ProtoReader.NoteObject(instance1, source);
							instance = instance1;
						}
						Protobuf.Game.Hero hero = instance;
						global::Protobuf.Dictionary id = instance.id;
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						global::Protobuf.Dictionary dictionary = VikingsSerializer.Read(id, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						if (dictionary == null) {
							break;
						}
						hero.id = dictionary;
						break;
					}
					case 3: {
						if (instance == null) {
							Protobuf.Game.Hero instance2 = new Protobuf.Game.Hero();
							ProtoBuf.ProtoReader.NoteObject(instance2, source);
							instance = instance2;
						}
						Protobuf.Game.Hero hero1 = instance;
						// Existing stats are passed in and merged by the Stats reader.
						global::Protobuf.Game.Stats stats = instance.stats;
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						global::Protobuf.Game.Stats stat = VikingsSerializer.Read(stats, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						if (stat == null) {
							break;
						}
						hero1.stats = stat;
						break;
					}
					case 4: {
						if (instance == null) {
							Protobuf.Game.Hero instance3 = new Protobuf.Game.Hero();
							ProtoBuf.ProtoReader.NoteObject(instance3, source);
							instance = instance3;
						}
						Protobuf.Game.Hero hero2 = instance;
						string str = source.ReadString();
						if (str == null) {
							break;
						}
						hero2.visual = str;
						break;
					}
					case 5: {
						if (instance == null) {
							Protobuf.Game.Hero instance4 = new Protobuf.Game.Hero();
							ProtoBuf.ProtoReader.NoteObject(instance4, source);
							instance = instance4;
						}
						List<Protobuf.Game.Action> actions = instance.actions;
						if (actions == null) {
							actions = new List<Protobuf.Game.Action>();
						}
						// Field 5 repeats; consecutive headers with that number are read here as
						// one run, and any other header returns to the switch.
						int fieldNumber = source.FieldNumber;
						do {
							List<Protobuf.Game.Action> actions1 = actions;
							token = ProtoBuf.ProtoReader.StartSubItem(source);
							// A null Action argument makes the nested reader create each element
							// fresh.
							Protobuf.Game.Action action = VikingsSerializer.Read(default(Protobuf.Game.Action), source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							actions1.Add(action);
						}
						while (source.TryReadFieldHeader(fieldNumber));
						break;
					}
					case 9: {
						if (instance == null) {
							Protobuf.Game.Hero instance5 = new Protobuf.Game.Hero();
							ProtoBuf.ProtoReader.NoteObject(instance5, source);
							instance = instance5;
						}
						Protobuf.Game.Hero hero3 = instance;
						string str1 = source.ReadString();
						if (str1 == null) {
							break;
						}
						hero3.admin_name = str1;
						break;
					}
					case 10: {
						if (instance == null) {
							Protobuf.Game.Hero instance6 = new Protobuf.Game.Hero();
							ProtoBuf.ProtoReader.NoteObject(instance6, source);
							instance = instance6;
						}
						instance.is_boss = source.ReadBoolean();
						break;
					}
					case 11: {
						if (instance == null) {
							Protobuf.Game.Hero instance7 = new Protobuf.Game.Hero();
							ProtoBuf.ProtoReader.NoteObject(instance7, source);
							instance = instance7;
						}
						Protobuf.Game.Hero hero4 = instance;
						string str2 = source.ReadString();
						if (str2 == null) {
							break;
						}
						hero4.name = str2;
						break;
					}
					case 12: {
						if (instance == null) {
							Protobuf.Game.Hero instance8 = new Protobuf.Game.Hero();
							ProtoBuf.ProtoReader.NoteObject(instance8, source);
							instance = instance8;
						}
						Protobuf.Game.Hero hero5 = instance;
						string str3 = source.ReadString();
						if (str3 == null) {
							break;
						}
						hero5.description = str3;
						break;
					}
					case 13: {
						if (instance == null) {
							Protobuf.Game.Hero instance9 = new Protobuf.Game.Hero();
							ProtoBuf.ProtoReader.NoteObject(instance9, source);
							instance = instance9;
						}
						Protobuf.Game.Hero hero6 = instance;
						global::Protobuf.Game.Money cost = instance.cost;
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						// cost and instant_cost (field 15) both merge into any Money already
						// present.
						global::Protobuf.Game.Money money = VikingsSerializer.Read(cost, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						if (money == null) {
							break;
						}
						hero6.cost = money;
						break;
					}
					case 14: {
						if (instance == null) {
							Protobuf.Game.Hero instance10 = new Protobuf.Game.Hero();
							ProtoBuf.ProtoReader.NoteObject(instance10, source);
							instance = instance10;
						}
						// Read as a plain varint with no SignedVariant hint, matching the Variant
						// wire type the Hero Write uses for field 14; fields 16 and 17 follow the
						// same rule.
						instance.time = source.ReadInt32();
						break;
					}
					case 15: {
						if (instance == null) {
							Protobuf.Game.Hero instance11 = new Protobuf.Game.Hero();
							ProtoBuf.ProtoReader.NoteObject(instance11, source);
							instance = instance11;
						}
						Protobuf.Game.Hero hero7 = instance;
						global::Protobuf.Game.Money instantCost = instance.instant_cost;
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						global::Protobuf.Game.Money money1 = VikingsSerializer.Read(instantCost, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						if (money1 == null) {
							break;
						}
						hero7.instant_cost = money1;
						break;
					}
					case 16: {
						if (instance == null) {
							Protobuf.Game.Hero instance12 = new Protobuf.Game.Hero();
							ProtoBuf.ProtoReader.NoteObject(instance12, source);
							instance = instance12;
						}
						instance.index = source.ReadInt32();
						break;
					}
					case 17: {
						if (instance == null) {
							Protobuf.Game.Hero instance13 = new Protobuf.Game.Hero();
							ProtoBuf.ProtoReader.NoteObject(instance13, source);
							instance = instance13;
						}
						instance.require_stars = source.ReadInt32();
						break;
					}
					default: {
						if (instance == null) {
							Protobuf.Game.Hero instance14 = new Protobuf.Game.Hero();
							ProtoBuf.ProtoReader.NoteObject(instance14, source);
							instance = instance14;
						}
						// Unknown field numbers are stored as extension data rather than skipped.
						source.AppendExtensionData(instance);
						break;
					}
				}
			}
			// A Hero message without fields, such as an empty summon sub-message, still returns a
			// registered, empty Hero.
			if (instance == null) {
				Protobuf.Game.Hero instance15 = new Protobuf.Game.Hero();
				ProtoBuf.ProtoReader.NoteObject(instance15, source);
				return instance15;
			}
			return instance;
		}
}
