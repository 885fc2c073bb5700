using UnityEngine;
using Xunit;

// Gift pack, tasks, handbook, check-in, lottery and VIP screens,
// and the way back from each screen of the main menu.
public class PanelTests : GameTest
{
    static GameObject Find(string path) => UIManager._intance.transform.Find(path).gameObject;

    // Every screen's way back to the main menu.
    [Theory]
    [InlineData("chongzhi", "chongzhiclose")]
    [InlineData("libao", "libaoclose")]
    [InlineData("renwujiangli", "renwuclose")]
    [InlineData("yingxiong", "yingxiongclose")]
    [InlineData("jineng", "back")]
    [InlineData("tujian", "Escape")]
    [InlineData("juqing", "juqingclose")]
    [InlineData("qiandao", "back")]
    [InlineData("choujiang", "back")]
    [InlineData("vip", "back")]
    public void EachScreenLeadsBackToTheMainMenu(string opener, string back)
    {
        ToMainMenu();
        Press(opener);
        Run("wait 1");
        if (back == "Escape") Run("Escape");
        else Press(back);
        Run("wait 1");
        Assert.Equal(" J0:gongnengjiemian", Screen);
    }

    // The gift-pack screen sells the 15-yuan item pack; paid for, it is granted and the screen stays.
    [Fact]
    public void TheGiftScreenSellsTheItemPack()
    {
        ToMainMenu();
        Press("libao");
        Assert.Equal("libaojiemianbuy", Cursor);
        Run("Return");
        Assert.Equal("是否花费15元购买至尊道具礼包？", Text("ercijiemian/Label"));
        AndroidJavaObject.TestPaysAnswerPaid = true;     // set back after each test
        Press("queding");
        Run("wait 40");
        Assert.Equal(15, Saved("daoju1"));
        Assert.Equal(5, Saved("daoju4"));
        Assert.Equal("获得炸弹15个，巨力祝福5个，冲刺祝福5个，点金祝福5个。", Reward);
        Assert.True(Up(3));
    }

    // The daily list scrolls under the hand; left and right switch to the achievements.
    [Fact]
    public void TheTaskListsScrollAndSwitch()
    {
        ToMainMenu();
        Press("renwujiangli");
        float top = Find("renwujiemian/Scroll View/meiri/meiri1").transform.localPosition.y;
        for (int i = 0; i < 5; i++) Run("DownArrow");
        Assert.Equal("meiri5", Cursor);
        Assert.NotEqual(top, Find("renwujiemian/Scroll View/meiri/meiri1").transform.localPosition.y);

        Run("RightArrow");
        Assert.Equal("chengjiu1", Cursor);
        Assert.True(Find("renwujiemian/Scroll View/chengjiu").activeSelf);
        Assert.False(Find("renwujiemian/Scroll View/meiri").activeSelf);
        Assert.Equal("renwu2", Find("renwujiemian/meiri").GetComponent<UISprite>().spriteName);
    }

    // The hand moves over the monster grid; a cell shows its monster.
    [Fact]
    public void TheHandbookShowsTheCellUnderTheHand()
    {
        ToMainMenu();
        Press("tujian");
        Assert.Equal("gezi1", Cursor);
        Run("RightArrow", "DownArrow");
        Assert.Equal("gezi7", Cursor);
        Assert.Equal("攻击方式：喷射子弹\n\n攻略：头上两个孔是子弹的发射轨迹.", Text("tujianjiemian/npcLabel"));
        Assert.Equal("双子石", Find("tujianjiemian/npcSprite").GetComponent<UISprite>().spriteName);
    }

    // The daily check-in pays the first slot, counts, and is taken once a day.
    [Fact]
    public void TheDailyCheckInPaysOnceADay()
    {
        ToMainMenu();
        Press("qiandao");
        Assert.Equal("btn", Cursor);
        Run("Return");
        Assert.Equal(10000, Saved("jinbi"));
        Assert.Equal(1, Saved("qiandao4"));
        Assert.Equal(System.DateTime.Now.DayOfYear, Saved("qiandao"));
        Assert.Equal("签到成功！获得10000金币", Reward);
        Assert.Equal("累计签到次数：1", Text("qiandaojiemian/Panel/Label"));
        Assert.Equal("10000", Coins);

        Run("wait 60", "Return");
        Assert.Equal("VIP签到还没签呢！", Tip);
        Assert.Equal(10000, Saved("jinbi"));
        Assert.Equal(1, Saved("qiandao4"));
    }

