/*
 * Each test seeds the save and starts the program with StartGame or StartBattle, reaches the
 * battle through the menus, then plays only through Run commands (key presses, held keys, frame
 * waits and taps). It checks the HUD, the hero, scene objects found by path and the saved values.
 * Cursor reports which button the hand is on, so many steps check the focus before pressing
 * Return. Purchases go through the platform stub, which answers unpaid unless
 * AndroidJavaObject.TestPaysAnswerPaid is set; the fail-menu and diamond-pack checks depend on
 * that answer.
 */
using System.Collections.Generic;
using System.Linq;
using Spine.Unity;
using UnityEngine;
using Xunit;

// One test per battle job, each reached from the menu and played with keys.
public class BattleTests : BattleTest
{
    [Fact]
    public void FirstRunTutorialShowsFiveHintsBeforeTheGauge()
    {
        // MenuToBattle is called directly instead of StartBattle, whose Return loop would click
        // through the hints this test reads.
        StartGame(("tongguan", 1));
        MenuToBattle(1);
        var texts = new List<string>();
        // Each pass reads one hint, dismisses it with Return, and runs one more frame.
        for (int i = 0; i < 5; i++)
        {
            Assert.True(Hud.DialogPanel.gameObject.activeSelf);
            texts.Add(Label("TranscriptUIManager/zhandou/DialogPanel/Label"));
            Run("Return");
            Run("wait 1");
        }
        // All five texts differ, and the first and last are each checked for one keyword.
        Assert.Equal(5, texts.Distinct().Count());
        Assert.Contains("炸弹", texts[0]);
        Assert.Contains("发射", texts[4]);
        Assert.False(Hud.DialogPanel.gameObject.activeSelf);
        Assert.True(Shown("TranscriptUIManager/zhandou/tishi"));   // the gauge is still waiting
        Launch();
    }

    [Fact]
    public void LevelTwoShowsTheDodgeTipUntilReturn()
    {
        StartGame(("juqing2", 1));
        MenuToBattle(2);
        Assert.Equal("引导员：小喵\n\n  遇见正在攻击的怪物时，注意躲避！", Label("TranscriptUIManager/zhandou/DialogPanel/Label"));
        // Thirty frames with the tip up must leave the hero in state one, the pre-launch state
        // that Launch waits to leave.
        Run("wait 30");
        Assert.Equal(player.PlayerState.one, Hero._type);
        Run("Return");
        Assert.False(Hud.DialogPanel.gameObject.activeSelf);
        Assert.True(Shown("TranscriptUIManager/zhandou/tishi"));
    }

    [Fact]
    public void TheEnemyCardHoldsTheGaugeUntilReturn()
    {
        StartGame(("juqing3", 1));
        MenuToBattle(3);
        // The frame printout names NpcIntroSprite while the enemy card is up.
        Assert.Contains("NpcIntroSprite", Run("wait 1"));
        Assert.StartsWith("攻击方式：无", Label("TranscriptUIManager/zhandou/NpcIntroSprite/Label"));
        // The needle angle is sampled and must not move during the 30 frames the card stays up.
        float angle = GameObject.Find("TranscriptUIManager/zhandou/tishi/Sprite").transform.eulerAngles.z;
        Run("wait 30");
        Assert.Equal(angle, GameObject.Find("TranscriptUIManager/zhandou/tishi/Sprite").transform.eulerAngles.z);
        Run("Return");      // closes the card only
        Assert.False(Hud.NpcIntroSprite.gameObject.activeSelf);
        Assert.True(Shown("TranscriptUIManager/zhandou/tishi"));
        Assert.Equal(player.PlayerState.one, Hero._type);
    }

    [Fact]
    public void ReturnStopsTheGaugeAndLaunchesWithoutThrowingABomb()
    {
        // Five bombs are seeded so that any accidental throw would show as a lower count.
        StartBattle(1, ("tongguan", 2), ("daoju1", 5));
        // Twenty frames let the needle move before it is stopped.
        Run("wait 20");
        Run("Return");
        Assert.False(Shown("TranscriptUIManager/zhandou/tishi"));
        Run("wait 10");
        // Ten frames after the stop, the hero has already risen above -3.
        Assert.True(Hero.transform.position.y > -3f);
        // Launch presses Return again while the launch runs, and the bomb label and save must both
        // still read 5.
        Launch();
        Assert.Equal("5", Label("TranscriptUIManager/skill/zhadan/Label"));
        Assert.Equal(5, Finish("daoju1"));
    }

