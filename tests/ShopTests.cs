using UnityEngine;
using Xunit;

// The shop J[2], its confirm dialog J[14], payments and the short-balance prompts.
public class ShopTests : GameTest
{
    void ToShop(string tab)
    {
        ToMainMenu();
        Press("chongzhi");
        Assert.True(Up(2), Shown);
        Press(tab + "Type");
    }

    static float X(string item) => GameObject.Find(item).transform.localPosition.x;

    // A tab shows its own list and lights its button.
    [Fact]
    public void ATabShowsItsList()
    {
        ToMainMenu();
        Press("chongzhi");
        Assert.Equal("jinbiType", Cursor);
        Assert.NotNull(GameObject.Find("jinbibuy1"));
        Press("zuanshiType");
        Assert.NotNull(GameObject.Find("zuanshibuy1"));
        Assert.Null(GameObject.Find("jinbibuy1"));
        Assert.Equal("8", GameObject.Find("zuanshiType").GetComponent<UISprite>().spriteName);
        Assert.Equal("5", GameObject.Find("jinbiType").GetComponent<UISprite>().spriteName);
    }

    // At an edge a row scrolls and the hand stays in place, up to the row's ends.
    [Fact]
    public void ARowScrollsAtItsEdges()
    {
        ToShop("libao");
        Run("DownArrow", "RightArrow", "RightArrow", "RightArrow");
        Assert.Equal("libaobuy4", Cursor);
        Run("RightArrow");
        Assert.Equal("libaobuy5", Cursor);
        Assert.Equal(385, X("libaobuy5"));
        Assert.Equal(-615, X("libaobuy1"));
        for (int i = 0; i < 4; i++) Run("RightArrow");
        Assert.Equal("libaobuy9", Cursor);
        Assert.Equal(385, X("libaobuy9"));
        for (int i = 0; i < 8; i++) Run("LeftArrow");
        Assert.Equal("libaobuy1", Cursor);
        Assert.Equal(-365, X("libaobuy1"));
        Run("LeftArrow");       // past the first, the row shows its last ones
        Assert.Equal(-365, X(Cursor));
        Press("daojuType");
        Run("DownArrow", "LeftArrow", "RightArrow");
        Assert.Equal("daojubuy5", Cursor);
        Assert.Equal(385, X("daojubuy5"));
    }

    // A gift pack paid for (the platform answers paid) is granted through successPay and Buy.
    [Fact]
    public void APaidGiftPackIsGranted()
    {
        ToShop("libao");
        Press("libaobuy1");
        Assert.True(Up(14));
        Assert.Equal("是否花费20元购买辉煌英雄礼包？", Text("ercijiemian/Label"));
        AndroidJavaObject.TestPaysAnswerPaid = true;     // set back after each test
        Press("queding");
        Assert.Contains("quan", Screen);
        Run("wait 40");
        Assert.DoesNotContain("quan", Screen);
        Assert.Equal(1, Saved("player5"));
        Assert.Equal(50000, Saved("jinbi"));
        Assert.Equal(5, Saved("daoju1"));
        Assert.Equal(5, Saved("daoju2"));
        Assert.Equal(20, Saved("1167"));
        Assert.Equal("获得英雄1个，炸弹5个，金币50000，巨力祝福5个。", Reward);
        Assert.Equal("50000", Coins);
    }

    // The platform answers unpaid: "购买失败！", nothing granted, the shop is usable again.
    [Fact]
    public void AnUnpaidPurchaseGrantsNothing()
    {
        ToShop("zuanshi");
        Press("zuanshibuy1");
        Assert.Equal("是否花费20元购买大包钻石？", Text("ercijiemian/Label"));
        Press("queding");
        Assert.Contains("quan", Screen);
        Run("wait 40");
        Assert.DoesNotContain("quan", Screen);
        Assert.True(Up(15));
        Assert.Equal("购买失败！", Tip);
        Assert.Equal(0, Saved("zuanshi"));
        Assert.False(Up(16));
        Run("Escape", "wait 1");
        Assert.True(Up(0));
    }

