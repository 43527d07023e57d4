// The game's scenes, built in code as the editor's scenes would hold them: the objects that the
// scripts look up or have wired, the Inspector's values, and each button's tap handler.
using System;
using System.Linq;
using System.Reflection;
using SocialConnector;
using UnityEngine;
using UnityEngine.UI;

public static partial class Game
{
    // The question numbers that have a QFlag<N> script.
    public static readonly int[] Questions = Enumerable.Range(1, 80).Where(n => Script("QFlag" + n) != null).ToArray();

    // What question N accepts: q<N>, then Q<N>, then question<N>, as many as its QFlag<N> takes.
    public static string[] Answers(int n)
    {
        // Example: QFlag35 has one string field, CorrectAnswer, so Answers(35) keeps only "q35";
        // three string fields would take "q35", "Q35" and "question35".
        return new[] { "q" + n, "Q" + n, "question" + n }.Take(StringFields(Script("QFlag" + n)).Length).ToArray();
    }

    /// <summary>
    /// Each builder runs after the tap table is cleared, so only the scene just built has taps;
    /// question scenes exist only for numbers in Questions.
    /// </summary>
    public static void Register()
    {
        Scene("Home", Home);
        Scene("Character", Character);
        Scene("QuestionView", QuestionView);
        foreach (int n in Questions)
        {
            // The foreach variable is fresh on each pass, so each lambda keeps its own question
            // number.
            Scene("Question" + n, () => Question(n));
        }
        Scene("Praise1", Praise1);
        Scene("StoryView", StoryView);
        for (int n = 1; n <= 6; n++)
        {
            // A for loop shares one variable across passes, so without this copy every chapter
            // lambda would see n after the loop, which is 7.
            int chapter = n;
            Scene("Story" + n, () => Story(chapter));
        }
    }

    /// <summary>
    /// Home screen under one Canvas: the heart counter, Meru's tappable voice line, the thank-you
    /// panel, looping music and three buttons that lead to other scenes.
    /// </summary>
    static void Home()
    {
        GameObject canvas = Obj("Canvas");
        canvas.AddComponent<CanvasScaler>();
        canvas.AddComponent<iPadIdentifier>();
        canvas.AddComponent<CanvasSizeHomeMeru>();
        canvas.AddComponent<InAppReview>();
        canvas.AddComponent<Tutorial>();
        canvas.AddComponent<AdMob>();
        Add<HeartUp>(Label("Heart", "", canvas));
        GameObject meru = Obj("Meru", canvas);
        meru.AddComponent<AudioSource>();
        HomeMeruSc line = Add<HomeMeruSc>(meru);
        line.Serif = Label("Serif", "", canvas);
        line.MeruFace = Obj("MeruFace", canvas);
        line.MeruFace.AddComponent<Image>();
        Tap("Meru", line.VoiceAndText);
        Obj("ThankYou", canvas).AddComponent<ThankYou>().ThankYouPanel = Label("ThankYouPanel", "Thank you for solving every riddle!", canvas, false);
        GameObject music = Obj("BGM");
        Source(music, new AudioClip("BGM")).loop = true;
        music.AddComponent<BasicMusic>();
        WaitNext questions = Obj("Questions", canvas).AddComponent<WaitNext>();
        questions.audioSource = Source(questions.gameObject, Sound("decision22"));
        questions.SceneName = "QuestionView";
        Tap("Questions", questions.WaitAndPlay);
        Tap("Story", Obj("Story", canvas).AddComponent<ToStoryView>().Onclick);
        Tap("Character", Obj("Character", canvas).AddComponent<ToCharacter>().LoadingNewScene);
    }

