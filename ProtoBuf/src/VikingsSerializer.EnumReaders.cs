using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using Hashtable = System.Collections.Hashtable;

public sealed partial class VikingsSerializer : TypeModel {
	/// <summary>
	/// Every method here has one shape. A non-null a is cast to the exact type named, so an object
	/// of any other type makes the cast throw InvalidCastException before the reader is used. A
	/// null a means there is no existing value, so a new default-constructed instance is read into
	/// instead. The read value is returned as object.
	/// </summary>
	internal static object ReadDeviceType(object a, ProtoBuf.ProtoReader b) { return (a != null) ? (object)Read((Protobuf.Game.DeviceType)a, b) : Read(new Protobuf.Game.DeviceType(), b); }
	internal static object ReadActionTarget(object a, ProtoBuf.ProtoReader b) { return (a != null) ? (object)Read((Protobuf.Game.Action.ActionTarget)a, b) : Read(new Protobuf.Game.Action.ActionTarget(), b); }
	internal static object ReadActionTrigger(object a, ProtoBuf.ProtoReader b) { return (a != null) ? (object)Read((Protobuf.Game.Action.ActionTrigger)a, b) : Read(new Protobuf.Game.Action.ActionTrigger(), b); }
	internal static object ReadCurrency(object a, ProtoBuf.ProtoReader b) { return (a != null) ? (object)Read((Protobuf.Game.Bank.Currency)a, b) : Read(new Protobuf.Game.Bank.Currency(), b); }
	internal static object ReadEffectType(object a, ProtoBuf.ProtoReader b) { return (a != null) ? (object)Read((Protobuf.Game.Effect.EffectType)a, b) : Read(new Protobuf.Game.Effect.EffectType(), b); }
	internal static object ReadSpecial(object a, ProtoBuf.ProtoReader b) { return (a != null) ? (object)Read((Protobuf.Game.Effect.Special)a, b) : Read(new Protobuf.Game.Effect.Special(), b); }
	internal static object ReadItemType(object a, ProtoBuf.ProtoReader b) { return (a != null) ? (object)Read((Protobuf.Game.Item.ItemType)a, b) : Read(new Protobuf.Game.Item.ItemType(), b); }
	internal static object ReadSpecialEffect(object a, ProtoBuf.ProtoReader b) { return (a != null) ? (object)Read((Protobuf.Game.StaticObject.SpecialEffect)a, b) : Read(new Protobuf.Game.StaticObject.SpecialEffect(), b); }
	internal static object ReadPaymentType(object a, ProtoBuf.ProtoReader b) { return (a != null) ? (object)Read((Protobuf.Game.Payment.PaymentType)a, b) : Read(new Protobuf.Game.Payment.PaymentType(), b); }
	internal static object ReadReportType(object a, ProtoBuf.ProtoReader b) { return (a != null) ? (object)Read((Protobuf.Game.BugReport.ReportType)a, b) : Read(new Protobuf.Game.BugReport.ReportType(), b); }
	/// <summary>
	/// The Dictionary and Gateway types follow the same rule as the game types above: null selects
	/// a default instance, and a value of any other type fails at the cast.
	/// </summary>
	internal static object ReadDiff(object a, ProtoBuf.ProtoReader b) { return (a != null) ? (object)Read((Protobuf.Dictionary.Diff)a, b) : Read(new Protobuf.Dictionary.Diff(), b); }
	internal static object ReadCommand(object a, ProtoBuf.ProtoReader b) { return (a != null) ? (object)Read((Protobuf.Gateway.Transport.Command)a, b) : Read(new Protobuf.Gateway.Transport.Command(), b); }
	internal static object ReadError(object a, ProtoBuf.ProtoReader b) { return (a != null) ? (object)Read((Protobuf.Gateway.Transport.Error)a, b) : Read(new Protobuf.Gateway.Transport.Error(), b); }
	internal static object ReadResourceType(object a, ProtoBuf.ProtoReader b) { return (a != null) ? (object)Read((Protobuf.Game.Account.ResourceType)a, b) : Read(new Protobuf.Game.Account.ResourceType(), b); }
	internal static object ReadClientLogType(object a, ProtoBuf.ProtoReader b) { return (a != null) ? (object)Read((Protobuf.Game.Account.ClientLogType)a, b) : Read(new Protobuf.Game.Account.ClientLogType(), b); }
	internal static object ReadModeTypes(object a, ProtoBuf.ProtoReader b) { return (a != null) ? (object)Read((Protobuf.Game.Arena.ModeTypes)a, b) : Read(new Protobuf.Game.Arena.ModeTypes(), b); }
	internal static object ReadPoolType(object a, ProtoBuf.ProtoReader b) { return (a != null) ? (object)Read((Protobuf.Game.Account.PvpPool.PoolType)a, b) : Read(new Protobuf.Game.Account.PvpPool.PoolType(), b); }
}
