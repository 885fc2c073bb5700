using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Each test: a fresh engine and game (Play.Start) with its own data folder, played with the host's commands.
// Shared helpers: seed the save file, reach a screen, move the hand to a button, read what the player sees.
public abstract class GameTest : IDisposable
{
    protected readonly string Data = Path.Combine(Path.GetTempPath(), "gametest-" + Guid.NewGuid().ToString("N"));

    /// <summary>The printout of the last command.</summary>
    protected string Shown = "";

    protected GameTest()
    {
        AndroidJavaObject.TestPaysAnswerPaid = false;
        Play.Start(Data);
    }

    public void Dispose()
    {
        AndroidJavaObject.TestPaysAnswerPaid = false;
        Engine.Clear();
        try { Directory.Delete(Data, true); } catch (IOException) { }
    }

    protected string Run(params string[] commands)
    {
        foreach (string c in commands) Shown = Play.Run(c);
        return Shown;
    }

    /// <summary>Writes a value into the save file through the game's store, before the scene reads it.</summary>
    protected static void Seed(string id, int finish, int cishu = -1)
    {
        UiDataStore.GetInstance().WriteUiDate(id, csenum.finish, finish);
        if (cishu >= 0) UiDataStore.GetInstance().WriteUiDate(id, csenum.cishu, cishu);
    }

    /// <summary>What uidate.txt holds for the id: finish (or cishu).</summary>
    protected int Saved(string id, bool cishu = false)
    {
        string line = File.ReadAllLines(Path.Combine(Data, "uidate.txt")).First(l => l.Split(',').Length > 5 && l.Split(',')[1] == id);
        return int.Parse(line.Split(',')[cishu ? 5 : 3]);
    }

    /// <summary>The panels on the screen, as the host prints them (" J0:gongnengjiemian ...").</summary>
    protected string Screen => Shown.Split('\n').Last(l => l.StartsWith("screen:")).Substring(7);

    protected bool Up(int panel) => Screen.Contains(" J" + panel + ":");

    /// <summary>The button under the hand (its name, or its path in the events panel).</summary>
    protected string Cursor
    {
        get
        {
            string line = Shown.Split('\n').LastOrDefault(l => l.StartsWith("cursor: "));
            if (line == null) return null;
            line = line.Substring(8);
            int tag = line.IndexOf(" [");
            return tag < 0 ? line : line.Substring(0, tag);
        }
    }

    /// <summary>Text of a label of the menu, by its path under the UIManager object.</summary>
    protected static string Text(string path) => UIManager._intance.transform.Find(path).GetComponent<UILabel>().text;

    protected static string Tip => Text("tishijiemian/Label");
    protected static string Reward => Text("jianglijiemian/Label");
    protected static string Coins => UIManager._intance.CoinLabel.text;
    protected static string Diamonds => UIManager._intance.zuanshiLabel.text;

    // Screens reached as a player does: the logo, the intro skipped (it has been seen once), the events panel.
    protected void ToEvents()
    {
        Seed("dianying", 1);
        Run("wait 121", "Return", "wait 31");
        Assert.Contains("PanelHuodong", Screen);
    }

    protected void ToStartScreen()
    {
        ToEvents();
        Run("Escape");
        Assert.True(Up(12), Shown);
    }

    protected void ToMainMenu()
    {
        ToStartScreen();
        Run("Return");
        Assert.True(Up(0), Shown);
    }

    /// <summary>Moves the hand with the arrows onto the named button and presses Return.</summary>
    protected void Press(string button)
    {
        MoveTo(button);
        Run("Return");
    }

    protected void MoveTo(string button)
    {
        GameObject target = GameObject.Find(button);
        Assert.True(target != null, "no button " + button + " on the screen");
        for (int step = 0; step < 20 && Cursor != button; step++)
        {
            Vector3 hand = UIManager._intance.hand.transform.localPosition, to = target.transform.localPosition;
            string vertical = to.y > hand.y ? "UpArrow" : "DownArrow", horizontal = to.x > hand.x ? "RightArrow" : "LeftArrow";
            string before = Cursor;
            Run(Math.Abs(to.y - hand.y) >= 50 ? vertical : horizontal);
            if (Cursor == before) Run(Math.Abs(to.y - hand.y) >= 50 ? horizontal : vertical);
            Assert.True(Cursor != before, "the hand does not move from " + before + " towards " + button);
        }
        Assert.Equal(button, Cursor);
    }
}
