using ProtoBuf.Meta;

public sealed partial class VikingsSerializer : TypeModel {
	/// <summary>
	/// Every method here has one shape. A non-null value is unboxed to the enum named, which throws
	/// InvalidCastException before the reader is used unless the boxed value is an int or an enum
	/// over int. A null value means there is no existing value, so the enum's default is passed
	/// instead. Read ignores the value it is given, and the enum value it reads is returned boxed.
	/// </summary>
	internal static object ReadDeviceType(object value, ProtoBuf.ProtoReader source) { return value != null ? Read((Protobuf.Game.DeviceType)value, source) : Read(default(Protobuf.Game.DeviceType), source); }
	internal static object ReadActionTarget(object value, ProtoBuf.ProtoReader source) { return value != null ? Read((Protobuf.Game.Action.ActionTarget)value, source) : Read(default(Protobuf.Game.Action.ActionTarget), source); }
	internal static object ReadActionTrigger(object value, ProtoBuf.ProtoReader source) { return value != null ? Read((Protobuf.Game.Action.ActionTrigger)value, source) : Read(default(Protobuf.Game.Action.ActionTrigger), source); }
	internal static object ReadCurrency(object value, ProtoBuf.ProtoReader source) { return value != null ? Read((Protobuf.Game.Bank.Currency)value, source) : Read(default(Protobuf.Game.Bank.Currency), source); }
	internal static object ReadEffectType(object value, ProtoBuf.ProtoReader source) { return value != null ? Read((Protobuf.Game.Effect.EffectType)value, source) : Read(default(Protobuf.Game.Effect.EffectType), source); }
	internal static object ReadSpecial(object value, ProtoBuf.ProtoReader source) { return value != null ? Read((Protobuf.Game.Effect.Special)value, source) : Read(default(Protobuf.Game.Effect.Special), source); }
	internal static object ReadItemType(object value, ProtoBuf.ProtoReader source) { return value != null ? Read((Protobuf.Game.Item.ItemType)value, source) : Read(default(Protobuf.Game.Item.ItemType), source); }
	internal static object ReadSpecialEffect(object value, ProtoBuf.ProtoReader source) { return value != null ? Read((Protobuf.Game.StaticObject.SpecialEffect)value, source) : Read(default(Protobuf.Game.StaticObject.SpecialEffect), source); }
	internal static object ReadPaymentType(object value, ProtoBuf.ProtoReader source) { return value != null ? Read((Protobuf.Game.Payment.PaymentType)value, source) : Read(default(Protobuf.Game.Payment.PaymentType), source); }
	internal static object ReadReportType(object value, ProtoBuf.ProtoReader source) { return value != null ? Read((Protobuf.Game.BugReport.ReportType)value, source) : Read(default(Protobuf.Game.BugReport.ReportType), source); }
	/// <summary>
	/// The types below follow the same rule as those above: null selects the default, and a value
	/// of any other type fails at the cast.
	/// </summary>
	internal static object ReadDiff(object value, ProtoBuf.ProtoReader source) { return value != null ? Read((Protobuf.Dictionary.Diff)value, source) : Read(default(Protobuf.Dictionary.Diff), source); }
	internal static object ReadCommand(object value, ProtoBuf.ProtoReader source) { return value != null ? Read((Protobuf.Gateway.Transport.Command)value, source) : Read(default(Protobuf.Gateway.Transport.Command), source); }
	internal static object ReadError(object value, ProtoBuf.ProtoReader source) { return value != null ? Read((Protobuf.Gateway.Transport.Error)value, source) : Read(default(Protobuf.Gateway.Transport.Error), source); }
	internal static object ReadResourceType(object value, ProtoBuf.ProtoReader source) { return value != null ? Read((Protobuf.Game.Account.ResourceType)value, source) : Read(default(Protobuf.Game.Account.ResourceType), source); }
	internal static object ReadClientLogType(object value, ProtoBuf.ProtoReader source) { return value != null ? Read((Protobuf.Game.Account.ClientLogType)value, source) : Read(default(Protobuf.Game.Account.ClientLogType), source); }
	internal static object ReadModeTypes(object value, ProtoBuf.ProtoReader source) { return value != null ? Read((Protobuf.Game.Arena.ModeTypes)value, source) : Read(default(Protobuf.Game.Arena.ModeTypes), source); }
	internal static object ReadPoolType(object value, ProtoBuf.ProtoReader source) { return value != null ? Read((Protobuf.Game.Account.PvpPool.PoolType)value, source) : Read(default(Protobuf.Game.Account.PvpPool.PoolType), source); }
}
