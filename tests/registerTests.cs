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
}