    /// <summary>
    /// Character screen: Meru with random voices, the present that swaps to the other Meru, and a
    /// lock whose pop-up asks for all 80 riddles.
    /// </summary>
    static void Character()
    {
        GameObject meruUI = Obj("MeruUI");
        GameObject meru = Obj("Meru", meruUI);
        meru.AddComponent<AudioSource>();
        RamdomSc voices = Add<RamdomSc>(meru);
        voices.MeruFace = Obj("MeruFace", meruUI);
        voices.MeruFace.AddComponent<Image>();
        Tap("Meru", voices.AudioPlay);
        AnotherMeruHeart another = Obj("Present").AddComponent<AnotherMeruHeart>();
        another.anotherMeru = Picture("AnotherMeru", null, false);
        another.MeruUI = meruUI;
        another.messageWindow = Label("MessageWindow", "Tap Meru to hear her.");
        another.ToActive = Picture("Bad", null, false);
        another.ToActive2 = Picture("Normal", null, false);
        Tap("Present", another.AnotherChange);
        HeartLock heartLock = Picture("Lock").AddComponent<HeartLock>();
        heartLock.ToNotActive = heartLock.gameObject;
        heartLock.ToActive = Label("LockPopUp", "Solve all 80 riddles to open this.", null, false);
        Tap("Lock", heartLock.PopUp);
        Tap("Home", Obj("Home").AddComponent<ToTitle>().KokoHaNandemoIika);
    }

    /// <summary>
    /// Question list: stage blocks, 80 solved marks, one button per question that has a QFlag
    /// script, and Start, scroll and Home controls.
    /// </summary>
    static void QuestionView()
    {
        Obj("Stages").AddComponent<BlockQuestion>();
        // Only stages 2 to 5 get a block picture, tagged BlockSt2 to BlockSt5; stage 1 has none.
        for (int stage = 2; stage <= 5; stage++)
        {
            Picture("Block" + stage).tag = "BlockSt" + stage;
        }
        Solved1 marks = Obj("Marks").AddComponent<Solved1>();
        for (int n = 1; n <= 80; n++)
        {
            // Solved1 must declare public fields Mark1 to Mark80; each gets a hidden picture whose
            // sprite is named solved rather than after the object.
            typeof(Solved1).GetField("Mark" + n).SetValue(marks, Picture("Mark" + n, null, false, "solved"));
        }
        foreach (int n in Questions)
        {
            GameObject button = Obj("Q" + n);
            // Stage bands are 1-5, 6-12, 13-22, 23-50 and 51 up; for example 35 falls in stage 4,
            // so its button is tagged ButtonSt4.
            int stage = n <= 5 ? 1 : n <= 12 ? 2 : n <= 22 ? 3 : n <= 50 ? 4 : 5;
            if (stage > 1)
            {
                button.tag = "ButtonSt" + stage;
                // CanTap refuses a Button whose interactable is false, so these questions stay
                // untappable until something enables them; stage 1 buttons have no Button, which
                // CanTap lets through.
                button.AddComponent<Button>().interactable = false;
            }
            Source(button, Sound("decision22"));
            ToQuestionx open = button.AddComponent<ToQuestionx>();
            open.QuestionNumber = n.ToString();
            Tap("Q" + n, open.LoadingNewScene);
        }
        Tap("Start", Obj("Start").AddComponent<ToQuestion1>().LoadingNewScene);
        Obj("Scrollbar").AddComponent<Scrollbar>().gameObject.AddComponent<SaveSV>();
        Tap("Home", Obj("Home").AddComponent<ToTitle>().KokoHaNandemoIika);
    }

