using UnityEngine;
using Xunit;

// The logo, the intro, and the start of the menu.
public class IntroTests : GameTest
{
    // Logo 2 s, the 20 s intro (no skip the first time), the events panel, dianying = 1;
    // the next start with the same folder skips the intro on Return.
    [Fact]
    public void FirstStartPlaysLogoIntroThenEventsAndASecondStartSkipsTheIntro()
    {
        Run("wait 118");
        Assert.Equal(" Logo bj", Screen);
        Run("wait 3");
        Assert.Contains("dianying", Screen);
        Assert.DoesNotContain("Logo", Screen);
        Run("Return", "wait 60");
        Assert.Contains("dianying", Screen);
        Assert.Equal(0, Saved("dianying"));

        Run("wait 1200");
        Assert.Equal(" PanelHuodong", Screen);
        Assert.Equal(1, Saved("dianying"));
        // The logo got no more frames: it would have shown the intro again.
        Run("wait 10");
        Assert.Equal(" PanelHuodong", Screen);

        Play.Start(Data);
        Run("wait 121", "Return", "wait 2");
        Assert.Equal(" PanelHuodong", Screen);
    }
}
