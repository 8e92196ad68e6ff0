/*
 * Exercises the pause menu through the host. Begin sends the console into one writer and resets
 * LIVES, and each test then feeds frames as input lines. The tests check LIVES fields,
 * PauseMenuC's static flags and the printed text. Clicks are points on the stubbed 1080x1920
 * screen, and waits move the stubbed clock forward so that waiting routines come due.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class: the tests share LIVES and the stand-ins' statics, so they run one after another.
public class PauseMenuTests
{
    StringWriter output = new StringWriter();

    // A host whose menu shows, unless start is the first-start value -11.
    Program Begin(int start = 0)
    {
        // Set before new Program, so lines printed while the constructor sends Start are captured
        // too.
        Console.SetOut(output);
        (LIVES.START, LIVES.PAUSE, LIVES.BEZPLAY, LIVES.LEVEL, LIVES.STAN) = (start, true, 0, 0, 0);
        return new Program();
    }

    [Fact]
    public void BackKeyQuits()
    {
        var host = Begin();
        host.Frame("");
        Assert.DoesNotContain("Quit", output.ToString());
        // One Escape frame is enough to quit, while the plain frame before it is not.
        host.Frame("esc");
        Assert.Contains("Quit", output.ToString());
    }

    [Fact]
    public void FirstStartLoadsLevelOneAfterTwelveSecondsThenLevelTwo()
    {
        var host = Begin(-11);
        host.Frame("");
        Assert.Equal((-23, false, 10f), (LIVES.START, LIVES.PAUSE, LIVES.SzybPilki));
        // Eleven seconds leave the routine waiting; the twelfth second makes it due at the resume
        // after Update.
        host.Frame("wait 11");
        Assert.DoesNotContain("LoadLevel", output.ToString());
        host.Frame("wait 1");
        Assert.Equal((1, 4, true, -24), (LIVES.LEVEL, LIVES.LIVES, LIVES.PAUSE, LIVES.START));
        // Level two comes one plain frame after level one, with START going from -24 to -26.
        host.Frame("");
        Assert.Equal((2, -26, true), (LIVES.LEVEL, LIVES.START, LIVES.PAUSE));
        Assert.Contains("LoadLevel 1", output.ToString());
        Assert.Contains("LoadLevel 2", output.ToString());
    }

    [Theory]
    [InlineData(true, 0, true)]
    [InlineData(false, 0, false)]
    [InlineData(true, 1, false)]
    public void PlayLoadsLevelThreeOnlyWhileTheMenuShows(bool pause, int bezplay, bool shown)
    {
        var host = Begin();
        (LIVES.PAUSE, LIVES.BEZPLAY) = (pause, bezplay);
        host.Frame("click 540 500");
        // Only the first row loads: paused with BEZPLAY 0. Otherwise nothing changes and PAUSE
        // keeps the value set above.
        Assert.Equal(shown ? (3, 1, false) : (0, 0, pause), (LIVES.LEVEL, LIVES.STAN, LIVES.PAUSE));
        Assert.Equal(shown, output.ToString().Contains("LoadLevel 3"));
    }

    [Fact]
    public void MusicTogglesOncePerClickMutesAndIsSaved()
    {
        var host = Begin();
        PauseMenuC.musicONoff = false;
        host.Frame("click 270 1170");
        host.Frame("");
        Assert.Equal((true, 0f), (PauseMenuC.musicONoff, AudioListener.volume));
        host.Frame("click 270 1170");
        host.Frame("");
        Assert.Equal((false, 1f), (PauseMenuC.musicONoff, AudioListener.volume));
        // On, then off, in this order shows that each click toggled the flag once and saved it.
        Assert.Matches("Music = on\n.*\n.*\nPlayerPrefs Music = off", output.ToString());
    }

    [Fact]
    public void SoundsToggleOncePerClickAndAreSaved()
    {
        var host = Begin();
        PauseMenuC.soundsONoff = true;
        host.Frame("click 810 1170");
        Assert.False(PauseMenuC.soundsONoff);
        host.Frame("click 810 1170");
        Assert.True(PauseMenuC.soundsONoff);
        Assert.Matches("Sounds = off\n.*\nPlayerPrefs Sounds = on", output.ToString());
    }

    [Theory]
    [InlineData("click 300 1640", "TwitterShare My app ScreehShot 1080x1920\nSTART")]
    [InlineData("click 500 1640", "OpenURL https://www.facebook.com/example.page/")]
    public void ShareButtons(string click, string printed)
    {
        // 1080x1920 in the expected text is the stubbed Screen size.
        Begin().Frame(click);
        Assert.Contains(printed, output.ToString());
    }
}
