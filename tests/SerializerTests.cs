using System;
using System.Linq;
using Xunit;

public class SerializerTests
{
    [Fact]
    public void EveryKeyOfTheModelRoundTrips()
    {
        Assert.Equal(72, Samples.ContractTypes.Length);
        foreach (var type in Samples.ContractTypes)
        {
            Assert.True(Samples.Model.IsDefined(type), type.FullName);
            var value = Samples.Fill(type, 2);
            var back = Samples.Read(Samples.Write(value), type);
            Samples.Same(value, back, type.Name);
        }
    }
}
