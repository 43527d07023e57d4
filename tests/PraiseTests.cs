/*
 * Checks the praise screen reached by answering a question: its face, text and delayed voice, the
 * white fade into a newly unlocked chapter, and the Next button's delay and stage gates. It also
 * covers the share and tweet buttons. Most tests go through Praise, which answers question N with
 * "qN" on top of a given solved count and story flags.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PraiseTests : GameTest
{
    // Solves question N from a game with that many solved and opens the praise screen.
    static void Praise(int question, int solved = 0, string flags = "")
    {
        Launch(solved, flags: flags);
        Answer(question, "q" + question);
        Tap("ToPraise", 0f);
        EngineHost.RunFrame();
    }

    [Fact]
    public void PraiseShowsTheFaceOfTheQuestionAndPlaysItsVoiceHalfASecondLater()
    {
        Praise(8);
        Assert.Equal("Face72", Sprite("MeruFace"));
        Printed();
        // The voice comes between 0.4 and 0.6 seconds after the scene opens, and a tap on Meru
        // replays it.
        EngineHost.RunSeconds(0.4f);
        Assert.DoesNotContain("♪ Clip8", Printed());
        EngineHost.RunSeconds(0.2f);
        Assert.Contains("♪ Clip8", Printed());
        Tap("Meru", 0f);
        Assert.Contains("♪ Clip8", Printed());
    }

    [Fact]
    public void PraiseShowsTheTextOfTheQuestion()
    {
        Praise(8);
        Assert.Equal("Question 8: well solved!", Text("PraiseText"));
    }

    [Fact]
    public void AnUnlockedChapterFadesToWhiteAndOpens()
    {
        // Four solved plus question 1 makes 5, the count that opens Story2, so the fade panel
        // replaces the buttons.
        Praise(1, solved: 4);
        Assert.True(Shown("FadePanel(Clone)"));
        Assert.False(Shown("Buttons"));
        Printed();
        Tap("FadePanel(Clone)", 0.5f);
        Assert.Contains("♪ decision22", Printed());
        Color color = GameObject.Find("FadePanel(Clone)").GetComponent<Image>().color;
        Assert.InRange(color.a, 0.2f, 0.5f);
        Assert.True(color.r >= 1f && color.g >= 1f && color.b >= 1f);
        EngineHost.RunSeconds(1.2f);
        Assert.Equal("Story2", Scene);
    }

    [Fact]
    public void EachChapterOpensFromPraiseAtItsCountWhileUnread()
    {
        // Pairs of count and chapter: solving question 80 from count−1 reaches the count. With
        // that chapter's storyFlag set, no fade shows and the buttons stay.
        int[][] chapters = { new[] { 5, 2 }, new[] { 12, 3 }, new[] { 22, 4 }, new[] { 50, 5 }, new[] { 80, 6 } };
        foreach (int[] chapter in chapters)
        {
            Praise(80, chapter[0] - 1);
            Tap("FadePanel(Clone)", 2f);
            Assert.Equal("Story" + chapter[1], Scene);

            Praise(80, chapter[0] - 1, "storyFlag" + chapter[1]);
            Assert.False(Shown("FadePanel(Clone)"));
            Assert.True(Shown("Buttons"));
        }
        Praise(80, 5);
        Assert.False(Shown("FadePanel(Clone)"));
    }

    [Fact]
    public void NextOpensTheNextQuestionAfterItsSound()
    {
        Praise(1);
        Printed();
        Tap("Next", 0.4f);
        Assert.Contains("♪ decision22", Printed());
        // The sound plays at once, and the next question loads between 0.4 and 0.6 seconds after
        // the tap.
        Assert.Equal("Praise1", Scene);
        EngineHost.RunSeconds(0.2f);
        Assert.Equal("Question2", Scene);
    }

    [Fact]
    public void NextIsClosedAt80AndAtEachStageEndUntilItsCountIsSolved()
    {
        // Rows of question, solved count and whether Next is open: question 80 stays closed, and
        // 5, 12, 22 and 50 open only once that many are solved. Every storyFlag is set, and the
        // praise question is set directly without answering.
        int[][] gates = { new[] { 80, 80, 0 }, new[] { 5, 4, 0 }, new[] { 5, 5, 1 }, new[] { 12, 11, 0 }, new[] { 12, 12, 1 },
            new[] { 22, 21, 0 }, new[] { 22, 22, 1 }, new[] { 50, 49, 0 }, new[] { 50, 50, 1 }, new[] { 3, 0, 1 } };
        foreach (int[] gate in gates)
        {
            Launch(solved: gate[1], flags: "storyFlag2 storyFlag3 storyFlag4 storyFlag5 storyFlag6");
            VoicePraise.SQuestionNumber = gate[0];
            Load("Praise1");
            Assert.Equal(gate[2] == 1, GameObject.Find("Next").GetComponent<Button>().interactable);
        }
    }

    [Fact]
    public void ShareSendsOneFreshDatedScreenshotASecondLater()
    {
        Praise(1);
        string image = Path.Combine(Application.persistentDataPath, "image.png");
        Assert.True(File.Exists(image));
        Printed();
        Tap("Share", 0f);
        Assert.DoesNotContain("[share]", Printed());
        // The share line waits about a second and must name a dated ScreenShot file that exists.
        EngineHost.RunSeconds(1.1f);
        Assert.Matches(@"\[share\] I solved a riddle! https://example.com/riddles .*/ScreenShot \d{4}-\d\d-\d\d \d\d\.\d\d\.\d\d\.png \(image found\)", Printed());
    }

    [Fact]
    public void TweetOpensTheTweetAddressWithTheEscapedText()
    {
        Praise(1);
        Tap("Tweet", 0f);
        // Spaces become + and # becomes %23 in the tweet text.
        Assert.Contains("[open] https://twitter.com/intent/tweet?text=I+solved+a+riddle!+%23riddles", Printed());
    }
}
