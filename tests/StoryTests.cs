/*
 * Tests the story screens. The list hides each chapter behind a block until enough puzzles are
 * solved, and tapping an open chapter fades into its scene. Read drives one chapter page by page,
 * samples screen and audio state plus printed sound cues, and returns them as one compact string.
 * Each chapter test compares that string with an exact expectation and then checks the chapter's
 * PlayerPrefs flag.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StoryTests : GameTest
{
    [Fact]
    public void ChaptersUnlockAtTheirCountsAndATapFadesIntoOne()
    {
        // With 12 solved, chapters up to 3 are open, so blocks 2 and 3 are hidden and blocks 4 to
        // 6 still cover their chapters.
        Launch(solved: 12);
        Tap("Story");
        Assert.False(Shown("Block2") || Shown("Block3"));
        Assert.True(Shown("Block4") && Shown("Block5") && Shown("Block6"));
        // A covered chapter's button must not accept a tap.
        Assert.False(Game.Tap("Story4"));
        // Half a second into the fade the overlay is partly opaque and the list is still loaded;
        // 1.2 more seconds is enough for the chapter scene to open.
        Tap("Story3", 0.5f);
        Assert.InRange(GameObject.Find("Fade").GetComponent<Image>().color.a, 0.2f, 0.5f);
        Assert.Equal("StoryView", Scene);
        EngineHost.RunSeconds(1.2f);
        Assert.Equal("Story3", Scene);

        // Each pair is {solved count, highest open chapter}, placed on both sides of each
        // threshold: 4/5 for chapter 2, 21/22 for chapter 4, 49/50 for chapter 5 and 79/80 for
        // chapter 6.
        int[][] chapters = { new[] { 4, 1 }, new[] { 5, 2 }, new[] { 21, 3 }, new[] { 22, 4 }, new[] { 49, 4 }, new[] { 50, 5 }, new[] { 79, 5 }, new[] { 80, 6 } };
        foreach (int[] chapter in chapters)
        {
            Launch(solved: chapter[0]);
            Tap("Story");
            for (int n = 2; n <= 6; n++)
            {
                // Block n is shown exactly when chapter n is beyond the open one; with 22 solved
                // only blocks 5 and 6 show.
                Assert.Equal(n > chapter[1], Shown("Block" + n));
            }
        }
    }

    // Reads a chapter from its title, two seconds a page, and returns what changed on each page:
    // the face, the character, the background, the fade panel, the story music, each sound, and
    // the scene that the last page opens.
    string Read(int chapter)
    {
        // Output printed before the chapter loads is read and dropped, so the cues collected below
        // start with this chapter.
        Printed();
        Load("Story" + chapter);
        Assert.True(Shown("Title"));
        // The title survives a 0.4 second tap and is gone after one more second.
        Tap("Title", 0.4f);
        Assert.True(Shown("Title"));
        EngineHost.RunSeconds(1f);
        Assert.False(Shown("Title"));
        // The face image is taken from the meruFace field of the controller's second
        // MonoBehaviour, read by reflection.
        Component face = GameObject.Find("Controller").GetComponents<MonoBehaviour>()[1];
        Image faceImage = ((GameObject)face.GetType().GetField("meruFace").GetValue(face)).GetComponent<Image>();
        // Some chapters lack these objects, so the lookups may yield null and the matching keys
        // then never appear in the result.
        Image background = GameObject.Find("Background")?.GetComponent<Image>();
        Image panel = GameObject.Find("FadePanel")?.GetComponent<Image>();
        AudioSource music = GameObject.Find("StoryBGM")?.GetComponent<AudioSource>();
        Dictionary<string, string> last = new Dictionary<string, string>();
        List<string> changes = new List<string>();
        // Page 0 is sampled without a tap, and the loop ends once a tap has moved to another
        // scene.
        for (int page = 0; Scene == "Story" + chapter; page++)
        {
            if (page > 0)
            {
                Tap("Next", 2f);
            }
            // After the last tap the scene has changed, so the page text is checked only while the
            // chapter is still loaded.
            if (Scene == "Story" + chapter)
            {
                // Pages in the chapter's text asset are separated by '#', so the page index
                // selects its text.
                Assert.Equal(Resources.Load<TextAsset>("Story" + chapter).ToString().Split('#')[page], Text("Text"));
            }
            // A null value means the entry does not apply and is skipped. Darkness needs alpha
            // above 0.5, and music counts as on only while it is playing above half volume. Paint
            // is tracked only in chapter 4, and scene stays null until the chapter is left.
            Dictionary<string, string> now = new Dictionary<string, string>
            {
                ["face"] = faceImage.sprite?.name,
                ["meru"] = Shown("Meru") ? "on" : "off",
                ["bg"] = background?.sprite.name,
                ["dark"] = panel == null ? null : panel.color.a > 0.5f ? "on" : "off",
                ["music"] = music == null ? null : music.isPlaying && music.volume > 0.5f ? "on" : "off",
                ["paint"] = chapter == 4 ? Shown("MeruPaint") ? "on" : "off" : null,
                ["scene"] = Scene == "Story" + chapter ? null : Scene,
            };
            // An entry is reported when it is non-null and new or different from the previous
            // page. Every non-null entry is therefore reported on page 0, and in chapter 1 the
            // panel turning dark on page 3 gives "3:dark=on".
            foreach (KeyValuePair<string, string> value in now.Where(v => v.Value != null && (!last.TryGetValue(v.Key, out string was) || was != v.Value)))
            {
                changes.Add(page + ":" + value.Key + "=" + value.Value);
            }
            last = now;
            // Each "♪ name" line printed since the previous call becomes a cue for this page,
            // listed after the page's state changes.
            changes.AddRange(Regex.Matches(Printed(), "♪ (.*)").Select(m => page + ":♪" + m.Groups[1].Value.Trim()));
        }
        return string.Join(" ", changes);
    }

    [Fact]
    public void Chapter1ShowsEachPageWithItsCuesAndReturnsToTheStoryList()
    {
        Launch();
        Assert.Equal("0:face=texture1 0:meru=off 0:bg=Background 0:dark=off 0:music=on 0:♪Story1BGM 3:dark=on "
            + "3:music=off 4:bg=sprite1 4:dark=off 4:♪Story1Sound 15:dark=on 16:bg=sprite2 16:dark=off "
            + "16:music=on 20:♪clip1 22:face=texture2 22:meru=on 22:♪audioClip1 23:face=texture1 "
            + "25:face=texture2 25:♪audioClip2 26:face=texture1 29:face=texture2 29:♪audioClip3 "
            + "30:face=texture1 32:face=texture3 32:♪audioClip4 33:face=texture4 35:meru=off 35:scene=StoryView "
            + "35:♪BGM", Read(1));
    }

    [Fact]
    public void Chapter2ShowsEachPageWithItsCuesAndSetsItsFlag()
    {
        Launch();
        Assert.Equal("0:face=texture3 0:meru=off 0:bg=Background 0:dark=off 1:face=texture2 1:meru=on 1:♪audioClip1 "
            + "2:face=texture3 5:face=texture2 5:♪audioClip2 6:face=texture3 8:face=texture2 8:♪audioClip3 "
            + "9:face=texture3 10:face=texture7 10:♪audioClip4 11:face=texture3 12:dark=on 13:bg=sprite1 "
            + "13:dark=off 14:face=texture4 14:♪audioClip5 15:face=texture3 17:face=texture5 17:♪audioClip6 "
            + "19:face=texture2 19:♪audioClip7 20:face=texture3 22:face=texture6 22:♪audioClip8 "
            + "25:face=texture2 25:♪audioClip9 26:face=texture1 27:meru=off 27:scene=StoryView 27:♪BGM", Read(2));
        // GetInt yields 0 for a missing key, so a 1 means the chapter stored its flag.
        Assert.Equal(1, PlayerPrefs.GetInt("storyFlag2"));
    }

    [Fact]
    public void Chapter3StartsItsVoicesWithTheTitleAndSetsItsFlag()
    {
        Launch();
        // Cues printed while the title was showing are collected on page 0, which is why three
        // sounds appear there.
        Assert.Equal("0:face=texture2 0:meru=on 0:bg=Background 0:dark=off 0:music=on 0:♪Story3BGM 0:♪Story3Sound "
            + "0:♪audioClip1 3:face=texture3 3:♪audioClip2 4:face=texture7 7:face=texture4 7:♪audioClip3 "
            + "8:face=texture5 9:face=texture1 9:meru=off 9:dark=on 11:bg=sprite1 11:dark=off 12:face=texture6 "
            + "12:meru=on 12:♪audioClip4 13:face=texture7 14:face=texture4 14:♪audioClip5 15:face=texture7 "
            + "16:face=texture3 16:♪audioClip6 17:face=texture1 18:face=texture8 18:♪audioClip7 "
            + "19:face=texture7 20:face=texture4 20:♪audioClip8 21:face=texture1 22:meru=off 22:dark=on "
            + "23:dark=off 24:face=texture9 24:meru=on 24:♪audioClip9 25:face=texture1 26:face=texture4 "
            + "26:♪audioClip10 27:face=texture5 28:face=texture1 28:meru=off 28:dark=on 30:bg=sprite2 "
            + "30:dark=off 32:music=off 37:scene=StoryView 37:♪BGM", Read(3));
        Assert.Equal(1, PlayerPrefs.GetInt("storyFlag3"));
    }

    [Fact]
    public void Chapter4ShowsEachPageWithItsCuesAndSetsItsFlag()
    {
        Launch();
        Assert.Equal("0:face=texture2 0:meru=off 0:bg=Background 0:dark=off 0:music=on 0:paint=off 0:♪Story4BGM "
            + "1:face=texture1 1:meru=on 1:♪audioClip1 2:face=texture2 3:face=texture1 3:♪audioClip2 "
            + "4:face=texture2 5:face=texture1 5:♪audioClip3 6:face=texture2 7:♪Story4Sound 9:meru=off "
            + "9:music=off 9:paint=on 9:♪clip1 13:face=texture3 13:meru=on 13:music=on 13:paint=off "
            + "13:♪audioClip4 14:face=texture4 15:face=texture3 15:♪audioClip5 16:face=texture4 "
            + "18:face=texture5 18:♪audioClip6 19:face=texture6 21:face=texture5 21:♪audioClip7 "
            + "22:face=texture6 24:face=texture7 24:♪audioClip8 26:dark=on 28:bg=sprite1 28:dark=off "
            + "29:face=texture8 29:♪audioClip9 30:face=texture2 31:face=texture7 31:♪audioClip10 "
            + "33:face=texture3 33:♪audioClip11 34:meru=off 34:scene=StoryView 34:♪BGM", Read(4));
        Assert.Equal(1, PlayerPrefs.GetInt("storyFlag4"));
    }

    [Fact]
    public void Chapter5PlaysItsVoicesOnTwoSourcesAndSetsItsFlag()
    {
        Launch();
        // No bg, dark or music entries appear, so this chapter has no Background, FadePanel or
        // StoryBGM objects.
        Assert.Equal("0:face=texture7 0:meru=off 1:face=texture6 1:meru=on 1:♪audioClip1 2:face=texture7 "
            + "3:face=texture6 3:♪audioClip2 4:face=texture7 5:face=texture1 5:♪audioClip3 6:face=texture8 "
            + "7:face=texture2 7:♪audioClip4 8:face=texture7 9:face=texture3 9:♪audioClip5 10:face=texture4 "
            + "12:face=texture3 12:♪audioClip6 13:face=texture4 15:face=texture3 15:♪audioClip7 "
            + "16:face=texture6 16:♪audioClip8 17:face=texture7 19:face=texture6 19:♪audioClip9 "
            + "20:face=texture7 21:face=texture6 21:♪audioClip10 22:♪audioClip11 23:face=texture7 "
            + "25:face=texture1 25:♪audioClip12 26:face=texture10 27:meru=off 27:scene=StoryView 27:♪BGM", Read(5));
        Assert.Equal(1, PlayerPrefs.GetInt("storyFlag5"));
    }

    [Fact]
    public void Chapter6ChangesItsMusicAndSetsNoFlag()
    {
        Launch();
        // No face entry appears until page 11 because the face image has no sprite before then.
        Assert.Equal("0:meru=off 0:dark=off 0:music=off 1:meru=on 2:meru=off 7:♪clip1 9:meru=on 11:face=texture1 "
            + "13:face=texture2 13:music=on 13:♪Story6BGM 13:♪audioClip1 14:♪audioClip2 15:♪audioClip3 "
            + "16:face=texture3 17:face=texture6 17:♪audioClip4 18:face=texture5 18:♪Story6Sound 18:♪audioClip5 "
            + "19:face=texture4 22:music=off 25:face=texture7 25:♪audioClip6 26:face=texture8 27:face=texture5 "
            + "27:♪audioClip7 28:meru=off 28:scene=StoryView 28:♪BGM", Read(6));
        // A 0 here holds whether the key is missing or was stored as 0.
        Assert.Equal(0, PlayerPrefs.GetInt("storyFlag6"));
    }
}