    /// <summary>
    /// Question n; the Block picture, hidden at first, is the blocker for Answer, Hint, Help and
    /// List, so those taps are refused while it shows.
    /// </summary>
    static void Question(int n)
    {
        Label("Question", "Question " + n);
        GameObject input = Obj("InputField");
        // QFlag scripts find the field by this tag, not through a reference.
        input.tag = "inputField";
        GameObject block = Picture("Block", null, false);
        GameObject correct = Label("Correct", "Correct!", null, false);
        GameObject incorrect = Label("Incorrect", "Not quite.", null, false);
        GameObject answer = Obj("Answer");
        string[] answers = Answers(n);
        // The check script is picked by answer count: Answers(35) has one entry, so question 35
        // gets Inputkey1; dynamic lets the fields below be set by name.
        dynamic check = SetAnswers(answer.AddComponent(Script("Inputkey" + answers.Length)), answers);
        check.inputField = input.AddComponent<InputField>();
        check.CorrectAnswerUI = correct;
        check.IncorrectAnswerUI = incorrect;
        check.Block = block;
        dynamic flag = SetAnswers(answer.AddComponent(Script("QFlag" + n)), answers);
        Tap("Answer", () =>
        {
            // Both compare the text the type command put in the InputField; a wrong answer leaves
            // QFlag's saved state untouched.
            check.OnClick();
            flag.GetFlag();
        }, block);
        // ToPraise is a child of Correct, and GameObject.Find skips inactive objects, so it is
        // tappable only while Correct is active.
        Tap("ToPraise", Obj("ToPraise", correct).AddComponent<ToPraise1>().Onclick);
        // Retry sits under Incorrect, so it is findable only while that message shows; its two
        // targets are Incorrect and Block.
        NotActive2 retry = Obj("Retry", incorrect).AddComponent<NotActive2>();
        retry.ToNotActive = incorrect;
        retry.ToNotActive2 = block;
        Tap("Retry", retry.Onclick);

        // Controls made children of a hint window can be found, and so tapped, only while that
        // window is active; the targets below chain HintWindow, Hint2Window and Block.
        GameObject hintWindow = Obj("HintWindow", null, false);
        Label("Hint1", "Hint 1 for question " + n, hintWindow);
        Active2 hint = Obj("Hint").AddComponent<Active2>();
        hint.ToActive = hintWindow;
        hint.ToActive2 = block;
        Tap("Hint", hint.Onclick, block);
        NotActive2 hintClose = Obj("HintClose", hintWindow).AddComponent<NotActive2>();
        hintClose.ToNotActive = hintWindow;
        hintClose.ToNotActive2 = block;
        Tap("HintClose", hintClose.Onclick);
        GameObject hint2Window = Obj("Hint2Window", null, false);
        Replacement toHint2 = Obj("ToHint2", hintWindow).AddComponent<Replacement>();
        toHint2.ToActive = hint2Window;
        toHint2.ToNotActive = hintWindow;
        Tap("ToHint2", toHint2.Onclick);
        Hint2AdScript ad = Obj("Hint2Ad", hint2Window).AddComponent<Hint2AdScript>();
        ad.ToActive = Label("Hint2", "Hint 2 for question " + n, hint2Window, false);
        ad.ToActive2 = Picture("Hint2Picture", hint2Window, false);
        ad.ToNotActive = ad.gameObject;
        ad.ToNotActive2 = Label("AdNote", "Watch an ad to see hint 2.", hint2Window);
        Tap("Hint2Ad", ad.ShowRewardedAd);
        Hint2Close hint2Close = Obj("Hint2Close", hint2Window).AddComponent<Hint2Close>();
        hint2Close.ToActive = hintWindow;
        hint2Close.ToNotActive = hint2Window;
        Tap("Hint2Close", hint2Close.CloseWindow);

        // HelpClose has no blocker; as a child of HelpWindow it is tappable only while that window
        // shows.
        GameObject helpWindow = Label("HelpWindow", "Type the answer, then tap Answer.", null, false);
        Active help = Obj("Help").AddComponent<Active>();
        help.ToActive = helpWindow;
        Tap("Help", help.Onclick, block);
        NotActive helpClose = Obj("HelpClose", helpWindow).AddComponent<NotActive>();
        helpClose.ToNotActive = helpWindow;
        Tap("HelpClose", helpClose.Onclick);
        Tap("List", Obj("List").AddComponent<ToQuestions>().LoadingNewScene, block);
    }

