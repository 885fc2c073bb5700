using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// Story select J[7]; pre-battle J[9], the modes and the way into the battle.
public class StoryTests : GameTest
{
    static Transform J(int panel) => UIManager._intance.Jiemian[panel].transform;

    void ToStory()
    {
        ToMainMenu();
        Press("juqing");
        Assert.True(Up(7), Shown);
    }

    void ToPreBattle()
    {
        ToStory();
        Press("guan1");
        Run("wait 1");
        Assert.Equal(" J9:zhanqianjiemian", Screen);
    }

    static string Star(int slot, string sprite) => J(7).Find("guan/guan" + slot + "/" + sprite).GetComponent<UISprite>().spriteName;

    // Right past the last level shows the next chapter, locked; a one-star level in a slot that showed two shows one.
    [Fact]
    public void RightPastTheLastLevelShowsTheNextChapter()
    {
        Seed("juqing1", 1, 1);
        Seed("juqing8", 0, 2);
        Seed("juqing9", 0, 2);
        Seed("juqing16", 0, 1);
        ToStory();
        Assert.Equal("1-1", Text("juqingjiemian/guan/guan1/Label"));
        Assert.False(J(7).Find("guan/guan1/shuo").gameObject.activeSelf);
        Assert.True(J(7).Find("guan/guan2/shuo").gameObject.activeSelf);
        for (int i = 0; i < 7; i++) Run("RightArrow");
        Assert.Equal("guan8", Cursor);
        Run("RightArrow");
        Assert.Equal("guan1", Cursor);
        Assert.Equal("2-1", Text("juqingjiemian/guan/guan1/Label"));
        Assert.True(J(7).Find("guan/guan1/shuo").gameObject.activeSelf);
        Assert.Equal("2", Star(1, "Sprite2"));
        Assert.Equal("3", Star(8, "Sprite2"));
        Run("LeftArrow");
        Assert.Equal("1-8", Text("juqingjiemian/guan/guan8/Label"));
        Assert.Equal("3", Star(1, "Sprite2"));
    }

    // An unlocked level opens the pre-battle screen for that level; a locked one does nothing.
    [Fact]
    public void AnUnlockedLevelOpensThePreBattleScreen()
    {
        ToStory();
        Press("guan2");
        Run("wait 1");
        Assert.Equal(" J7:juqingjiemian", Screen);
        Press("guan1");
        Run("wait 1");
        Assert.Equal(" J9:zhanqianjiemian", Screen);
        Assert.Equal(1, Tools.Getinstance().IntLeve);
    }

    // The chapter chest opens with 24 stars, once; the next chapter's chest pays its own tier.
    [Fact]
    public void TheChapterChestOpensOnceWithAllStars()
    {
        for (int i = 1; i <= 16; i++) Seed("juqing" + i, 1, 3);
        ToStory();
        Assert.Equal("24", Text("juqingjiemian/baoxiang/Label"));
        Assert.Equal("bxk", J(7).Find("baoxiang").GetComponent<UISprite>().spriteName);
        Press("baoxiang");
        Assert.Equal(10000, Saved("jinbi"));
        Assert.Equal(1, Saved("baoxiang"));
        Assert.Equal("获得金币1万。", Reward);
        Run("wait 60", "Return");
        Assert.Equal("已领取奖励！", Tip);
        Assert.Equal(10000, Saved("jinbi"));
        MoveTo("guan8");
        Run("RightArrow");
        Assert.Equal("2-1", Text("juqingjiemian/guan/guan1/Label"));
        Press("baoxiang");
        Assert.Equal("获得金币2万。", Reward);
        Assert.Equal(30000, Saved("jinbi"));
        Assert.Equal(2, Saved("baoxiang"));
    }

    // Without all stars the chest stays shut.
    [Fact]
    public void TheChestWantsAllStars()
    {
        ToStory();
        Press("baoxiang");
        Assert.Equal("星星不足，继续收集即可开宝箱！", Tip);
        Assert.Equal(0, Saved("jinbi"));
    }

