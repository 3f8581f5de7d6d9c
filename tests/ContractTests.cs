/*
 * Round-trips two contracts through protobuf-net's static Serializer, which builds its model from
 * the attributes on the contract types rather than from VikingsSerializer. The tests check both
 * the fields that were set and some that were left unset, which must come back as defaults.
 */
using System.IO;
using ProtoBuf;
using Protobuf;
using Protobuf.Game;
using Protobuf.Gateway;
using Xunit;

public class ContractTests
{
    /// <summary>
    /// Rewinding between the write and the read is required; otherwise the read would start at the
    /// end of the written bytes.
    /// </summary>
    private static T RoundTrip<T>(T value)
    {
        using (var stream = new MemoryStream())
        {
            Serializer.Serialize(stream, value);
            stream.Position = 0;
            return Serializer.Deserialize<T>(stream);
        }
    }

    [Fact]
    public void RatingPrizeWithRewardRoundTripsThroughAttributes()
    {
        var prize = new RatingPrize { fromPlace = 1, toPlace = 10, reward = new Money { ingame = 5, real = 1.5F } };
        var back = RoundTrip(prize);
        Assert.Equal(1, back.fromPlace);
        Assert.Equal(10, back.toPlace);
        Assert.Equal(5F, back.reward.ingame);
        Assert.Equal(1.5F, back.reward.real);
        // special was never set, so reading it as 0 shows that an absent float field comes back as
        // zero.
        Assert.Equal(0F, back.reward.special);
    }

    [Fact]
    public void TransportWithPayloadRoundTripsThroughAttributes()
    {
        var transport = new Transport { id = 7, command = Transport.Command.SHOP_BUY, auth_key = "key", error = Transport.Error.NOT_ENOUGH_COINS };
        transport.contents = new Storage();
        transport.contents.errormessages.Add(new ErrorMessage { function = "buy", message = "no coins" });
        transport.contents.errormessages.Add(new ErrorMessage { function = "sell" });
        var back = RoundTrip(transport);
        Assert.Equal(7UL, back.id);
        Assert.Equal(Transport.Command.SHOP_BUY, back.command);
        Assert.Equal("key", back.auth_key);
        Assert.Equal(Transport.Error.NOT_ENOUGH_COINS, back.error);
        Assert.Equal(new[] { "buy", "sell" }, back.contents.errormessages.ConvertAll(e => e.function));
        // The second message's text was left unset, and the test expects it to read back as an
        // empty string rather than null.
        Assert.Equal("", back.contents.errormessages[1].message);
    }
}