    /// <summary>
    /// Praise screen after a correct answer: Meru's praise voice, the praise text, and a Canvas
    /// whose Buttons group holds Next, List, Share, Tweet and Home.
    /// </summary>
    static void Praise1()
    {
        GameObject meru = Obj("Meru");
        meru.AddComponent<AudioSource>();
        VoicePraise voice = Add<VoicePraise>(meru);
        voice.MeruFace = Obj("MeruFace");
        voice.MeruFace.AddComponent<Image>();
        Tap("Meru", voice.PraiseVoice);
        Label("PraiseText", "").AddComponent<PraiseTextSc>();
        GameObject canvas = Obj("Canvas");
        ToStoryInPraise1 story = canvas.AddComponent<ToStoryInPraise1>();
        story.canvas = canvas.AddComponent<Canvas>();
        story.Buttons = Obj("Buttons", canvas);
        // Unity appends (Clone) to instantiated copies and CanTap needs GameObject.Find to return
        // the object, so this tap is offered only once such a copy exists.
        Tap("FadePanel(Clone)", story.Onclick);
        // The remaining buttons are children of Buttons, so they are tappable only while Buttons
        // is active.
        GameObject nextButton = Obj("Next", story.Buttons);
        nextButton.AddComponent<Button>();
        ToQuestionx2 next = nextButton.AddComponent<ToQuestionx2>();
        next.audioSource = Source(nextButton, Sound("decision22"));
        Tap("Next", next.ToNextQuestion);
        Tap("List", Obj("List", story.Buttons).AddComponent<ToQuestions>().LoadingNewScene);
        TwitterSample share = Obj("Share", story.Buttons).AddComponent<TwitterSample>();
        share.text = "I solved a riddle!";
        share.url = "https://example.com/riddles";
        Tap("Share", share.SConnector);
        OpenURL tweet = Obj("Tweet", story.Buttons).AddComponent<OpenURL>();
        tweet.TwitterSt = "I solved a riddle! #riddles";
        Tap("Tweet", tweet.OpenTwitter);
        Tap("Home", Obj("Home", story.Buttons).AddComponent<ToTitle>().KokoHaNandemoIika);
    }

    /// <summary>
    /// Chapter list: one opener per chapter sharing a transparent Fade image; chapters 2 to 6 get a
    /// block picture that is also that tap's blocker.
    /// </summary>
    static void StoryView()
    {
        BlockStory blocks = Obj("Blocks").AddComponent<BlockStory>();
        GameObject fade = Obj("Fade");
        fade.AddComponent<Image>().color = new Color(1f, 1f, 1f, 0f);
        for (int n = 1; n <= 6; n++)
        {
            // Chapter 1 has no block, so its tap has no blocker and BlockStory's Block1, if
            // declared, gets null.
            GameObject block = n > 1 ? Picture("Block" + n) : null;
            typeof(BlockStory).GetField("Block" + n)?.SetValue(blocks, block);
            ToStoryX_FO open = Obj("Story" + n).AddComponent<ToStoryX_FO>();
            open.storyNumber = n.ToString();
            open.FadeUI = fade;
            Tap("Story" + n, open.LoadingNewScene, block);
        }
        Tap("Home", Obj("Home").AddComponent<ToTitle>().KokoHaNandemoIika);
    }

