using UnityEngine;
using Xunit;

// Hero upgrades J[5] and hero select J[19].
public class HeroTests : GameTest
{
    static Transform J(int panel) => UIManager._intance.Jiemian[panel].transform;
    static float Bar(string stat) => J(5).Find((stat.StartsWith("shuxing") ? "shuxing/" : "jineng/") + stat + "bg/frontbg").GetComponent<UISprite>().fillAmount;
    static string Price(string button) => J(5).Find((button.StartsWith("shuxing") ? "shuxing/" : "jineng/") + button + "/Label").GetComponent<UILabel>().text;

    void ToUpgrades()
    {
        ToMainMenu();
        Press("yingxiong");
        Assert.True(Up(5), Shown);
    }

    // Each upgrade button raises its stat one level for 1000 coins.
    [Theory]
    [InlineData("shuxing1")]
    [InlineData("shuxing2")]
    [InlineData("shuxing3")]
    [InlineData("shuxing4")]
    [InlineData("jineng1")]
    [InlineData("jineng2")]
    [InlineData("jineng3")]
    [InlineData("jineng4")]
    public void AnUpgradeRaisesItsStatOneLevel(string stat)
    {
        Seed("jinbi", 1500);
        ToUpgrades();
        Press(stat + "btn");
        Assert.Equal(1, Saved(stat));
        Assert.Equal(500, Saved("jinbi"));
        Assert.Equal("500", Coins);
        Assert.Equal(0.112f, Bar(stat), 3);
        Assert.Equal("5000", Price(stat + "btn"));
        Assert.Equal("690000", Price(stat + "btn2")); // what the max button then takes
    }

    // Each max button takes the stat to level 9.
    [Theory]
    [InlineData("shuxing1")]
    [InlineData("shuxing2")]
    [InlineData("shuxing3")]
    [InlineData("shuxing4")]
    [InlineData("jineng1")]
    [InlineData("jineng2")]
    [InlineData("jineng3")]
    [InlineData("jineng4")]
    public void MaxingOutTakesTheStatToNine(string stat)
    {
        Seed("jinbi", 700000);
        ToUpgrades();
        Press(stat + "btn2");
        Assert.Equal(9, Saved(stat));
        Assert.Equal(5000, Saved("jinbi"));
        Assert.Equal(1f, Bar(stat));
        Assert.False(J(5).Find((stat.StartsWith("shuxing") ? "shuxing/" : "jineng/") + stat + "btn2/Label").gameObject.activeSelf);
    }

    // Level 9 is the cap: neither button takes coins any more.
    [Fact]
    public void NoUpgradePastLevelNine()
    {
        Seed("jinbi", 1000000);
        Seed("shuxing1", 9);
        ToUpgrades();
        Press("shuxing1btn");
        Press("shuxing1btn2");
        Assert.Equal(9, Saved("shuxing1"));
        Assert.Equal(1000000, Saved("jinbi"));
        Assert.False(Up(17));
    }

    // Short of coins: "金币不足是否进入商城？"; yes opens the coin tab, and leaving the shop comes back.
    [Fact]
    public void ShortOfCoinsTheUpgradeOffersTheShop()
    {
        Seed("jinbi", 999);
        ToUpgrades();
        Press("shuxing1btn");
        Run("wait 1");
        Assert.True(Up(17));
        Assert.Equal("金币不足是否进入商城？", Text("tishi2jiemian/Label"));
        Assert.Equal(0, Saved("shuxing1"));
        Press("queding");
        Run("wait 1");
        Assert.True(Up(2));
        Assert.Equal("jinbiType", Cursor);
        Run("Escape", "wait 1");
        Assert.Equal(" J5:yingxiongjiemian", Screen);
    }

    // No on the prompt goes back where it came from.
    [Fact]
    public void NoOnTheShopPromptStays()
    {
        ToUpgrades();
        Press("shuxing1btn");
        Run("Return", "wait 1");
        Assert.Equal(" J5:yingxiongjiemian", Screen);
    }

    // An owned hero is chosen; the chosen one is told so.
    [Fact]
    public void ChoosingAnOwnedHero()
    {
        Seed("player2", 1);
        ToMainMenu();
        Press("jineng");
        Press("btn2");
        Assert.Equal(2, Saved("player"));
        Assert.Equal("18", J(19).Find("btn2/Sprite").GetComponent<UISprite>().spriteName);
        Assert.Equal("19", J(19).Find("btn1/Sprite").GetComponent<UISprite>().spriteName);
        Press("btn1");
        Assert.Equal(1, Saved("player"));
        Run("Return");
        Assert.Equal("英雄已出战！", Tip);
    }

    // A hero not owned is bought with diamonds, or the shop is offered.
    [Fact]
    public void BuyingAHeroWithDiamonds()
    {
        Seed("zuanshi", 100);
        ToMainMenu();
        Press("jineng");
        Press("btn2");
        Assert.Equal("是否花费100钻石购买英雄？", Text("ercijiemian/Label"));
        Press("queding");
        Assert.Equal(0, Saved("zuanshi"));
        Assert.Equal(1, Saved("player2"));
        Assert.Equal(2, Saved("player"));
        Assert.Equal("获得英雄！", Reward);
        Run("wait 1");
        Assert.True(Up(19));

        Press("btn3");
        Run("wait 1");
        Assert.Equal("钻石不足是否进入商城？", Text("tishi2jiemian/Label"));
        Press("queding");
        Run("wait 1");
        Assert.Equal("zuanshiType", Cursor);
    }

    // At the right end the row of heroes scrolls and shows the next ones.
    [Fact]
    public void TheHeroRowScrolls()
    {
        ToMainMenu();
        Press("jineng");
        Run("RightArrow", "RightArrow", "RightArrow");
        Assert.Equal("btn4", Cursor);
        Run("RightArrow");
        Assert.Equal("btn5", Cursor);
        Assert.True(J(19).Find("btn5").gameObject.activeSelf);
        Assert.False(J(19).Find("btn1").gameObject.activeSelf);
    }
}