    [Fact]
    public void TheLaunchLiftsTheHeroAndScrollsTheMapThenTheHeroTakesShape()
    {
        StartBattle(1, ("tongguan", 2));
        Run("Return");
        Run("wait 20");
        // Twenty frames in, the hero is still drawn as playerPic rather than the skeleton, has
        // risen above -2, and the map has scrolled down with map3 above map1.
        Assert.True(Shown("player/playerPic"));
        Assert.False(Shown("player/skeleton"));
        Assert.True(Hero.transform.position.y > -2f);
        Assert.True(GameObject.Find("map1").transform.position.y < -1f);
        Assert.True(GameObject.Find("map3").transform.position.y > GameObject.Find("map1").transform.position.y);
        // The skeleton replaces the picture once the hero leaves launch state one.
        WaitFor(() => Hero._type != player.PlayerState.one, 600);
        Assert.False(Shown("player/playerPic"));
        Assert.True(Shown("player/skeleton"));
    }

    [Fact]
    public void HeldArrowsSteerTheHeroUpToTheScreenEdge()
    {
        StartBattle(1, ("tongguan", 2));
        Launch();
        Run("hold RightArrow 150");
        Assert.Equal(5f, Hero.transform.position.x, 3);     // held at the edge
        Assert.Equal(-1f, Hero.transform.localScale.x);     // hero 1 is mirrored to face right
        Run("hold LeftArrow 45");
        // At 60 frames a second, 45 frames are 0.75 s: 0.5 s at 5 plus 0.25 s at 20 gives 2.5 + 5
        // = 7.5 units, inside 6..8.5.
        Assert.InRange(5f - Hero.transform.position.x, 6f, 8.5f);       // 5 units/s for 0.5 s, then 20
        Assert.Equal(1f, Hero.transform.localScale.x);
    }

    [Fact]
    public void BouncingOnAnEnemyFillsTheRageBarAndThrowsTheHeroUp()
    {
        StartBattle(1, ("tongguan", 2));
        Launch();
        Chase(() => Nearest(Enemies()), () => Hud.nuqiSlider.value > 0);
        // One bounce adds 0.01 to both rage sliders, which move together.
        Assert.Equal(0.01f, Hud.nuqiSlider.value, 3);
        Assert.Equal(Hud.nuqiSlider.value, Hud.nuqiSlider2.value);
        float top = Hero.transform.position.y;
        // Records the highest y over 120 frames, about two seconds.
        for (int i = 0; i < 120; i++)
        {
            Run("wait 1");
            top = System.Math.Max(top, Hero.transform.position.y);
        }
        Assert.True(top >= 1.9f, "no bounce");      // up to two units above the middle
    }

    [Fact]
    public void FallingBelowTheScreenCostsOneHitPoint()
    {
        StartBattle(1, ("tongguan", 2));
        Launch();
        Run("hold LeftArrow 90");       // to the edge, away from the enemies
        string hp = Hp;
        // Waits up to 2000 frames for the hit point label to change, then checks that it dropped
        // by exactly one while the hero is below -5.
        for (int i = 0; i < 2000 && Hp == hp; i++) Run("wait 1");
        Assert.Equal(int.Parse(hp) - 1, int.Parse(Hp));
        Assert.True(Hero.transform.position.y < -5f);
        // After the loss, the hero must be thrown back above 0 within 120 frames.
        WaitFor(() => Hero.transform.position.y > 0, 120, "no bounce back");
    }

    [Fact]
    public void AnEnemyShotCostsAHitPoint()
    {
        StartBattle(1, ("tongguan", 2));
        Launch();
        string hp = Hp;
        // The chase steers under the first npcDie-tagged object with an EnemyProjectile so the
        // hero meets a shot; it ends on any change of hit points, which must be a loss of one.
        Chase(() => GameObject.FindGameObjectsWithTag("npcDie").FirstOrDefault(g => g.GetComponent<EnemyProjectile>() != null), () => Hp != hp, 20000);
        Assert.Equal(int.Parse(hp) - 1, int.Parse(Hp));
    }

    [Fact]
    public void AKilledEnemyBreaksIntoDebris()
    {
        StartBattle(1, ("tongguan", 2));
        Launch();
        GameObject enemy = GameObject.Find("npc1(Clone)");
        Chase(() => enemy, () => enemy == null);
        // Bouncing the chased npc1 to death leaves at least two Godie pieces tagged npcDie.
        Assert.True(GameObject.FindGameObjectsWithTag("npcDie").Count(g => g.name == "Godie(Clone)") >= 2);
        Assert.True(Cishu("chengjiu2") >= 1);      // the kill counts toward the achievement
    }

