using UnityEngine;
using Xunit;

// The events panel shown at the first start (four tabs on the left, reward rows on the right).
public class EventsTests : GameTest
{
    const string Rows = "PanelHuodong/huodong/Scroll View/Grid_huodong";

    static string Row(int tab, int row, string label) => Text(Rows + tab + "/jiangliBg" + row + "/" + label);
    static string Button(int tab, int row) => UIManager._intance.transform.Find(Rows + tab + "/jiangliBg" + row + "/btn/Sprite").GetComponent<UISprite>().spriteName;
    static bool GridShown(int tab) => UIManager._intance.transform.Find(Rows + tab).gameObject.activeInHierarchy;

    // The tabs show their grid, time and text; every row has its task and reward; the right list scrolls.
    [Fact]
    public void BrowsingShowsEachTabWithTheTaskAndRewardOfEveryRow()
    {
        ToEvents();
        Assert.Equal("解锁第1关", Row(1, 1, "renwuName"));
        Assert.Equal("金币500个", Row(1, 1, "jiangli"));
        Assert.Equal("解锁第30关", Row(1, 8, "renwuName"));
        Assert.Equal("英雄", Row(1, 8, "jiangli"));
        Assert.Equal("lingqu", Button(1, 1));
        Assert.Equal("quwancheng", Button(1, 2));

        Run("DownArrow");
        Assert.True(GridShown(2) && !GridShown(1));
        Assert.Equal("激活VIP特权", Row(2, 1, "renwuName"));
        Assert.Equal("金币1999，点金祝福5个，钻石99个", Row(2, 1, "jiangli"));
        Assert.StartsWith("为了奖励植树节", Text("PanelHuodong/huodong/neirongBg/neiyongLabel"));

        Run("DownArrow");
        Assert.True(GridShown(3));
        Assert.Equal("爱心数目达到18颗", Row(3, 8, "renwuName"));
        Assert.Equal("0", Text("PanelHuodong/huodong/showBg/aixinBg/Label"));

        Run("DownArrow");
        Assert.True(GridShown(4));
        Assert.Equal("累计消费5元", Row(4, 1, "renwuName"));
        Assert.Equal("金币800个", Row(4, 1, "jiangli"));
        for (int tab = 1; tab <= 4; tab++)
            for (int row = 1; row <= (tab == 2 ? 1 : 8); row++)
                Assert.True(Row(tab, row, "renwuName") != "" && Row(tab, row, "jiangli") != "", "empty row " + tab + "/" + row);

        Run("DownArrow", "RightArrow", "DownArrow", "DownArrow");
        Assert.Equal(Rows + "1/jiangliBg3/btn", Cursor);
        Assert.Equal(-40 + 300, UIManager._intance.transform.Find(Rows + "1").localPosition.y);
        Run("LeftArrow");
        Assert.Equal("PanelHuodong/huodong/leftBtn1", Cursor);
    }

    // A hero row gives diamonds instead once the hero is owned.
    [Fact]
    public void AHeroRowOfAnOwnedHeroGivesDiamonds()
    {
        Seed("player2", 1);
        Seed("tongguan", 5);
        ToEvents();
        Assert.Equal("钻石100个", Row(1, 3, "jiangli"));
        Run("RightArrow", "DownArrow", "DownArrow", "Return");
        Assert.Equal(100, Saved("zuanshi"));
        Assert.Equal("获得钻石100个", Reward);
    }

    // A reached level reward is claimed once; the balance on the menu follows.
    [Fact]
    public void ClaimingALevelRewardGrantsItOnce()
    {
        Seed("tongguan", 5);
        ToEvents();
        Run("RightArrow", "DownArrow", "DownArrow", "Return");
        Assert.Equal(1, Saved("player2"));
        Assert.Equal(1, Saved("1143"));
        Assert.True(Up(16));
        Assert.Equal("获得英雄", Reward);
        Run("wait 2");
        Assert.Equal("yilingqu", Button(1, 3));

        Run("UpArrow", "UpArrow", "Return");
        Assert.Equal(500, Saved("jinbi"));
        Run("wait 60", "Return");
        Assert.Equal("已领取", Tip);
        Assert.Equal(500, Saved("jinbi"));
    }