    // Start: the loading screen, then the battle scene of level 1, with the blessings bought.
    [Fact]
    public void StartingLevelOneReachesTheBattle()
    {
        Seed("zhufu2", 1);
        Seed("zhufu4", 1);
        ToPreBattle();
        Press("kaishi");
        Assert.True(Up(11));
        Assert.Equal(1, Tools.Getinstance().UIjiemian);
        Run("wait 150");
        Assert.Equal("Battle", SceneManager.GetActiveScene().name);
        Assert.NotNull(TranscriptUIManager._instance);
        Assert.Equal(1, Tools.Getinstance().IntLeve);
        Tools t = Tools.Getinstance();
        Assert.Equal((false, true, false, true), (t.attack2, t.mi2, t.coin2, t.lianjin));
    }

    // A blessing costs 10 diamonds; without them the shop is offered, and leaving it comes back here.
    [Fact]
    public void ABlessingCostsTenDiamonds()
    {
        Seed("zuanshi", 10);
        ToPreBattle();
        Press("btn1");
        Assert.Equal(1, Saved("zhufu1"));
        Assert.Equal(0, Saved("zuanshi"));
        Assert.True(J(9).Find("btn1/Sprite__").gameObject.activeSelf);
        Assert.False(J(9).Find("btn1/Label_").gameObject.activeSelf);

        Press("btn2");
        Run("wait 1");
        Assert.Equal("钻石不足是否进入商城？", Text("tishi2jiemian/Label"));
        Assert.Equal(0, Saved("zhufu2"));
        Press("queding");
        Run("wait 1");
        Assert.True(Up(2));
        Run("Escape", "wait 1");
        Assert.Equal(" J9:zhanqianjiemian", Screen);
    }

    // Hero upgrades and hero select open from here and come back here.
    [Fact]
    public void HeroScreensOpenFromPreBattleAndComeBack()
    {
        ToPreBattle();
        Press("yingxiong");
        Run("wait 1");
        Assert.Equal(" J5:yingxiongjiemian", Screen);
        Run("Escape", "wait 1");
        Assert.Equal(" J9:zhanqianjiemian", Screen);
        Press("jineng");
        Run("wait 1");
        Assert.Equal(" J19:jinengjiemian", Screen);
        Run("Escape", "wait 1");
        Assert.Equal(" J9:zhanqianjiemian", Screen);
    }

    // Back from a story level goes to story select.
    [Fact]
    public void BackFromAStoryLevelGoesToStorySelect()
    {
        ToPreBattle();
        Press("back");
        Run("wait 1");
        Assert.Equal(" J7:juqingjiemian", Screen);
    }

    // Treasure hunt after chapter 2 with tries left; a start uses one try; back goes to the main menu.
    [Fact]
    public void TreasureHuntUsesATry()
    {
        Seed("tongguan", 17);
        ToMainMenu();
        Press("xunbao");
        Run("wait 1");
        Assert.Equal(" J9:zhanqianjiemian", Screen);
        Assert.True(Tools.Getinstance().Boolxunbao);
        Press("kaishi");
        Assert.Equal(2, Saved("xunbaocishu2"));
        Assert.Equal("2/3", Text("gongnengjiemian/xunbao/Label"));
    }

    // Locked before chapter 2, and without tries.
    [Fact]
    public void TreasureHuntWantsChapterTwoAndTries()
    {
        ToMainMenu();
        Press("xunbao");
        Assert.Equal("需通关第二章。", Tip);
        Seed("tongguan", 17);
        Seed("xunbaocishu2", 0);
        Run("wait 60", "Return");
        Assert.Equal("寻宝次数不足，明日再来挑战吧！", Tip);
        Assert.True(Up(0));
    }

    // Endless mode after chapter 1; back from it goes to the main menu and clears the mode.
    [Fact]
    public void EndlessModeOpensAfterChapterOne()
    {
        Seed("tongguan", 9);
        ToMainMenu();
        Press("wujing");
        Run("wait 1");
        Assert.Equal(" J9:zhanqianjiemian", Screen);
        Assert.True(Tools.Getinstance().Boolwujing);
        Press("back");
        Run("wait 1");
        Assert.Equal(" J0:gongnengjiemian", Screen);
        Assert.False(Tools.Getinstance().Boolwujing);
    }
}
