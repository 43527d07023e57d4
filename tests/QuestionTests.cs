/*
 * Checks the question list, answering and hints. The list hides stage blocks and enables question
 * buttons by solved count, marks solved questions from their Flg keys and keeps its scroll
 * position. Every accepted answer from Game.Answers must show Correct, while a question counts
 * only the first time. Help and hint windows, the rewarded ad for the second hint, and each
 * button's scene change and sound are checked too.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class QuestionTests : GameTest
{
    static bool Open(string button)
    {
        return GameObject.Find(button).GetComponent<Button>().interactable;
    }

    [Fact]
    public void ListOpensStagesMarksSolvedKeepsItsScrollAndOpensAQuestion()
    {
        // Twelve solved opens stage 3, so Block2 and Block3 are gone, Q13 is open and Q23 is not.
        // Only Flg8 is set, so only Mark8 shows.
        Launch(solved: 12, flags: "Flg8");
        Tap("Questions");
        Assert.Equal("QuestionView", Scene);
        Assert.False(Shown("Block2") || Shown("Block3"));
        Assert.True(Shown("Block4") && Shown("Block5"));
        Assert.True(Open("Q8") && Open("Q13"));
        Assert.False(Open("Q23"));
        Assert.True(Shown("Mark8"));
        Assert.False(Shown("Mark9"));
        // The scroll value must survive leaving for Home and coming back.
        GameObject.Find("Scrollbar").GetComponent<Scrollbar>().value = 0.3f;
        Tap("Home");
        Tap("Questions");
        Assert.Equal(0.3f, GameObject.Find("Scrollbar").GetComponent<Scrollbar>().value);
        Printed();
        // The question loads between 0.4 and 0.6 seconds after the tap, which plays its sound at
        // once.
        Tap("Q8", 0.4f);
        Assert.Contains("♪ decision22", Printed());
        Assert.Equal("QuestionView", Scene);
        EngineHost.RunSeconds(0.2f);
        Assert.Equal("Question8", Scene);
    }

    [Fact]
    public void StagesOpenAt5_12_22And50Solved()
    {
        // Pairs of solved count and open stage: Block n covers stage n until it opens, Q23 needs
        // stage 4 and Q72 needs stage 5.
        int[][] stages = { new[] { 4, 1 }, new[] { 5, 2 }, new[] { 11, 2 }, new[] { 12, 3 }, new[] { 21, 3 }, new[] { 22, 4 },
            new[] { 49, 4 }, new[] { 50, 5 }, new[] { 80, 5 } };
        foreach (int[] stage in stages)
        {
            Launch(solved: stage[0]);
            Tap("Questions");
            for (int n = 2; n <= 5; n++)
            {
                Assert.Equal(n > stage[1], Shown("Block" + n));
            }
            Assert.Equal(stage[1] >= 5, Open("Q72"));
            Assert.Equal(stage[1] >= 4, Open("Q23"));
        }
    }

    [Fact]
    public void RightAnswerShowsCorrectAndWrongOneIncorrectAndEmptiesTheField()
    {
        Launch();
        // A wrong answer plays cursor2, shows Incorrect over a Block and empties the field. A
        // right one plays decision5 and keeps the text.
        Answer(1, "q2");
        Assert.Contains("♪ cursor2", Printed());
        Assert.True(Shown("Incorrect") && Shown("Block"));
        Assert.Equal("", GameObject.Find("InputField").GetComponent<InputField>().text);
        Tap("Retry");
        Assert.False(Shown("Incorrect") || Shown("Block"));
        Answer(1, "q1");
        Assert.Contains("♪ decision5", Printed());
        Assert.True(Shown("Correct"));
        Assert.Equal("q1", GameObject.Find("InputField").GetComponent<InputField>().text);
    }

    // Every question: a wrong answer changes nothing; its first accepted answer sets the praise
    // question and counts and saves it once, and its other accepted answers add nothing; question
    // 73 was solved in an earlier run.
    [Fact]
    public void ARightAnswerCountsOnceAndAWrongOneChangesNothing()
    {
        Launch(flags: "Flg73");
        int solved = 0;
        foreach (int question in Game.Questions)
        {
            Answer(question, "x");
            Assert.Equal(solved, HeartUp.SolvedNumber);
            Assert.Equal(question == 73 ? 1 : 0, PlayerPrefs.GetInt("Flg" + question));
            // Question 73 was already flagged, so solving it leaves the count as it was.
            solved += question == 73 ? 0 : 1;
            foreach (string answer in Game.Answers(question))
            {
                // Cleared before each answer, so each accepted answer must set it again.
                VoicePraise.SQuestionNumber = 0;
                Answer(question, answer);
                Assert.Equal(question, VoicePraise.SQuestionNumber);
                Assert.Equal(solved, HeartUp.SolvedNumber);
                Assert.Equal(solved, PlayerPrefs.GetInt("SolvedNumber"));
                Assert.Equal(1, PlayerPrefs.GetInt("Flg" + question));
            }
        }
    }

    // Two and three accepted answers (Inputkey2 and Inputkey3), wrong and empty answers.
    [Fact]
    public void EachAcceptedAnswerShowsCorrectAndAnyOtherIncorrect()
    {
        Launch();
        // Rows of question, typed text and expected result. q24 is wrong for 23 and Q31 for 30, so
        // an answer must fit its own question.
        string[][] answers = { new[] { "8", "Q8", "right" }, new[] { "23", "question23", "right" }, new[] { "23", "Q23", "right" },
            new[] { "23", "q24", "wrong" }, new[] { "74", "", "wrong" }, new[] { "30", "Q31", "wrong" } };
        foreach (string[] answer in answers)
        {
            Answer(int.Parse(answer[0]), answer[1]);
            Assert.Equal(answer[2] == "right", Shown("Correct"));
            Assert.Equal(answer[2] == "wrong", Shown("Incorrect"));
            Assert.Contains(answer[2] == "right" ? "♪ decision5" : "♪ cursor2", Printed());
        }
    }

    [Fact]
    public void HintWindowsOpenAndCloseWithTheirSoundsAndDelays()
    {
        Launch();
        Load("Question1");
        Printed();
        Tap("Help", 0f);
        Assert.True(Shown("HelpWindow"));
        Tap("HelpClose", 0f);
        Assert.False(Shown("HelpWindow"));
        // Help opens and closes without a sound.
        Assert.DoesNotContain("♪", Printed());
        Tap("Hint", 0f);
        Assert.True(Shown("HintWindow") && Shown("Block"));
        Assert.Contains("♪ decision22", Printed());
        // ToHint2 swaps windows between 0.4 and 0.5 seconds after the tap. Each close goes back a
        // step between 0.1 and 0.2 seconds later, and the last close lifts the Block.
        Tap("ToHint2", 0.4f);
        Assert.Contains("♪ decision22", Printed());
        Assert.True(Shown("HintWindow"));
        EngineHost.RunSeconds(0.1f);
        Assert.True(Shown("Hint2Window"));
        Assert.False(Shown("HintWindow"));
        Tap("Hint2Close", 0.1f);
        Assert.Contains("♪ cancel2", Printed());
        Assert.True(Shown("Hint2Window"));
        EngineHost.RunSeconds(0.1f);
        Assert.True(Shown("HintWindow"));
        Assert.False(Shown("Hint2Window"));
        Tap("HintClose", 0.1f);
        Assert.Contains("♪ cancel2", Printed());
        Assert.True(Shown("HintWindow"));
        EngineHost.RunSeconds(0.1f);
        Assert.False(Shown("HintWindow") || Shown("Block"));
    }

    [Fact]
    public void AFinishedAdShowsTheSecondHintAndHidesTheAdButton()
    {
        Launch();
        Load("Question1");
        Tap("Hint");
        Tap("ToHint2");
        // The second hint stays hidden until the rewarded ad reports it played to the end.
        Assert.False(Shown("Hint2"));
        Tap("Hint2Ad", 0f);
        Assert.Contains("[ad] rewardedVideo played to the end", Printed());
        Assert.True(Shown("Hint2") && Shown("Hint2Picture"));
        Assert.False(Shown("Hint2Ad") || Shown("AdNote"));
    }

    [Fact]
    public void ButtonsLoadTheirScenesWithTheirSounds()
    {
        Launch();
        Tap("Character");
        Assert.Equal("Character", Scene);
        Tap("Home");
        Assert.Equal("Home", Scene);
        Tap("Story");
        Assert.Equal("StoryView", Scene);
        Tap("Home");
        Printed();
        // The question list opens between 0.4 and 0.6 seconds after the tap. The other buttons
        // here change scene within the second that Tap runs.
        Tap("Questions", 0.4f);
        Assert.Contains("♪ decision22", Printed());
        Assert.Equal("Home", Scene);
        EngineHost.RunSeconds(0.2f);
        Assert.Equal("QuestionView", Scene);
        Tap("Start");
        Assert.Equal("Question1", Scene);
        Tap("List", 0f);
        Assert.Contains("♪ cancel2", Printed());
        Assert.Equal("QuestionView", Scene);
        Answer(1, "q1");
        Printed();
        Tap("ToPraise", 0f);
        Assert.Contains("♪ decision22", Printed());
        Assert.Equal("Praise1", Scene);
    }
}
