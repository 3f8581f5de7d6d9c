/*
 * Encodes an Account into protobuf wire format through protobuf-net's ProtoWriter, as one of a
 * family of static Write overloads on the serializer. Fields are emitted in rising field-number
 * order, from 1 up to 45, and extension data comes last. Each nested message and each list item is
 * framed by a StartSubItem/EndSubItem pair and passed to the matching Write overload. Null
 * references and scalars or strings equal to their default produce no bytes, so a reader sees them
 * as absent.
 */
using Protobuf.Game;

public sealed partial class VikingsSerializer : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// The caller owns the writer and any enclosing sub-item; this method only appends the account's
  /// fields at the writer's current position.
  /// </summary>
  private static void Write(Account a, ProtoBuf.ProtoWriter b){
    // Only the exact Account type is accepted. A derived instance reaches ThrowUnexpectedSubtype
    // before any byte is written, because the fields below describe only Account's own layout.
    if(a.GetType() != typeof(Account)) ThrowUnexpectedSubtype(typeof(Account), a.GetType());
    
    // A single nested message is written as a header with the length-delimited wire type, then a
    // StartSubItem token that EndSubItem uses to close the length prefix. Each StartSubItem must
    // be closed by its EndSubItem before the next header is written, or the framing of every later
    // field is wrong.
    if(a.id != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken t = ProtoBuf.ProtoWriter.StartSubItem(a.id, b);
      Write(a.id, b);
      ProtoBuf.ProtoWriter.EndSubItem(t, b);
    }
    // Null and empty strings are both skipped, so a reader cannot tell them apart. The same rule
    // holds for auth_key, fb_id, fb_access_token, game_data_version and server.
    if(a.device_id != null && a.device_id != "") {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(a.device_id, b);
    }
    // Field numbers leave gaps (3 to 6, 11, 13, 15 and 16). Renumbering an existing field would
    // make previously encoded accounts decode into the wrong member.
    if(a.money != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken t = ProtoBuf.ProtoWriter.StartSubItem(a.money, b);
      Write(a.money, b);
      ProtoBuf.ProtoWriter.EndSubItem(t, b);
    }
    if(a.notifications != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken t = ProtoBuf.ProtoWriter.StartSubItem(a.notifications, b);
      Write(a.notifications, b);
      ProtoBuf.ProtoWriter.EndSubItem(t, b);
    }
    // In a repeated field each element gets its own header and sub-item, so a list of three
    // results writes field 9 three times. A null list and an empty list both write nothing.
    if(a.arena_results != null) {
      foreach(Account.ArenaResult u in a.arena_results) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken t = ProtoBuf.ProtoWriter.StartSubItem(u, b);
        Write(u, b);
        ProtoBuf.ProtoWriter.EndSubItem(t, b);
      }
    }
    // vikings and used_vikings hold the same element type but use fields 10 and 14. On reading,
    // only the field number decides which list an element goes back into.
    if(a.vikings != null) {
      foreach(Account.OwnViking u in a.vikings) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken t = ProtoBuf.ProtoWriter.StartSubItem(u, b);
        Write(u, b);
        ProtoBuf.ProtoWriter.EndSubItem(t, b);
      }
    }
    if(a.abilities != null) {
      foreach(Account.OwnAbility u in a.abilities) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken t = ProtoBuf.ProtoWriter.StartSubItem(u, b);
        Write(u, b);
        ProtoBuf.ProtoWriter.EndSubItem(t, b);
      }
    }
    if(a.used_vikings != null) {
      foreach(Account.OwnViking u in a.used_vikings) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken t = ProtoBuf.ProtoWriter.StartSubItem(u, b);
        Write(u, b);
        ProtoBuf.ProtoWriter.EndSubItem(t, b);
      }
    }
    // Int32 fields use varint encoding and are skipped at zero; for example, energy_max = 0 writes
    // nothing and a reader keeps its default. A negative value such as -1 takes ten bytes, because
    // int32 negatives are sign-extended to 64 bits before varint encoding.
    if(a.energy_max != default(System.Int32)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(a.energy_max, b);
    }
    if(a.energy_time_max != default(System.Int32)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(a.energy_time_max, b);
    }
    if(a.energy_price != null) {
      foreach(Account.EnergyPrice u in a.energy_price) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken t = ProtoBuf.ProtoWriter.StartSubItem(u, b);
        Write(u, b);
        ProtoBuf.ProtoWriter.EndSubItem(t, b);
      }
    }
    if(a.energy != default(System.Int32)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(a.energy, b);
    }
    // energy_time goes through WriteUInt32, so its full unsigned range is encoded without sign
    // extension. As with the signed fields, a value of 0 is skipped.
    if(a.energy_time != default(System.UInt32)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteUInt32(a.energy_time, b);
    }
    if(a.settings != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken t = ProtoBuf.ProtoWriter.StartSubItem(a.settings, b);
      Write(a.settings, b);
      ProtoBuf.ProtoWriter.EndSubItem(t, b);
    }
    if(a.daily_bonus_time != default(System.UInt32)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteUInt32(a.daily_bonus_time, b);
    }
    if(a.daily_bonus_count != default(System.Int32)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(a.daily_bonus_count, b);
    }
    if(a.auth_key != null && a.auth_key != "") {
      ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(a.auth_key, b);
    }
    // The default enum value is skipped before any header is written, and each known member is
    // written as its underlying int. Any other numeric value stored in device_type reaches
    // ThrowEnumException after the header for field 26 has already been written.
    if(a.device_type != default(DeviceType)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, b);
      switch(a.device_type) {
        case DeviceType.iOS: ProtoBuf.ProtoWriter.WriteInt32((int)DeviceType.iOS, b); break;
        case DeviceType.Android: ProtoBuf.ProtoWriter.WriteInt32((int)DeviceType.Android, b); break;
        case DeviceType.macOS: ProtoBuf.ProtoWriter.WriteInt32((int)DeviceType.macOS, b); break;
        case DeviceType.Windows: ProtoBuf.ProtoWriter.WriteInt32((int)DeviceType.Windows, b); break;
        case DeviceType.Editor: ProtoBuf.ProtoWriter.WriteInt32((int)DeviceType.Editor, b); break;
        default: ProtoBuf.ProtoWriter.ThrowEnumException(b, a.device_type); break;
      }
    }
    if(a.fb_id != null && a.fb_id != "") {
      ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(a.fb_id, b);
    }
    // requests_in and requests_out share the Request element type and are told apart only by field
    // numbers 28 and 29.
    if(a.requests_in != null) {
      foreach(Account.Request u in a.requests_in) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken t = ProtoBuf.ProtoWriter.StartSubItem(u, b);
        Write(u, b);
        ProtoBuf.ProtoWriter.EndSubItem(t, b);
      }
    }
    if(a.requests_out != null) {
      foreach(Account.Request u in a.requests_out) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken t = ProtoBuf.ProtoWriter.StartSubItem(u, b);
        Write(u, b);
        ProtoBuf.ProtoWriter.EndSubItem(t, b);
      }
    }
    if(a.adventure_progress != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken t = ProtoBuf.ProtoWriter.StartSubItem(a.adventure_progress, b);
      Write(a.adventure_progress, b);
      ProtoBuf.ProtoWriter.EndSubItem(t, b);
    }
    if(a.tickets != default(System.Int32)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(a.tickets, b);
    }
    if(a.adventure_results != null) {
      foreach(Account.AdventureResult u in a.adventure_results) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken t = ProtoBuf.ProtoWriter.StartSubItem(u, b);
        Write(u, b);
        ProtoBuf.ProtoWriter.EndSubItem(t, b);
      }
    }
    if(a.transactions != null) {
      foreach(Account.Transaction u in a.transactions) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken t = ProtoBuf.ProtoWriter.StartSubItem(u, b);
        Write(u, b);
        ProtoBuf.ProtoWriter.EndSubItem(t, b);
      }
    }
    if(a.client_logs != null) {
      foreach(Account.ClientLog u in a.client_logs) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken t = ProtoBuf.ProtoWriter.StartSubItem(u, b);
        Write(u, b);
        ProtoBuf.ProtoWriter.EndSubItem(t, b);
      }
    }
    if(a.fb_access_token != null && a.fb_access_token != "") {
      ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(a.fb_access_token, b);
    }
    if(a.id_counter != default(System.Int32)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(a.id_counter, b);
    }
    if(a.tutorial_progress != default(System.Int32)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(a.tutorial_progress, b);
    }
    // pvp_progress, pvp_pool and rating_prize follow the same single-message framing as money, so
    // each is written only when the reference is non-null.
    if(a.pvp_progress != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken t = ProtoBuf.ProtoWriter.StartSubItem(a.pvp_progress, b);
      Write(a.pvp_progress, b);
      ProtoBuf.ProtoWriter.EndSubItem(t, b);
    }
    if(a.game_data_version != null && a.game_data_version != "") {
      ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(a.game_data_version, b);
    }
    if(a.server != null && a.server != "") {
      ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(a.server, b);
    }
    if(a.pvp_pool != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken t = ProtoBuf.ProtoWriter.StartSubItem(a.pvp_pool, b);
      Write(a.pvp_pool, b);
      ProtoBuf.ProtoWriter.EndSubItem(t, b);
    }
    // Rating uses a fixed four-byte encoding; 0 and negative zero are skipped, while NaN compares
    // unequal to 0f and is written.
    if(a.rating != default(System.Single)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.Fixed32, b);
      ProtoBuf.ProtoWriter.WriteSingle(a.rating, b);
    }
    if(a.rating_place != default(System.Int32)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(a.rating_place, b);
    }
    if(a.rating_prize != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken t = ProtoBuf.ProtoWriter.StartSubItem(a.rating_prize, b);
      Write(a.rating_prize, b);
      ProtoBuf.ProtoWriter.EndSubItem(t, b);
    }
    // gifts_time, like energy_time and daily_bonus_time, is an unsigned varint that is written
    // only when nonzero.
    if(a.gifts_time != default(System.UInt32)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteUInt32(a.gifts_time, b);
    }
    // Whatever extension data protobuf-net holds for the object is appended after field 45, so it
    // always follows every known field in the output.
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }
}
