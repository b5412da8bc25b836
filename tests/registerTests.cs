using System;
using Xunit;
using elmenex;

public class registerTests
{
    [Fact]
    public void AscGivesCodeOfOneCharacterOnly()
    {
        Assert.Equal(65, register.Asc("A"));
        Assert.Equal(48, register.Asc("0"));
        Exception e = Assert.Throws<Exception>(() => register.Asc("AB"));
        Assert.Equal("字符不合法！", e.Message);
    }

    [Fact]
    public void RegisterokComputesCodeFromMachineCode()
    {
        register r = new register();
        Assert.Equal("347574272", r.registerok("AAAAA"));
        Assert.Equal("58513976", r.registerok("BFEBFBFF000906EA"));
    }
}