    // A VIP takes the VIP gift.
    [Fact]
    public void AVipClaimsTheVipGift()
    {
        Seed("vip", 1);
        ToEvents();
        Run("DownArrow", "RightArrow", "Return");
        Assert.Equal(99, Saved("zuanshi"));
        Assert.Equal(1999, Saved("jinbi"));
        Assert.Equal(5, Saved("daoju4"));
        Assert.Equal(1, Saved("1149"));
        Assert.Equal("获得金币1999，点金祝福5个，钻石99个。", Reward);
    }

    // Without VIP the gift offers VIP for 15 yuan; cancelling comes back to the events.
    [Fact]
    public void WithoutVipTheGiftOffersVip()
    {
        ToEvents();
        Run("DownArrow", "RightArrow", "Return", "wait 1");
        Assert.True(Up(14));
        Assert.Equal("是否花费15元成为VIP？", Text("ercijiemian/Label"));
        Run("Escape", "wait 1");
        Assert.False(Up(14));
        Run("wait 31", "Escape");
        Assert.True(Up(12));
        Assert.Equal(0, Saved("vip"));
    }

    // The daily love button gives one love point a day; yesterday's check-in does not count today.
    [Fact]
    public void TheDailyLoveButtonCountsOnceADay()
    {
        Seed("1168", 1, System.DateTime.Now.DayOfYear - 1);
        ToEvents();
        Run("DownArrow", "DownArrow", "RightArrow", "UpArrow");
        Assert.Equal("PanelHuodong/huodong/showBg/aixinBtn", Cursor);
        Run("Return");
        Assert.Equal(1, Saved("1150"));
        Assert.Equal(1, Saved("1168"));
        Assert.Equal(System.DateTime.Now.DayOfYear, Saved("1168", true));
        Assert.Equal("1", Text("PanelHuodong/huodong/showBg/aixinBg/Label"));
        Run("Return");
        Assert.Equal("明天在来哦", Tip);
        Assert.Equal(1, Saved("1150"));
    }

    // Love points reach a reward.
    [Fact]
    public void ClaimingALoveReward()
    {
        Seed("1150", 1);
        ToEvents();
        Run("DownArrow", "DownArrow", "RightArrow", "Return");
        Assert.Equal(500, Saved("jinbi"));
        Assert.Equal(1, Saved("1151"));
        Assert.Equal("获得金币500个", Reward);
        // The reward popup closes by itself.
        Assert.True(Up(16));
        Run("wait 90");
        Assert.False(Up(16));
    }

    // The spend count reaches a reward.
    [Fact]
    public void ClaimingASpendReward()
    {
        Seed("1167", 5);
        ToEvents();
        Run("DownArrow", "DownArrow", "DownArrow", "RightArrow", "Return");
        Assert.Equal(800, Saved("jinbi"));
        Assert.Equal(1, Saved("1159"));
    }

    // The close button (the last of the list) leads to the start screen.
    [Fact]
    public void TheCloseButtonLeadsToTheStartScreen()
    {
        ToEvents();
        Run("RightArrow", "UpArrow");
        Assert.Equal("PanelHuodong/huodong/close", Cursor);
        Run("Return", "wait 1");
        Assert.Equal(" J12:kaishijiemian", Screen);
        Assert.Equal("btn1", Cursor);
    }

    // A reward not reached yet takes the hand where it can be earned.
    [Theory]
    [InlineData(0, " J7:juqingjiemian", "guan1")]
    [InlineData(2, " PanelHuodong", "PanelHuodong/huodong/showBg/aixinBtn")]
    [InlineData(3, " J2:chongzhijiemian", "jinbiType")]
    public void ANotReachedRewardLeadsToWhereItIsEarned(int tab, string screen, string cursor)
    {
        ToEvents();
        for (int i = 0; i < tab; i++) Run("DownArrow");
        Run("RightArrow", "DownArrow", "Return", "wait 1");
        Assert.Equal(screen, Screen);
        Assert.Equal(cursor, Cursor);
        Assert.Equal(0, Saved("jinbi") + Saved("zuanshi"));
    }
}
