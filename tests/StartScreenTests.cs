using UnityEngine;
using Xunit;

// The start screen J[12] (enter, help, sound) and its exit prompt.
public class StartScreenTests : GameTest
{
    static AudioSource Music => UIManager._intance.Root.GetComponent<AudioSource>();
    static string SoundButton => UIManager._intance.transform.Find("kaishijiemian/Container/btn3").GetComponent<UISprite>().spriteName;

    // Enter the game: the main menu with the balances.
    [Fact]
    public void EnteringShowsTheMainMenuWithTheBalances()
    {
        Seed("jinbi", 1234);
        Seed("zuanshi", 56);
        ToStartScreen();
        Assert.Equal("btn1", Cursor);
        Run("Return");
        Assert.Equal(" J0:gongnengjiemian", Screen);
        Assert.Equal("jia1", Cursor);
        Assert.Equal("1234", Coins);
        Assert.Equal("56", Diamonds);
    }

    // Help shows the version and goes back.
    [Fact]
    public void HelpShowsTheVersion()
    {
        ToStartScreen();
        Press("btn2");
        Assert.True(Up(18));
        Assert.Equal("ver:1.0", Text("bangzhujiemian/varLabel"));
        Run("Return", "wait 1");
        Assert.Equal(" J12:kaishijiemian", Screen);
    }

    // The sound button turns the music off and on.
    [Fact]
    public void TheSoundButtonTurnsTheMusicOffAndOn()
    {
        ToStartScreen();
        Press("btn3");
        Assert.False(Tools.Getinstance().BoolAudio);
        Assert.Null(Music.clip);
        Assert.Equal("6", SoundButton);
        Run("Return");
        Assert.True(Tools.Getinstance().BoolAudio);
        Assert.Equal("忍着怪兽 uibg", Music.clip.name);
        Assert.Equal("5", SoundButton);
        Run("Return");
        Assert.Null(Music.clip);
    }

    // Escape asks before leaving; no goes back, yes ends the program.
    [Fact]
    public void EscapeAsksAndYesEndsTheProgram()
    {
        ToStartScreen();
        Run("Escape", "wait 1");
        Assert.True(Up(17));
        Assert.Equal("是否退出游戏？", Text("tishi2jiemian/Label"));
        Run("Escape", "wait 1");
        Assert.False(Up(17));
        Assert.False(Engine.QuitRequested);

        Run("Escape", "wait 1");
        Press("queding");
        Assert.True(Engine.QuitRequested);
    }
}