    // The growth pack is sold for diamonds.
    [Fact]
    public void TheGrowthPackIsBoughtWithDiamonds()
    {
        Seed("zuanshi", 50);
        ToShop("libao");
        Run("DownArrow");
        for (int i = 0; i < 6; i++) Run("RightArrow");
        Assert.Equal("libaobuy7", Cursor);
        Run("Return");
        Assert.Equal("是否花费50钻石购买成长礼包？", Text("ercijiemian/Label"));
        Press("queding");
        Assert.Equal(0, Saved("zuanshi"));
        Assert.Equal(20000, Saved("jinbi"));
        Assert.Equal(5, Saved("daoju1"));
        Assert.Equal(3, Saved("daoju2"));
    }

    // Coins bought with diamonds; both balances on screen follow.
    [Fact]
    public void CoinsBoughtWithDiamondsLowerTheDiamondBalance()
    {
        Seed("zuanshi", 500);
        ToShop("jinbi");
        Press("jinbibuy2");
        Assert.Equal("是否花费300钻石购买大包金币？", Text("ercijiemian/Label"));
        Press("queding");
        Assert.Equal(200, Saved("zuanshi"));
        Assert.Equal(300000, Saved("jinbi"));
        Assert.Equal("200", Diamonds);
        Assert.Equal("300000", Coins);
        Assert.Equal("获得金币300000。", Reward);
        Assert.True(Up(2));
    }

    // A hero bought in the shop is owned and chosen; a second try is refused.
    [Fact]
    public void AHeroBoughtInTheShopIsOwnedAndChosen()
    {
        Seed("zuanshi", 300);
        ToShop("juese");
        Press("juesebuy1");
        Press("queding");
        Assert.Equal(150, Saved("zuanshi"));
        Assert.Equal(1, Saved("player3"));
        Assert.Equal(3, Saved("player"));
        Assert.Equal("获得英雄！", Reward);
        Run("wait 60");
        Press("juesebuy1");
        Assert.Equal("已拥有角色！", Tip);
        Assert.Equal(150, Saved("zuanshi"));
    }

    // The confirm re-checks the price: the last hero is offered from 250 diamonds but costs 280.
    [Fact]
    public void TheConfirmRechecksThePrice()
    {
        Seed("zuanshi", 260);
        ToShop("juese");
        Press("juesebuy4");
        Assert.Equal("是否花费280钻石购买英雄？", Text("ercijiemian/Label"));
        Press("queding");
        Assert.Equal("钻石不足！", Tip);
        Assert.Equal(260, Saved("zuanshi"));
        Assert.Equal(0, Saved("player6"));
    }

    // Items for 100 diamonds; with less the shop says "钻石不足！" and opens no dialog.
    [Fact]
    public void ItemsCostAHundredDiamonds()
    {
        Seed("zuanshi", 199);
        ToShop("daoju");
        Press("daojubuy1");
        Press("queding");
        Assert.Equal(99, Saved("zuanshi"));
        Assert.Equal(15, Saved("daoju1"));
        Assert.Equal("获得炸弹15。", Reward);

        Run("wait 60");
        Press("daojubuy2");
        Assert.False(Up(14));
        Assert.Equal("钻石不足！", Tip);
        Assert.Equal(0, Saved("daoju2"));
    }

    // Cancelling the confirm spends nothing and stays in the shop.
    [Fact]
    public void CancellingTheConfirmSpendsNothing()
    {
        Seed("zuanshi", 100);
        ToShop("daoju");
        Press("daojubuy1");
        Assert.Equal("quxiao", Cursor);
        Run("Return", "wait 1");
        Assert.False(Up(14));
        Assert.True(Up(2));
        Assert.Equal(100, Saved("zuanshi"));
        Assert.Equal(0, Saved("daoju1"));
    }
}
