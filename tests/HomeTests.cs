/*
 * Checks the Home scene through printed sounds and shown objects: the prologue on a first launch,
 * the heart meter and its drums, and the guide's lines and voices by solved count. It also covers
 * the thank-you panel at 80, one music object across scenes, and banner and canvas scaling by
 * device. The first test loads Home on empty saved data, and the others go through Launch. Line
 * reads HomeMeruSc's private text fields by reflection.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HomeTests : GameTest
{
    [Fact]
    public void FirstLaunchReadsThePrologueThenHomeStays()
    {
        // Without Launch, tutorialFlag is unset. The extra frame lets the change to Story1 finish,
        // since scenes load at a frame's end.
        Load("Home");
        EngineHost.RunFrame();
        Assert.Equal("Story1", Scene);
        Tap("Title", 2f);
        for (int page = 0; page < 35; page++)
        {
            Assert.True(Game.Tap("Next"));
            EngineHost.RunFrame();
        }
        Assert.Equal("Home", Scene);
        Assert.Equal(1, PlayerPrefs.GetInt("tutorialFlag"));
        Load("Home");
        EngineHost.RunSeconds(1);
        Assert.Equal("Home", Scene);
    }

    [Fact]
    public void HeartMeterRollsFromThePreviousEntryToTheNewOneWithTheDrums()
    {
        // The meter reads 125% per solved question: shown 2 gives 250% and solved 3 gives 375%,
        // while LastSolvedNumber is saved as 3 at once.
        Launch(solved: 3, shown: 2);
        Assert.Equal("250%", Text("Heart"));
        Assert.Equal(3, PlayerPrefs.GetInt("LastSolvedNumber"));
        EngineHost.RunSeconds(0.6f);
        Assert.Contains("♪ aClip1", Printed());
        EngineHost.RunSeconds(1);
        Assert.Equal("375%", Text("Heart"));
        Assert.Contains("♪ aClip2", Printed());
    }

    [Fact]
    public void HeartMeterShowsAnUnchangedCountAtOnceAndHeartsAt80()
    {
        // An unchanged count (12 × 125 = 1,500) shows at once, with a thousands comma, and plays
        // no drum clip.
        Launch(solved: 12);
        Assert.Equal("1,500%", Text("Heart"));
        EngineHost.RunSeconds(2);
        Assert.DoesNotContain("aClip", Printed());

        Launch(solved: 80);
        Assert.Equal("♡♡♡♡♡♡♡♡♡♡♡♡♡%", Text("Heart"));

        // From 79 shown the meter starts at 9,875% and reaches the hearts within two seconds.
        Launch(solved: 80, shown: 79);
        Assert.Equal("9,875%", Text("Heart"));
        EngineHost.RunSeconds(2);
        Assert.Equal("♡♡♡♡♡♡♡♡♡♡♡♡♡%", Text("Heart"));
    }

    [Fact]
    public void GuideSaysALineOfTheSetForTheCountWithItsVoiceASecondLater()
    {
        Launch(solved: 7);
        // Seven solved falls in set 2. Its voice Clip2_N waits about a second, and a tap on Meru
        // says a line of that set at once.
        int line = Line(2);
        Assert.DoesNotContain("♪ Clip", Printed());
        EngineHost.RunSeconds(1);
        Assert.Contains("♪ Clip2_" + line, Printed());

        Tap("Meru", 0f);
        Assert.Contains("♪ Clip2_" + Line(2), Printed());
    }

    [Fact]
    public void SolvedCountBoundsPickTheLineSet()
    {
        // Pairs of solved count and line set, taken on both sides of each bound: sets change at 5,
        // 12, 22, 50 and 80.
        int[][] bounds = { new[] { 0, 1 }, new[] { 4, 1 }, new[] { 5, 2 }, new[] { 11, 2 }, new[] { 12, 3 }, new[] { 21, 3 },
            new[] { 22, 4 }, new[] { 49, 4 }, new[] { 50, 5 }, new[] { 79, 5 }, new[] { 80, 6 } };
        foreach (int[] bound in bounds)
        {
            Launch(solved: bound[0]);
            Line(bound[1]);
        }
    }

    // The line shown: its face and text are entry N of the set; returns N.
    static int Line(int set)
    {
        string face = Sprite("MeruFace");
        Assert.StartsWith("Face" + set + "_", face);
        // N is the sprite name's last character, so Face2_3 gives 3. The expected text is then the
        // private field Text2_3, compared with line breaks as spaces.
        int line = face.Last() - '0';
        HomeMeruSc guide = Object.FindObjectsOfType<HomeMeruSc>()[0];
        string text = (string)typeof(HomeMeruSc).GetField("Text" + set + "_" + line, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(guide);
        Assert.Equal(text.Replace("\n", " "), Text("Serif").Replace("\n", " "));
        return line;
    }

    [Fact]
    public void ThankYouPanelShowsOnceAt80()
    {
        Launch(solved: 79);
        Assert.False(Shown("ThankYouPanel"));
        Launch(solved: 80);
        Assert.True(Shown("ThankYouPanel"));
        // The panel sets storyFlag6, which keeps it hidden on the next Home load.
        Assert.Equal(1, PlayerPrefs.GetInt("storyFlag6"));
        Load("Home");
        Assert.False(Shown("ThankYouPanel"));
    }

    [Fact]
    public void OneMusicObjectStopsInAStoryAndPlaysAfter()
    {
        Launch();
        Assert.Contains("♪ BGM", Printed());
        Tap("Story");
        Tap("Story1", 2f);
        Assert.Equal("Story1", Scene);
        AudioSource music = GameObject.Find("BGM").GetComponent<AudioSource>();
        Assert.False(music.isPlaying);
        Tap("Back");
        Assert.True(music.isPlaying);
        Tap("Home");
        // The BGM object outlives scene loads, and returning to Home must not add a second
        // BasicMusic or AudioSource.
        Assert.Single(Object.FindObjectsOfType<BasicMusic>());
        Assert.Same(music, GameObject.Find("BGM").GetComponent<AudioSource>());
    }

    [Fact]
    public void BannerShowsAtTheBottomOnAPhoneAndNotOnAnIPad()
    {
        Launch();
        Assert.Contains("[ad] banner 320x50 at Bottom for IOS_AD_UNIT_ID", Printed());
        SystemInfo.deviceModel = "iPad7,3";
        Launch();
        Assert.DoesNotContain("[ad] banner", Printed());
    }

    [Fact]
    public void AnIPadOrAScreenUnder175To1MatchesHeight()
    {
        Launch();
        // At 1080×1920 the ratio is about 1.78, at least 1.75, so width is matched (0). At
        // 1536×2048 it is about 1.33, and any iPad model also matches height (1).
        Assert.Equal(0f, Object.FindObjectsOfType<CanvasScaler>()[0].matchWidthOrHeight);
        Screen.width = 1536;
        Screen.height = 2048;
        Launch();
        Assert.Equal(1f, Object.FindObjectsOfType<CanvasScaler>()[0].matchWidthOrHeight);
        Screen.width = 1080;
        Screen.height = 1920;
        SystemInfo.deviceModel = "iPad7,3";
        Launch();
        Assert.Equal(1f, Object.FindObjectsOfType<CanvasScaler>()[0].matchWidthOrHeight);
    }
}