    [Fact]
    public void CollectingACoinPickupRaisesTheCoinLabel()
    {
        StartBattle(1, ("tongguan", 2));
        Launch();
        Chase(() => Targets().FirstOrDefault(g => g.name == "npcDieCoin(Clone)") ?? Nearest(Enemies()), () => Coins != "0");
        // One pickup raises the coins from 0 to 50.
        Assert.Equal("50", Coins);
    }

    [Fact]
    public void ReturnOnTheBombButtonThrowsABomb()
    {
        StartBattle(1, ("tongguan", 2), ("daoju1", 3));
        Launch();
        // After the launch the hand starts on zhadan, so Return goes to the bomb.
        Assert.Equal("Hand one on zhadan", Cursor);
        Run("Return");
        Run("wait 1");
        Assert.True(Shown("Main Camera/tishi"));    // the hint plays first
        WaitFor(() => !Shown("Main Camera/tishi"), 120);
        // One throw takes the label and the save from 3 to 2, counts once in chengjiu5, and leaves
        // a shoulei clone in the scene.
        Assert.Equal("2", Label("TranscriptUIManager/skill/zhadan/Label"));
        Assert.Equal(2, Finish("daoju1"));
        Assert.Equal(1, Cishu("chengjiu5"));
        Assert.NotNull(GameObject.Find("shoulei(Clone)"));
    }

    [Fact]
    public void WithNoBombsLeftReturnBuysFifteenForAHundredDiamonds()
    {
        StartBattle(1, ("tongguan", 2), ("zuanshi", 150));
        Launch();
        Run("Return");
        // With 150 diamonds the offer is affordable: 15 bombs for 100, leaving 50.
        Assert.Equal("是否花费100钻石购买15个炸弹？", Label("TranscriptUIManager/buy/Panel/Label"));
        // The offer opens with the hand on queding, so Return confirms it.
        Assert.Equal("Hand Buy on queding", Cursor);
        int m = Metres;
        Run("wait 60");
        Assert.Equal(m, Metres);    // the game waits
        Run("Return");
        Assert.Equal("购买成功！", Label("TranscriptUIManager/tishiPanel/Label"));
        Assert.Equal("15", Label("TranscriptUIManager/skill/zhadan/Label"));
        Assert.Equal(15, Finish("daoju1"));
        Assert.Equal(50, Finish("zuanshi"));
        // Play resumes once the purchase is done.
        Run("wait 60");
        Assert.True(Metres > m);
    }

    [Fact]
    public void HeroTwoSkillHealsOneHitPoint()
    {
        // player is seeded as 2 to play with hero two.
        StartBattle(1, ("tongguan", 2), ("player", 2));
        Launch();
        Assert.Equal("24", GameObject.Find("TranscriptUIManager/skill/jineng/bg").GetComponent<UISprite>().spriteName);
        Assert.Equal("Hand one on jineng", Cursor);
        string hp = Hp;
        Run("Return");
        // Over 300 frames at full health the skill adds nothing, but the cooldown fill below 1
        // shows it was used.
        Run("wait 300");
        Assert.Equal(hp, Hp);       // at full health it adds none
        Assert.True(GameObject.Find("TranscriptUIManager/skill/jineng/bg2").GetComponent<UISprite>().fillAmount < 1f);
        Run("wait 400");            // ready again after 10 s
        // A fall below the screen then costs one hit point, and using the skill again must add
        // back exactly one.
        Run("hold LeftArrow 90");
        for (int i = 0; i < 2000 && Hp == hp; i++) Run("wait 1");
        hp = Hp;
        Run("Return");
        WaitFor(() => Hp != hp, 300);
        Assert.Equal(int.Parse(hp) + 1, int.Parse(Hp));
    }

    [Fact]
    public void AFullRageBarFiresTheRageAttack()
    {
        StartBattle(39, ("player", 6), ("shuxing2", 9));     // enemies of 10 hit points, a sturdy hero
        Launch();
        // Chases until Hud.BoolnuqiTishi2 is set, with up to 30000 frames, because each bounce
        // fills only 0.01 of the bar.
        Chase(() => Nearest(Targets()), () => Hud.BoolnuqiTishi2, 30000);
        // The enemies well inside the screen (the camera shows y -5..5), before the hint plays.
        var hit = Enemies().Where(g => Mathf.Abs(g.transform.position.y) < 4).ToDictionary(g => g, HitPoints);
        // Enemies with |y| under 4 are recorded with their hit points; once nuqi6 appears, each
        // must have lost some or been destroyed.
        Assert.NotEmpty(hit);
        WaitFor(() => Shown("nuqi6(Clone)"), 200);
        Assert.True(Shown("nuqi6(Clone)/Goplayer2_6(Clone)"));
        Assert.All(hit, e => Assert.True(e.Key == null || HitPoints(e.Key) < e.Value, e.Key + " was not struck"));
        // The attack empties the rage bar and counts once in chengjiu10.
        Assert.Equal(0f, Hud.nuqiSlider.value);
        Assert.Equal(1, Cishu("chengjiu10"));
        WaitFor(() => !Shown("nuqi6(Clone)"), 200);
        // After nuqi6 is gone, the hero must have left state five.
        Assert.NotEqual(player.PlayerState.five, Hero._type);      // back in play
    }

