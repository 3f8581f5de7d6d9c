/*
 * Builds a gateway Transport holding one Account and one StaticData, writes it to a memory stream
 * with VikingsSerializer, reads it back as a new Transport and prints the fields it read. The
 * printout lets the sent and read values be compared by eye, including nested messages and lists.
 */
using System;
using System.IO;
using Protobuf;
using Protobuf.Game;
using Protobuf.Gateway;

// Builds a gateway Transport as the game's client would send it, writes it with VikingsSerializer
// and reads it back.
var account = new Account { device_id = "device-1", energy = 12, device_type = DeviceType.Android, money = new Money { ingame = 250, real = 5 } };
account.vikings.Add(new Account.OwnViking { viking = new Viking { name = "Ragnar" }, grade = 2 });
account.vikings.Add(new Account.OwnViking { viking = new Viking { name = "Lagertha" }, grade = 3 });

var staticData = new StaticData { game_data_version = "1.4.2", turns_restored = 3, resurrect_price = new Money { real = 2 } };
staticData.fb_posting_images.Add("victory.png");
staticData.fb_posting_images.Add("level_up.png");

// contents must exist before the Add calls below, because accounts and static_data are lists
// inside it.
var transport = new Transport { id = 42, command = Transport.Command.PROFILE, auth_key = "session-key", contents = new Storage() };
transport.contents.accounts.Add(account);
transport.contents.static_data.Add(staticData);

var model = new VikingsSerializer();
using (var stream = new MemoryStream())
{
    model.Serialize(stream, transport);
    Console.WriteLine($"Transport written: {stream.Length} bytes");
    // Serialize leaves the position at the end of what it wrote; without rewinding, Deserialize
    // would find no bytes to read.
    stream.Position = 0;
    // A null target makes Deserialize build a new Transport rather than merge into an existing
    // object.
    var back = (Transport)model.Deserialize(stream, null, typeof(Transport));
    var backAccount = back.contents.accounts[0];
    var backData = back.contents.static_data[0];
    // error is never set above, so this prints whatever value the contract starts with.
    Console.WriteLine($"Read back: id {back.id}, command {back.command}, error {back.error}, key {back.auth_key}");
    Console.WriteLine($"Account {backAccount.device_id} on {backAccount.device_type}: energy {backAccount.energy}, " +
        $"money {backAccount.money.ingame}/{backAccount.money.real}, vikings {string.Join(", ", backAccount.vikings.ConvertAll(v => v.viking.name + " grade " + v.grade))}");
    Console.WriteLine($"Static data {backData.game_data_version}: turns restored {backData.turns_restored}, " +
        $"resurrect price {backData.resurrect_price.real}, images {string.Join(", ", backData.fb_posting_images)}");
}
