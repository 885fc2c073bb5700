/*
 * Each test seeds the save with StartBattle or StartGame, plays with key commands through Run,
 * then checks saved values through Finish and Cishu or inspects the HUD and scene objects. Paid
 * purchases are simulated by setting AndroidJavaObject.TestPaysAnswerPaid, and each test that sets
 * it clears it again in a finally block, so a failed assertion cannot leave later tests receiving
 * paid answers. Npc1Count counts enemies by their clone name. OneBounce starts a whole level and
 * returns one enemy's hit points before and after a single bounce.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The rules the battle rests on (unlocks, revive prices, bomb offers, goals, hit points, map loop, scene
// hand-over), and two whole runs as a player plays them.
public class BattleRulesTests : BattleTest
{
    [Fact]
    public void WinningAnOlderLevelAgainKeepsTheProgress()
    {
        // Levels 2 and 3 are seeded as unlocked and tongguan as 3, so winning level 1 again must
        // neither lower tongguan nor set juqing4, while the run still records 3 in juqing1's
        // Cishu.
        StartBattle(1, ("juqing2", 1), ("juqing3", 1), ("tongguan", 3));
        Run("Return");
        WinByDistance();
        // Escape skips the card flip and goes straight to the settlement, and one more frame runs
        // before the save is read.
        Run("Escape");
        Run("wait 1");
        Assert.Equal(3, Finish("tongguan"));
        Assert.Equal(0, Finish("juqing4"));
        Assert.Equal(3, Cishu("juqing1"));
    }

    [Fact]
    public void TheFirstReviveIsFreeThenTheyCostTwoFourSixAndTenYuan()
    {
        StartBattle(3);
        Run("Return");
        var prices = new List<string>();
        try
        {
            // Five deaths in a row: the first revive is free and the next four are paid, so the
            // list collects one prompt text per death, in order.
            for (int i = 0; i < 5; i++)
            {
                FallToDeath();
                Run("Return");
                // The prompt text is read after the Return that opens the offer and before the
                // choice is made.
                prices.Add(Label("TranscriptUIManager/buy/Panel/Label"));
                // The offer opens with the hand on quxiao, and LeftArrow moves it to the confirm
                // button.
                Run("LeftArrow");
                // This is set on every pass, including the free first revive, so each confirm is
                // answered as paid.
                AndroidJavaObject.TestPaysAnswerPaid = true;
                Run("Return");
                // Forty frames let the answer arrive; each revive must restore 4 hit points and
                // raise Hand.ReviveCount by one.
                Run("wait 40");
                Assert.Equal("4", Hp);
                Assert.Equal(i + 1, Hand.ReviveCount);
            }
        }
        finally
        {
            AndroidJavaObject.TestPaysAnswerPaid = false;
        }
        Assert.Equal(new[] { "是否复活？", "是否花费2元复活？", "是否花费4元复活？", "是否花费6元复活？", "是否花费10元复活？" }, prices);
        // The value saved under 1167 must equal 22, the sum 2 + 4 + 6 + 10 of the four paid
        // prices.
        Assert.Equal(22, Finish("1167"));
    }

    [Fact]
    public void WithoutBombsOrDiamondsTheOfferTurnsIntoTheDiamondPack()
    {
        // Forty diamonds are fewer than the 100 that the bomb offer costs, and no daoju1 is
        // seeded, so the bomb count starts at 0 and the purchase falls through to the diamond
        // pack.
        StartBattle(1, ("tongguan", 2), ("zuanshi", 40));
        Launch();
        // With no bombs left, Return on the bomb button opens the buy offer instead of throwing a
        // bomb.
        Run("Return");
        Run("Escape");      // no thanks
        Assert.False(Hud.buyGo.activeSelf);
        Assert.Equal("Hand one on zhadan", Cursor);
        Run("wait 120");    // the bomb button cools down
        Run("Return");
        Run("Return");      // buy: too few diamonds
        Assert.Equal("钻石不足!\n\n是否花费20元购买大包钻石？", Label("TranscriptUIManager/buy/Panel/Label"));
        // The pack is labelled 450 diamonds, which is why a paid answer later takes zuanshi from
        // 40 to 490.
        Assert.Equal("450", Label("TranscriptUIManager/buy/Panel/Sprite/Label"));
        Run("Return");      // pay: unpaid
        Run("wait 40");
        Assert.Equal("购买失败！", Label("TranscriptUIManager/tishiPanel/Label"));
        Assert.Equal(40, Finish("zuanshi"));
        Assert.Equal(0, Finish("daoju1"));
        // The metre counter advancing after the failed purchase shows that play has resumed.
        int m = Metres;
        Run("wait 60");
        Assert.True(Metres > m);
        // After a second cooldown, the same two Returns reopen the offer and the diamond pack, and
        // this time the answer is paid.
        Run("wait 120");
        Run("Return");
        Run("Return");
        try
        {
            AndroidJavaObject.TestPaysAnswerPaid = true;
            Run("Return");
            Run("wait 40");
        }
        finally
        {
            AndroidJavaObject.TestPaysAnswerPaid = false;
        }
        Assert.Equal("购买成功！", Label("TranscriptUIManager/tishiPanel/Label"));
        // 40 + 450 = 490: the pack adds its diamonds, but no bombs are bought with them.
        Assert.Equal(490, Finish("zuanshi"));
        Assert.Equal(0, Finish("daoju1"));
    }

    [Fact]
    public void TheKillGoalOfLevelFiveCountsOnlyItsOwnEnemyAndWinsAtTen()
    {
        StartBattle(5);
        Assert.Equal("消灭10只怪物即可快速通关！\n\n0/10", Label("TranscriptUIManager/zhandou/tishiSprtie/Label"));
        Launch();
        // Both counts are taken just after the launch, so later differences are kills made during
        // the chase.
        int enemies = Enemies().Length, npc1 = Npc1Count();
        // The chase follows any target, pickups included, until two npc1 enemies are gone.
        Chase(() => Nearest(Targets()), () => Npc1Count() <= npc1 - 2);
        Run("wait 5");
        int killed = npc1 - Npc1Count();
        // More enemies than npc1 may have fallen, yet the goal label must count only the npc1
        // kills.
        Assert.True(enemies - Enemies().Length > killed);    // others fell too
        Assert.Equal("消灭10只怪物即可快速通关！\n\n" + killed + "/10", Label("TranscriptUIManager/zhandou/tishiSprtie/Label"));
        Assert.False(Hud.shengliGo.activeSelf);
        Chase(() => Nearest(Targets()), () => Hud.shengliGo.activeSelf, 20000);    // the tenth npc1 wins
        Assert.Equal("消灭10只怪物即可快速通关！\n\n10/10", Label("TranscriptUIManager/zhandou/tishiSprtie/Label"));
    }

    /// <summary>
    /// Matches on the clone name alone, so only instances of the npc1 prefab are counted.
    /// </summary>
    static int Npc1Count()
    {
        return Enemies().Count(e => e.name == "npc1(Clone)");
    }

    // One bounce on the first flying enemy: its hit points before and after (watched frame by frame:
    // a bounce on two enemies at once strikes them in turn).
    (int before, int after) OneBounce(int level, int attackUpgrade)
    {
        // The attack upgrade is part of the seed, written before the program starts.
        StartBattle(level, ("shuxing1", attackUpgrade));
        // The first enemy that carries NpcEnemy is watched, and its hit points are read before the
        // launch.
        GameObject enemy = Enemies().First(e => e.GetComponent<NpcEnemy>() != null);
        int before = HitPoints(enemy);
        Launch();
        // Steers under the enemy one frame at a time until its hit points change, it is destroyed,
        // or 3000 frames pass; a destroyed enemy is reported as 0.
        for (int i = 0; i < 3000 && enemy != null && HitPoints(enemy) == before; i++) SteerTo(enemy.transform.position.x, 1);
        return (before, enemy == null ? 0 : HitPoints(enemy));
    }

    [Fact]
    public void AttackUpgradeThreeTakesThreeHitPointsABounce()
    {
        // On level 30 this enemy starts at 8, and with upgrade 3 one bounce leaves 8 − 3 = 5.
        Assert.Equal((8, 5), OneBounce(30, 3));
    }

    [Fact]
    public void AMapTileThatLeavesTheScreenComesBackThreeTileHeightsUp()
    {
        StartBattle(1, ("tongguan", 2));
        Run("Return");
        Transform tile = GameObject.Find("map1").transform;
        Assert.True(Shown("map1-1(Clone)/map1/di"));
        float y = tile.position.y;
        // y keeps the tile's last position before it moves up; the loop stops on the first frame
        // where the position grows.
        for (int i = 0; i < 600 && tile.position.y <= y; i++)
        {
            y = tile.position.y;
            Run("wait 1");
        }
        // The tile jumps from within 0.5 above -7.2 by 21.6, which is three heights of 7.2,
        // allowing up to 0.6 less for one frame of scrolling.
        Assert.True(y <= -7.2f + 0.5f);
        Assert.InRange(tile.position.y - y, 21.6f - 0.6f, 21.6f);
        // After the jump, the di child under map1-1 is no longer shown.
        Assert.False(Shown("map1-1(Clone)/map1/di"));
    }

    [Fact]
    public void ABombHurtsTheEnemyUnderItOnEachLoopThenGoes()
    {
        StartBattle(30, ("daoju1", 2));
        Launch();
        // The first tagged object is watched, and its hit points are read before the bomb falls.
        GameObject first = Targets()[0];
        int hp = HitPoints(first);
        Run("Return");
        WaitFor(() => Shown("shoulei(Clone)"), 120);
        Run("Return");      // cooling down: no second bomb
        // For up to 100 passes while the bomb is shown, the hero steers to x -5 or 5, on the side
        // away from the watched target.
        for (int i = 0; i < 100 && Shown("shoulei(Clone)"); i++)
            SteerTo(first.transform.position.x > 0 ? -5 : 5);      // the hero keeps away from it
        Assert.False(Shown("shoulei(Clone)"));
        // Exactly 3 hit points are lost over the bomb's whole life, and one of the two seeded
        // bombs is left.
        Assert.Equal(hp - 3, HitPoints(first));
        Assert.Equal(1, Finish("daoju1"));
    }

    [Fact]
    public void AGaugeStoppedInTheRedZoneCountsAFullPowerLaunch()
    {
        StartBattle(1, ("tongguan", 2));
        Transform gauge = GameObject.Find("TranscriptUIManager/zhandou/tishi/Sprite").transform;
        // Waits until the needle passes 300 degrees, then stops it on the first frame where it has
        // wrapped through 360 to 8 or below.
        WaitFor(() => gauge.eulerAngles.z > 300, 200);
        for (int i = 0; i < 200 && gauge.eulerAngles.z > 8; i++) Run("wait 1");
        Run("Return");
        // One red-zone stop counts once toward both chengjiu8 and meiri5.
        Assert.Equal(1, Cishu("chengjiu8"));
        Assert.Equal(1, Cishu("meiri5"));
    }

    // A first run: level 1 from the menu to a win, a card, and the coins in the menu.
    [Fact]
    public void PlayLevelOneFromTheMenuToAWinAndSeeTheCoinsInTheMenu()
    {
        // jinbi is seeded as 500, so the menu's coin label can later be checked as 500 plus what
        // was won.
        StartBattle(1, ("jinbi", 500));
        Run("Return");                  // the gauge
        WaitFor(() => Hero._type != player.PlayerState.one, 600);
        float x = Hero.transform.position.x;
        // Twenty frames of the right arrow must move the hero to the right.
        Run("hold RightArrow 20");
        Assert.True(Hero.transform.position.x > x);
        GameObject enemy = GameObject.Find("npc1(Clone)");
        Chase(() => enemy, () => enemy == null);    // killed by bouncing on it
        // The chase goes after a dropped coin if one exists and otherwise the nearest enemy, until
        // the coin label changes; one pickup is worth 50.
        Chase(() => Targets().FirstOrDefault(g => g.name == "npcDieCoin(Clone)") ?? Nearest(Enemies()), () => Coins != "0");
        Assert.Equal("50", Coins);
        WinByDistance();
        Run("Return");                  // flip a card
        Run("wait 60");
        Run("RightArrow");
        Run("Return");                  // take its prize
        Run("wait 1");
        // shengliLabe2 holds the run's winnings with the card prize included, so it must be more
        // than the 50 from the pickup.
        int won = int.Parse(Label("TranscriptUIManager/shengli/shengliLabe2"));
        Assert.True(won > 50);
        Run("Return");                  // back to the menu
        WaitFor(() => Scene == "UI", 10);
        Assert.Contains("J7:juqingjiemian", Run("wait 5"));
        // The menu label must show the seeded 500 plus the winnings.
        Assert.Equal((500 + won).ToString(), Label("UI Root/UIManager/gongnengbg/CoinLabel"));
    }
}