    [Fact]
    public void TheClimbCountsAMetreEveryHalfSecond()
    {
        StartBattle(1, ("tongguan", 2));
        Run("Return");
        Run("wait 300");
        // 300 frames are 5 s, so at a metre every half second the count is 10; the range allows
        // one metre of slack.
        Assert.InRange(Metres, 9, 10);
        Assert.Equal("100", Label("TranscriptUIManager/zhandou/mi/miLabel3"));
    }

    [Fact]
    public void ReachingTheTargetDistanceWinsTheLevel()
    {
        StartBattle(1, ("tongguan", 2));
        Run("Return");
        WaitFor(() => Hud.shengliGo.activeSelf, 20000);
        // The counter stops exactly on level 1's target of 100, with the hero hidden and every
        // enemy cleared.
        Assert.Equal(100, Metres);
        Assert.False(Hero.gameObject.activeSelf);
        Assert.Empty(Enemies());
        // The card panel follows within 60 frames, with the hand on ka1.
        WaitFor(() => Hud.kaipaiGo.activeSelf, 60);
        Assert.Equal("Hand seven on ka1", Cursor);
    }

    [Fact]
    public void KillingTheBossWinsTheKillGoalLevel()
    {
        StartBattle(40);
        Assert.Equal("消灭BOSS！\n\n0/1", Label("TranscriptUIManager/zhandou/tishiSprtie/Label"));
        Launch();
        Run("K");       // the debug key kills every flying enemy, the boss among them
        WaitFor(() => Hud.shengliGo.activeSelf, 60);
        Assert.Equal("消灭BOSS！\n\n1/1", Label("TranscriptUIManager/zhandou/tishiSprtie/Label"));
        // The kill ends the level while the metre counter is still under 10000.
        Assert.True(Metres < 10000);
        WaitFor(() => Hud.kaipaiGo.activeSelf, 60);
    }

    [Fact]
    public void ATimeLimitLevelCountsTheSecondsAndIsWonAtTheLimit()
    {
        StartBattle(14, ("player", 6), ("shuxing2", 9));
        Run("Return");
        // 600 frames are 10 s, which matches 10/120 on the goal label.
        Run("wait 600");
        Assert.Equal("120秒内通关！\n\n10/120", Label("TranscriptUIManager/zhandou/tishiSprtie/Label"));
        // Fights until death or victory; a death takes the free revive (Return, LeftArrow to
        // confirm, Return) so the clock can reach 120.
        Chase(() => Nearest(Targets()), () => Hud.ReviveGo.activeSelf || Hud.shengliGo.activeSelf, 9000);
        if (Hud.ReviveGo.activeSelf)
        {
            Run("Return");      // the free revive
            Run("LeftArrow");
            Run("Return");
        }
        WaitFor(() => Hud.shengliGo.activeSelf, 7000);
        Assert.Equal("120秒内通关！\n\n120/120", Label("TranscriptUIManager/zhandou/tishiSprtie/Label"));
        Assert.False(Hud.shibaiGo.activeSelf);
        // Fewer than 800 metres shows that the time limit, not the distance, won the level.
        Assert.True(Metres < 800);
    }

