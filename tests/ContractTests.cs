using System.IO;
using ProtoBuf;
using Protobuf.Game;
using Xunit;

public class ContractTests
{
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
        Assert.Equal(0F, back.reward.special);
    }
}