    // The VIP check-in pays a VIP; others are sent to the VIP screen; once both are claimed, neither pays again.
    [Fact]
    public void TheVipCheckInPaysAVipAndSendsOthersToTheVipScreen()
    {
        ToMainMenu();
        Press("qiandao");
        Press("btn2");
        Run("wait 1");
        Assert.Equal(" J13:vipjiemian", Screen);

        Seed("vip", 1);
        Run("Escape");
        Press("qiandao");
        Press("btn2");
        Assert.Equal(20, Saved("zuanshi"));
        Assert.Equal(1, Saved("qiandaodongxi8"));
        Assert.Equal("签到成功！获得20钻石。", Reward);

        // Both claims made today: neither button pays again.
        Run("wait 60");
        Press("btn");
        Run("wait 60");
        Press("btn");
        Run("wait 60");
        Press("btn2");
        Assert.Equal(1, Saved("qiandao4"));
        Assert.Equal(0, Saved("qiandaodongxi9"));
    }

    // Today's free draw spins the wheel and pays what it stops on; then a draw costs 10000 coins.
    [Fact]
    public void TheFreeDrawPaysAndTheNextOneCostsCoins()
    {
        ToMainMenu();
        Press("choujiang");
        Press("one");
        Assert.Equal(1, Saved("choujiang", cishu: true));
        Assert.Equal("10000jinbi", Find("choujiangjiemian/Panel/OneSprite").GetComponent<UISprite>().spriteName);
        Run("wait 30");
        Assert.NotEqual(0f, Find("choujiangjiemian/Panel/bg").transform.eulerAngles.z);
        Run("wait 400");
        int coins = Saved("jinbi");
        Assert.InRange(coins, 5000, 7999);
        Assert.Equal("获得" + coins + "金币！", Reward);

        Run("wait 60", "Return", "wait 1");
        Assert.True(Up(17));
        Assert.Equal("金币不足是否进入商城？", Text("tishi2jiemian/Label"));
        Assert.Equal(coins, Saved("jinbi"));
    }

    // A paid draw takes 10000 coins at once, and the wheel pays where it stops.
    [Fact]
    public void APaidDrawTakesTenThousandCoins()
    {
        Seed("jinbi", 10000);
        Seed("choujiang", System.DateTime.Now.DayOfYear, 1);
        ToMainMenu();
        Random.InitState(1);    // the wheel aims at its most common segment, 10000 coins
        Press("choujiang");
        Press("one");
        Assert.Equal("0", Coins);
        Assert.Equal(0, Saved("jinbi"));
        Run("wait 600");
        Assert.Equal(10000, Saved("jinbi"));
        Assert.Equal("获得10000金币！", Reward);
    }

    // Five draws for 40 diamonds; the popup lists five rewards and they are what was granted.
    [Fact]
    public void FiveDrawsCostFortyDiamondsAndGrantWhatTheyShow()
    {
        Seed("zuanshi", 40);
        ToMainMenu();
        Press("choujiang");
        Press("five");
        for (int i = 1; i <= 5; i++) Assert.True(Find("jianglijiemian/ge" + i).activeSelf);
        string[] rewards = Reward.TrimEnd('!').Split('、');
        Assert.Equal(5, rewards.Length);
        int coins = 0, diamonds = 0, bombs = 0;
        foreach (string r in rewards)
        {
            if (r.EndsWith("金币")) coins += int.Parse(r.Substring(0, r.Length - 2));
            else if (r.EndsWith("钻石")) diamonds += int.Parse(r.Substring(0, r.Length - 2));
            else bombs += int.Parse(r.Substring(0, r.IndexOf('个')));
        }
        Assert.Equal(coins, Saved("jinbi"));
        Assert.Equal(diamonds, Saved("zuanshi"));
        Assert.Equal(bombs, Saved("daoju1"));
    }

    // Five draws without 40 diamonds ask to go to the shop.
    [Fact]
    public void FiveDrawsWithoutDiamondsAskToGoToTheShop()
    {
        Seed("zuanshi", 39);
        ToMainMenu();
        Press("choujiang");
        Press("five");
        Run("wait 1");
        Assert.True(Up(17));
        Assert.Equal("钻石不足是否进入商城？", Text("tishi2jiemian/Label"));
        Assert.Equal(39, Saved("zuanshi"));
    }

    // VIP bought with money (the platform answers paid).
    [Fact]
    public void BecomingVip()
    {
        ToMainMenu();
        Press("vip");
        Press("buy");
        Assert.Equal("是否花费15元成为VIP？", Text("ercijiemian/Label"));
        AndroidJavaObject.TestPaysAnswerPaid = true;     // set back after each test
        Press("queding");
        Run("wait 40");
        Assert.Equal(1, Saved("vip"));
        Assert.Equal("恭喜成为VIP！", Reward);
        Assert.True(Up(13));
    }

    // A VIP is told so and goes back to the main menu.
    [Fact]
    public void AVipIsToldSo()
    {
        Seed("vip", 1);
        ToMainMenu();
        Press("vip");
        Press("buy");
        Run("wait 1");
        Assert.Equal("你已经是VIP了！", Tip);
        Assert.True(Up(0));
        Assert.False(Up(13));
    }
}
