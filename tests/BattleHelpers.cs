using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// Reaching and playing a battle as a player does: menu (intro skipped), story select, level, pre-battle,
// start; then keys only. Random is seeded so each run plays the same way.
public abstract class BattleTest : GameTest
{
    protected static string Run(string command) { return Play.Run(command); }

    protected static UiDataStore Store { get { return UiDataStore.GetInstance(); } }
    protected static int Finish(string id) { return Store.loadUiData(id).finish; }
    protected static int Cishu(string id) { return Store.loadUiData(id).cishu; }
    protected static void Seed(string id, int finish) { Store.WriteUiDate(id, csenum.finish, finish); }

    protected static TranscriptUIManager Hud { get { return TranscriptUIManager._instance; } }
    protected static player Hero { get { return player._instance; } }
    protected static TranscriptHand Hand { get { return Hud.Hand.GetComponent<TranscriptHand>(); } }
    /// <summary>The text of an active label, by path from its root (null when not shown).</summary>
    protected static string Label(string path)
    {
        GameObject go = GameObject.Find(path);
        return go == null ? null : go.GetComponent<UILabel>().text;
    }
    protected static bool Shown(string path) { return GameObject.Find(path) != null; }
    protected static string Hp { get { return Hud.HpLabel.text; } }
    protected static string Coins { get { return Hud.CoinLabel.text; } }
    protected static int Metres { get { return int.Parse(Hud.miLabel2.text); } }
    /// <summary>The button under the cursor, as the printout names it (after one more frame).</summary>
    protected static string Cursor { get { string s = Run("wait 1"); int i = s.IndexOf("cursor: "); return i < 0 ? null : s.Substring(i + 8).Split('\n')[0]; } }

    /// <summary>Seeds the save (intro seen, then the given values) and starts the program up to the main menu.</summary>
    protected void StartGame(params (string id, int finish)[] seed)
    {
        Seed("dianying", 1);
        foreach (var s in seed) Seed(s.id, s.finish);
        UnityEngine.Random.InitState(7);
        Play.Start(Data);
        Run("wait 125");
        Run("Return");      // skip the intro
        Run("wait 40");     // events panel, past its input lock
        Run("Escape");      // start screen
        Assert.Contains("J0:gongnengjiemian", Run("Return"));
    }

    /// <summary>From the main menu: story select, the level (right arrows run through the chapters), pre-battle, start.</summary>
    protected static void MenuToBattle(int level)
    {
        Run("DownArrow");
        Assert.Contains("J7:juqingjiemian", Run("Return"));
        for (int i = 1; i < level; i++) Run("RightArrow");
        Assert.Contains("J9:zhanqianjiemian", Run("Return"));
        for (int i = 0; i < 3; i++) Run("RightArrow");
        Assert.Equal("kaishi [Untagged]", Cursor);
        Run("Return");
        WaitFor(InBattle, 400);
        Run("wait 2");
    }

    /// <summary>Starts the program and plays up to the launch gauge of a level (unlocked by the seed), past its hints.</summary>
    protected void StartBattle(int level, params (string id, int finish)[] seed)
    {
        StartGame(Enumerable.Range(1, level).Select(l => ("juqing" + l, 1)).Concat(seed).ToArray());
        MenuToBattle(level);
        Assert.Equal(level, Tools.Getinstance().IntLeve);
        for (int i = 0; i < 8 && (Hud.DialogPanel.gameObject.activeSelf || Hud.NpcIntroSprite.gameObject.activeSelf); i++)
            Run("Return");
    }

    protected static bool InBattle() { return Scene == "Battle" && Hud != null; }
    protected static string Scene { get { return UnityEngine.SceneManagement.SceneManager.GetActiveScene().name; } }

    /// <summary>Return on the gauge, then frames until the launch is over and the hero steers.</summary>
    protected static void Launch()
    {
        Run("Return");
        WaitFor(() => Hero._type != player.PlayerState.one, 600);
    }

    /// <summary>Runs frames until the condition holds (fails after the given number of frames).</summary>
    protected static void WaitFor(Func<bool> condition, int frames, string what = null)
    {
        for (int f = 0; f < frames && !condition(); f += 5) Run("wait 5");
        Assert.True(condition(), what ?? "waited in vain");
    }

    protected static GameObject[] Targets() { return GameObject.FindGameObjectsWithTag("GameController"); }
    /// <summary>The live enemies (pickups left out).</summary>
    protected static GameObject[] Enemies() { return Targets().Where(g => g.GetComponent<NpcCoin>() == null).ToArray(); }
    protected static GameObject Nearest(GameObject[] list)
    {
        Vector3 h = Hero.transform.position;
        return list.OrderBy(g => Mathf.Abs(g.transform.position.x - h.x) + Mathf.Abs(g.transform.position.y - h.y)).FirstOrDefault();
    }

    /// <summary>Steers toward x with the arrows for a few frames, as a player following a target does.</summary>
    protected static void SteerTo(float x, int frames = 2)
    {
        float dx = x - Hero.transform.position.x;
        if (Mathf.Abs(dx) < 0.3f) Run("wait " + frames);
        else Run("hold " + (dx > 0 ? "RightArrow " : "LeftArrow ") + frames);
    }

    /// <summary>Follows the chosen target with the arrows until done (fails after the given number of frames).</summary>
    protected static void Chase(Func<GameObject> target, Func<bool> done, int frames = 6000)
    {
        for (int f = 0; f < frames && !done(); f += 3)
        {
            GameObject t = target();
            if (t == null) Run("wait 3");
            else SteerTo(t.transform.position.x);
        }
        Assert.True(done(), "the chase did not end");
    }

    /// <summary>An enemy's hit points (the game keeps them in ByDamage.health).</summary>
    protected static int HitPoints(GameObject enemy)
    {
        return (int)typeof(ByDamage).GetField("health", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(enemy.GetComponent<ByDamage>());
    }

    /// <summary>Plays on without steering until the hero is down and the revive offer is up.</summary>
    protected static void FallToDeath()
    {
        WaitFor(() => Hud.ReviveGo.activeSelf, 20000, "the hero did not die");
        Assert.Equal("0", Hp);
    }

    /// <summary>Plays on without steering until the cards after a distance win are up.</summary>
    protected static void WinByDistance()
    {
        WaitFor(() => Hud.kaipaiGo.activeSelf, 20000, "the level was not won");
    }
}