    // A chapter: the page text, the character and its face, the voices, the chapter's transition
    // (fades, background and music) where it has one, and the title overlay.
    static void Story(int n)
    {
        // Chapter 1's scripts carry no number (MeruController, TextController, Transition), while
        // chapter 3 uses MeruController3; Face and the voice script always use the chapter number.
        string number = n == 1 ? "" : n.ToString();
        GameObject meru = Obj("Meru", null, false);
        GameObject controller = Obj("Controller");
        dynamic pages = controller.AddComponent(Script("MeruController" + number));
        pages.ToActive = meru;
        dynamic face = Add(controller, Script("Face" + n));
        face.meruFace = Obj("MeruFace", meru);
        face.meruFace.AddComponent<Image>();
        Label("Text", "").AddComponent(Script("TextController" + number));
        GameObject voice = Obj("Voice");
        voice.AddComponent<AudioSource>();
        if (n >= 5)
        {
            voice.AddComponent<AudioSource>();
        }
        // Voice script names follow no single pattern, so they come from a table indexed by n - 1;
        // n must be 1 to 6.
        Behaviour voices = (Behaviour)Add(voice, Script(new[] { "VoiceCtl_st1", "VoiceCtl_st2", "VoiceCtl_st3", "VoiceCtl_4", "VoiceCtl_5", "VoiceCtl_6" }[n - 1]));
        Action transition = null;
        // Chapter 5 gets no fade panel or Transition script, so its Next tap only turns the page.
        if (n != 5)
        {
            GameObject panel = Obj("FadePanel");
            panel.AddComponent<Image>().color = new Color(0f, 0f, 0f, 0f);
            AudioSource sound = Source(panel, new AudioClip("Story" + n + "Sound"));
            dynamic change = Add(panel, Script("Transition" + number));
            // The Transition scripts declare different fields; has checks a public field name
            // first, since assigning a missing member on a dynamic throws.
            FieldInfo[] fields = change.GetType().GetFields();
            Func<string, bool> has = field => fields.Any(f => f.Name == field);
            if (has("BuckUI"))
            {
                change.BuckUI = Picture("Background");
            }
            if (has("BGMController"))
            {
                change.BGMController = Obj("StoryBGM");
                AudioSource music = Source(change.BGMController, new AudioClip("Story" + n + "BGM"));
                // Chapter 6's music is left stopped at build; the other chapters with this field
                // start it now.
                if (n != 6)
                {
                    music.Play();
                }
            }
            if (has("MeruPaint"))
            {
                change.MeruPaint = Picture("MeruPaint", null, false);
            }
            if (n == 3)
            {
                sound.Play();
            }
            // Next calls BGMChange in chapter 6 and FadeAndChange in the others.
            transition = () =>
            {
                if (n == 6)
                {
                    change.BGMChange();
                }
                else
                {
                    change.FadeAndChange();
                }
            };
        }
        Obj("Next");
        Tap("Next", () =>
        {
            pages.textPageUp();
            transition?.Invoke();
        });

        GameObject title = Obj("Title");
        title.AddComponent<Image>().color = new Color(0f, 0f, 0f, 1f);
        FadeController fade = title.AddComponent<FadeController>();
        fade.FadeText = Label("TitleText", "Chapter " + n, title);
        fade.FadeUI = title;
        // Title taps call fadeFlagTrue; the delegate may be combined below, so one tap can call
        // more than one handler.
        Action tapTitle = fade.fadeFlagTrue;
        // Chapter 3 only: its voice script starts disabled, and the title tap also calls
        // Voice2ac.SetTrue, which holds the Voice object.
        if (n == 3)
        {
            voices.enabled = false;
            Voice2ac voiceOn = title.AddComponent<Voice2ac>();
            voiceOn.VoiceController = voice;
            tapTitle += voiceOn.SetTrue;
        }
        Tap("Title", tapTitle);
        Tap("Back", Obj("Back").AddComponent<ToStoryView>().Onclick);
    }

    /// <summary>
    /// Public string fields, instance and static, as GetFields returns them; Answers and SetAnswers
    /// both rely on this count.
    /// </summary>
    static FieldInfo[] StringFields(Type type)
    {
        return type.GetFields().Where(f => f.FieldType == typeof(string)).ToArray();
    }

    // Sets the script's accepted answers, its string fields in the order they are declared.
    static Component SetAnswers(Component script, string[] answers)
    {
        FieldInfo[] fields = StringFields(script.GetType());
        // answers must hold at least as many entries as the script has string fields; QFlag<n>
        // matches by how Answers(n) is cut, and Inputkey<k> is chosen with k = answers.Length.
        for (int i = 0; i < fields.Length; i++)
        {
            fields[i].SetValue(script, answers[i]);
        }
        return script;
    }
}