    [Fact]
    public void ThePauseMenuRestartsResumesOrLeaves()
    {
        StartBattle(1, ("tongguan", 2), ("zhufu1", 1));
        Launch();
        // Escape opens the pause with the hand on zanting1, and the metre counter is frozen while
        // it is up.
        Run("Escape");
        Assert.Equal("Hand Two on zanting1", Cursor);
        int m = Metres;
        Run("wait 60");
        Assert.Equal(m, Metres);
        Run("Return");      // restart
        // The restart reloads the battle at 0 metres with the gauge up, and zhufu1, seeded as 1,
        // must be back at 0.
        WaitFor(() => InBattle() && Metres == 0, 10);
        Assert.Equal(0, Finish("zhufu1"));
        Assert.True(Shown("TranscriptUIManager/zhandou/tishi"));
        Launch();
        Run("Escape");
        // RightArrow moves the hand from zanting1 to zanting2, which resumes play.
        Run("RightArrow");
        Assert.Equal("Hand Two on zanting2", Cursor);
        Run("Return");      // resume
        Assert.DoesNotContain("zanting", Run("wait 1"));
        m = Metres;
        Run("wait 60");
        Assert.True(Metres > m);
        Run("Escape");
        // Two LeftArrows from zanting1 land on zanting3, which leaves for the menu's J7 page.
        Run("LeftArrow");
        Run("LeftArrow");
        Assert.Equal("Hand Two on zanting3", Cursor);
        Run("Return");      // main menu
        WaitFor(() => Scene == "UI", 10);
        Assert.Contains("J7:juqingjiemian", Run("wait 5"));
    }

    [Fact]
    public void AfterAWinReturnFlipsOneCard()
    {
        StartBattle(1, ("tongguan", 2));
        Run("Return");
        WinByDistance();
        Assert.Equal("Hand seven on ka1", Cursor);
        Run("Return");
        Run("wait 60");
        // After the flip, Label1 holds the card's prize of 100..1000, and Labels 2 to 5 (Range(2,
        // 4)) must sum to 100000.
        int prize = int.Parse(Label("TranscriptUIManager/kaipai/Panel/Label1"));
        Assert.InRange(prize, 100, 1000);
        Assert.Equal(100000, Enumerable.Range(2, 4).Sum(i => int.Parse(Label("TranscriptUIManager/kaipai/Panel/Label" + i))));
        Assert.Equal("Hand seven on btn1", Cursor);
        Run("LeftArrow");   // the cards are out of reach now
        Assert.StartsWith("Hand seven on btn", Cursor);
    }

    [Fact]
    public void TakingTheCardPrizeAddsItToTheCoins()
    {
        StartBattle(1, ("tongguan", 2));
        Run("Return");
        WinByDistance();
        int coins = int.Parse(Coins);
        Run("Return");
        Run("wait 60");
        int prize = int.Parse(Label("TranscriptUIManager/kaipai/Panel/Label1"));
        // The flip puts the hand on btn1, and RightArrow moves it to btn3, which takes the prize.
        Run("RightArrow");
        Assert.Equal("Hand seven on btn3", Cursor);
        Run("Return");
        // The coins rise by exactly the card prize, and the hand moves on to shengli1 on the
        // victory panel.
        Assert.Equal(coins + prize, int.Parse(Coins));
        Assert.False(Hud.kaipaiGo.activeSelf);
        Assert.Equal("Hand Four on shengli1", Cursor);
    }

    [Fact]
    public void ClaimingAllCardsAsksEightYuanAndUnpaidGoesBackToTheCards()
    {
        StartBattle(1, ("tongguan", 2), ("jinbi", 1000));
        Run("Return");
        WinByDistance();
        // DownArrow from ka1 goes to btn1, which offers to claim every card.
        Run("DownArrow");
        Assert.Equal("Hand seven on btn1", Cursor);
        Run("Return");
        Assert.Equal("是否花费8元领取全部奖励？", Label("TranscriptUIManager/buy/Panel/Label"));
        Assert.Equal("100000", Label("TranscriptUIManager/buy/Panel/Sprite/Label"));
        Run("Return");      // pay: the platform answers unpaid
        // quan is shown while the payment answer is pending and is gone 40 frames later.
        Assert.True(Shown("TranscriptUIManager/quan"));
        Run("wait 40");
        Assert.False(Shown("TranscriptUIManager/quan"));
        Assert.Equal("购买失败！", Label("TranscriptUIManager/tishiPanel/Label"));
        Assert.StartsWith("Hand seven", Cursor);
        Assert.True(Hud.kaipaiGo.activeSelf);
        // The failed payment leaves the seeded 1000 coins untouched.
        Assert.Equal(1000, Finish("jinbi"));
        Assert.False(Hud.shengliGo.activeSelf);    // the victory panel stays gone
    }

