using UnityEngine;
using Xunit;

// The main function menu J[0] and its openers; the tip popup.
public class MainMenuTests : GameTest
{
    // Each button of the main menu opens its screen.
    [Theory]
    [InlineData("chongzhi", 2)]
    [InlineData("jia1", 2)]
    [InlineData("jia2", 2)]
    [InlineData("shangcheng", 2)]
    [InlineData("libao", 3)]
    [InlineData("renwujiangli", 4)]
    [InlineData("yingxiong", 5)]
    [InlineData("tujian", 6)]
    [InlineData("juqing", 7)]
    [InlineData("qiandao", 8)]
    [InlineData("choujiang", 10)]
    [InlineData("shezhi", 12)]
    [InlineData("vip", 13)]
    [InlineData("jineng", 19)]
    public void EachButtonOpensItsScreen(string button, int panel)
    {
        ToMainMenu();
        Press(button);
        Run("wait 1");
        Assert.True(Up(panel), Shown);
        Assert.False(Up(0));
    }

    // A tip (J[15]) opens and closes by itself; here endless mode is still locked.
    [Fact]
    public void ATipOpensAndClosesByItself()
    {
        ToMainMenu();
        Press("wujing");
        Assert.True(Up(15));
        Assert.Equal("需通关第一章。", Tip);
        Run("wait 60");
        Assert.False(Up(15));
        Assert.True(Up(0));
    }
}