    [Fact]
    public void TheVictorySettlementSavesProgressStarsAndCoins()
    {
        StartBattle(1, ("jinbi", 1000), ("zhufu2", 1));
        // The save starts with tongguan at 1.
        Assert.Equal(1, Finish("tongguan"));
        Run("Return");
        WinByDistance();
        Run("Escape");      // no card: straight to the result
        Run("wait 1");
        // The win unlocks juqing2, raises tongguan from 1 to 2, and takes zhufu2 from 1 to 0.
        Assert.Equal(1, Finish("juqing2"));
        Assert.Equal(2, Finish("tongguan"));
        Assert.Equal(3, Cishu("juqing1"));      // three stars: at least 2 hit points left
        Assert.Equal(0, Finish("zhufu2"));
        // The run's coins are added to the seeded 1000, and the panel shows the same amount.
        Assert.Equal(1000 + int.Parse(Coins), Finish("jinbi"));
        Assert.Equal("2", Label("TranscriptUIManager/shengli/shengliLabe"));
        Assert.Equal(Coins, Label("TranscriptUIManager/shengli/shengliLabe2"));
        Assert.Equal("Hand Four on shengli1", Cursor);
    }

    [Fact]
    public void TheVictoryMenuReplaysTheLevelOrLeavesForTheMainMenu()
    {
        // The seed unlocks level 1 and sets xunbaocishu2 to 3; after the hunt, 2 must remain.
        StartGame(("juqing1", 1), ("tongguan", 17), ("xunbaocishu2", 3), ("jineng1", 9), ("jineng3", 9));
        Press("xunbao");    // a treasure hunt: 2000 m, no cards
        // Three RightArrows and Return start the hunt, the same moves MenuToBattle makes on the
        // pre-battle screen.
        for (int i = 0; i < 3; i++) Run("RightArrow");
        Run("Return");
        WaitFor(InBattle, 400);
        Run("wait 2");
        Run("Return");
        try
        {
            AndroidJavaObject.TestPaysAnswerPaid = true;
            // Plays in blocks of 60 frames until a death or the victory panel; with paid answers
            // switched on, each death is revived, at most 100 times, until the hunt is won.
            for (int r = 0; r < 100 && !Hud.shengliGo.activeSelf; r++)
            {
                for (int f = 0; f < 40000 && !Hud.ReviveGo.activeSelf && !Hud.shengliGo.activeSelf; f += 60) Run("wait 60");
                if (!Hud.ReviveGo.activeSelf) continue;
                Run("Return");
                Run("LeftArrow");
                Run("Return");      // a revive, paid
                Run("wait 40");
            }
        }
        finally
        {
            AndroidJavaObject.TestPaysAnswerPaid = false;
        }
        Assert.Equal("Hand Four on shengli1", Cursor);
        Run("Return");      // back to the menu, out of the mode
        WaitFor(() => Scene == "UI", 10);
        // A normal level follows the hunt.
        MenuToBattle(1);
        Assert.Equal(2, Finish("xunbaocishu2"));
        Run("Return");
        WinByDistance();
        Run("Escape");
        // RightArrow moves from shengli1 to shengli2, the replay button.
        Run("RightArrow");
        Assert.Equal("Hand Four on shengli2", Cursor);
        Run("Return");      // replay
        WaitFor(() => InBattle() && Shown("TranscriptUIManager/zhandou/tishi"), 10);
        // The replay restarts level 1 at 0 metres.
        Assert.Equal(0, Metres);
        Assert.Equal(1, Tools.Getinstance().IntLeve);
        Run("Return");
        WinByDistance();
        Run("Escape");
        // With the cards skipped by the first Escape, a second Escape leaves the victory panel for
        // the J0 menu page.
        Run("Escape");      // leave
        WaitFor(() => Scene == "UI", 10);
        Assert.Contains("J0:gongnengjiemian", Run("wait 5"));
    }

    [Fact]
    public void DeathOffersAFreeReviveThatRestoresAllHitPoints()
    {
        StartBattle(3, ("jinbi", 1000));
        Run("Return");
        FallToDeath();
        Assert.Equal("Hand Three on fuhuo1", Cursor);
        // When the offer appears, the countdown already reads 14 of its 15 seconds.
        Assert.Equal("14", Label("TranscriptUIManager/fuhuo/daojishi"));
        Assert.Equal("上升" + Metres + "米", Hud.shibaiLabe.text);
        // The death already saves the run's coins into jinbi.
        Assert.Equal(1000 + int.Parse(Coins), Finish("jinbi"));
        // Return opens the prompt with the hand on quxiao; LeftArrow then moves to confirm, and
        // the free revive needs no payment.
        Run("Return");
        Assert.Equal("是否复活？", Label("TranscriptUIManager/buy/Panel/Label"));
        Assert.Equal("Hand Buy on quxiao", Cursor);
        Run("LeftArrow");
        Run("Return");
        // All 4 hit points come back, the focus returns to the bomb button, and the metre counter
        // runs again.
        Assert.Equal("4", Hp);
        Assert.Equal("Hand one on zhadan", Cursor);
        int m = Metres;
        Run("wait 60");
        Assert.True(Metres > m);
    }

    [Fact]
    public void GivingUpShowsTheFailMenuWhichLeavesForTheMainMenu()
    {
        StartBattle(3);
        Run("Return");
        FallToDeath();
        // Escape at the revive offer gives up and opens the shibai panel.
        Run("Escape");
        Assert.Contains("shibai", Run("wait 1"));
        Assert.Equal("Hand Five on shibai1", Cursor);
        Assert.Equal(Coins, Label("TranscriptUIManager/shibai/shibaiLabe2"));
        Run("Escape");      // no way back from here
        Assert.Equal("Hand Five on shibai1", Cursor);
        // shibai1 leaves for the J0 menu page.
        Run("Return");
        WaitFor(() => Scene == "UI", 10);
        Assert.Contains("J0:gongnengjiemian", Run("wait 5"));
    }

    [Fact]
    public void TheRevivePromptStopsTheCountdownAndEscapeGivesUp()
    {
        StartBattle(3);
        Run("Return");
        FallToDeath();
        Run("Return");
        Run("wait 1200");   // longer than the 15 s countdown
        Assert.Equal("Hand Buy on quxiao", Cursor);
        // RightArrow reaches queding, and Escape from the prompt gives up, hides the buy panel and
        // focuses shibai1.
        Run("RightArrow");
        Assert.Equal("Hand Buy on queding", Cursor);
        Run("Escape");
        Assert.Equal("Hand Five on shibai1", Cursor);
        Assert.False(Hud.buyGo.activeSelf);
    }

    [Fact]
    public void APaidReviveWaitsForThePlatformAndUnpaidFallsBackToTheFailMenu()
    {
        StartBattle(3);
        Run("Return");
        // The free revive is used first, so the second death asks for 2 yuan.
        FallToDeath();
        Run("Return");
        Run("LeftArrow");
        Run("Return");      // the free one
        FallToDeath();
        Run("Return");
        Assert.Equal("是否花费2元复活？", Label("TranscriptUIManager/buy/Panel/Label"));
        Run("LeftArrow");
        Run("Return");
        Assert.True(Shown("TranscriptUIManager/quan"));
        Run("Escape");      // keys wait for the answer
        Assert.True(Shown("TranscriptUIManager/quan"));
        // Thirty frames later the unpaid answer has arrived: quan is gone, the failure text shows,
        // hit points stay at 0, and the fail menu is up.
        Run("wait 30");
        Assert.False(Shown("TranscriptUIManager/quan"));
        Assert.Equal("购买失败！", Label("TranscriptUIManager/tishiPanel/Label"));
        Assert.Equal("0", Hp);
        Assert.Equal("Hand Five on shibai1", Cursor);
        Assert.True(Hud.shibaiGo.activeSelf);
    }

    [Fact]
    public void EachHitShowsTheComboCounter()
    {
        StartBattle(1, ("tongguan", 2));
        Launch();
        Chase(() => Nearest(Enemies()), () => Hud.nuqiSlider.value > 0);
        // The first child of lianji is a combo digit clone showing the lianji1 sprite after one
        // hit.
        GameObject digit = GameObject.Find("lianji").transform.GetChild(0).gameObject;
        Assert.Equal("lianjiNumber(Clone)", digit.name);
        Assert.Equal("lianji1", digit.GetComponent<SpriteRenderer>().sprite.name);
        Assert.NotNull(GameObject.Find("lianjiLabel(Clone)"));
        WaitFor(() => digit == null, 150);      // gone after two seconds
    }

    [Fact]
    public void TouchingTheButtonsWorksLikeTheKeys()
    {
        StartBattle(3, ("daoju1", 1));
        // tap touches the named button; tapping tishi stops the gauge as Return does.
        Run("tap tishi");
        Assert.False(Shown("TranscriptUIManager/zhandou/tishi"));
        WaitFor(() => Hero._type != player.PlayerState.one, 600);
        // One bomb is seeded, so the first tap throws it and the count goes from 1 to 0.
        Run("tap zhadan");
        Assert.Equal("0", Label("TranscriptUIManager/skill/zhadan/Label"));
        Assert.Equal(0, Finish("daoju1"));
        Assert.NotNull(GameObject.Find("shoulei(Clone)"));
        Run("Escape");
        Run("wait 1");
        // Escape opened the pause, and tapping zanting2 resumes play.
        Run("tap zanting2");    // resume
        Assert.False(Hud.zantingGo.activeSelf);
        FallToDeath();
        Run("Escape");          // give up
        Run("wait 1");
        // Tapping shibai2 retries the level, and the printout must contain no exception; the level
        // restarts with its enemy card up.
        Assert.DoesNotContain("Exception", Run("tap shibai2"));     // retry
        WaitFor(() => InBattle() && Hud.NpcIntroSprite.gameObject.activeSelf, 60);
        Run("tap NpcIntroSprite");
        Run("tap tishi");
        WaitFor(() => Hero._type != player.PlayerState.one, 600);
        Run("tap zhadan");      // none left: the offer
        // With no bombs left the tap opened the offer, and quxiao declines it.
        Run("tap quxiao");
        Assert.False(Hud.buyGo.activeSelf);
        // The bomb button needs 120 frames of cooldown before it accepts another tap.
        Run("wait 120");
        Run("tap zhadan");
        Run("tap queding");     // too few diamonds: the diamond pack
        Assert.Equal("450", Label("TranscriptUIManager/buy/Panel/Sprite/Label"));
        Run("tap queding");     // pay: the platform answers unpaid
        Assert.False(Hud.buyGo.activeSelf);
        Run("wait 40");
        Assert.Equal("购买失败！", Label("TranscriptUIManager/tishiPanel/Label"));
    }

    [Fact]
    public void EnemiesRiseToTheHeroWindUpAndAttackAndFreezeInThePause()
    {
        StartBattle(1, ("tongguan", 2));
        GameObject enemy = GameObject.Find("npc4(Clone)");
        // npc4 starts far below the screen, under -10.
        Assert.True(enemy.transform.position.y < -10f);
        Launch();
        // The hero keeps to the edge, out of their way.
        for (int i = 0; i < 600 && !(enemy == null || enemy.transform.position.y > -4f); i++) Run("hold RightArrow 4");
        // npc4 must have risen above -4, unless it is already gone.
        Assert.True(enemy == null || enemy.transform.position.y > -4f, "no rise");
        // Keeps holding right in 4-frame steps until the AttackTx7 wind-up effect appears.
        for (int i = 0; i < 600 && GameObject.Find("AttackTx7(Clone)") == null; i++) Run("hold RightArrow 4");
        Assert.NotNull(GameObject.Find("AttackTx7(Clone)"));   // the wind-up
        // Within 120 frames, some enemy's Spine animation name must start with ATTACK.
        WaitFor(() => Enemies().Any(e => e.GetComponent<SkeletonAnimation>().AnimationName.StartsWith("ATTACK")), 120, "no attack");
        // Escape pauses the game; every enemy position is sampled and must be identical 60 frames
        // later.
        Run("Escape");
        var before = Enemies().Select(e => e.transform.position).ToArray();
        Run("wait 60");
        Assert.Equal(before, Enemies().Select(e => e.transform.position).ToArray());
    }

    [Fact]
    public void AfterLosingAHitPointTheHeroBlinksForThreeSeconds()
    {
        StartBattle(1, ("tongguan", 2));
        Launch();
        Run("hold LeftArrow 90");
        string hp = Hp;
        for (int i = 0; i < 2000 && Hp == hp; i++) Run("wait 1");
        int changes = 0;
        // Counts BloodGo visibility flips over the 200 frames that follow the loss.
        bool shown = Hud.BloodGo.activeSelf;
        for (int i = 0; i < 200; i++)
        {
            Run("wait 1");
            if (Hud.BloodGo.activeSelf != shown) changes++;
            shown = Hud.BloodGo.activeSelf;
        }
        Assert.InRange(changes, 8, 11);     // every 0.3 s for 3 s
        // 200 frames are about 3.3 s, so the blinking has ended with BloodGo hidden.
        Assert.False(Hud.BloodGo.activeSelf);
    }

    [Fact]
    public void TheKKeyKillsEveryFlyingEnemy()
    {
        StartBattle(1, ("tongguan", 2));
        Launch();
        // At least one NpcEnemy enemy is present before the key is pressed.
        Assert.NotEmpty(Enemies().Where(e => e.GetComponent<NpcEnemy>() != null));
        Run("K");
        Run("wait 30");
        // Within 30 frames K has removed every NpcEnemy enemy, while the PatrolNpc enemies remain.
        Assert.Empty(Enemies().Where(e => e.GetComponent<NpcEnemy>() != null));
        Assert.NotEmpty(Enemies().Where(e => e.GetComponent<PatrolNpc>() != null));
    }
}
