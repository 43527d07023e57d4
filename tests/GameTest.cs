using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The scripts share statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays the example's scenes through the engine stand-in, each test from empty saved data in a
// folder of its own, and records what the stand-ins print.
public abstract class GameTest : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter output = new StringWriter();

    protected GameTest()
    {
        Console.SetOut(output);
        Game.Register();
        Fresh();
    }

    public void Dispose()
    {
        Console.SetOut(console);
        SystemInfo.deviceModel = "Phone";
        Screen.width = 1080;
        Screen.height = 1920;
    }

    protected static void Fresh()
    {
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString());
        EngineHost.Reset();
    }

    // Starts the game on Home, past the prologue, with that many questions solved and shown.
    protected static void Launch(int solved = 0, int shown = -1, string flags = "")
    {
        Fresh();
        PlayerPrefs.SetInt("tutorialFlag", 1);
        PlayerPrefs.SetInt("SolvedNumber", solved);
        PlayerPrefs.SetInt("LastSolvedNumber", shown < 0 ? solved : shown);
        foreach (string flag in flags.Split(' ', StringSplitOptions.RemoveEmptyEntries))
        {
            PlayerPrefs.SetInt(flag, 1);
        }
        Load("Home");
    }

    // Loads the scene and runs its first frame (Start and Update).
    protected static void Load(string scene)
    {
        SceneManager.LoadScene(scene);
        EngineHost.RunFrame();
        EngineHost.RunFrame();
    }

    protected static void Tap(string name, float seconds = 1f)
    {
        Assert.True(Game.Tap(name), "no tap: " + name);
        EngineHost.RunFrame();
        EngineHost.RunSeconds(seconds);
    }

    // Opens question N, types the answer and taps Answer.
    protected static void Answer(int question, string answer)
    {
        Load("Question" + question);
        GameObject.Find("InputField").GetComponent<InputField>().text = answer;
        Tap("Answer", 0f);
    }

    // What the stand-ins printed since the last call.
    protected string Printed()
    {
        string printed = output.ToString();
        output.GetStringBuilder().Clear();
        return printed;
    }

    protected static string Scene
    {
        get { return SceneManager.GetActiveScene().name; }
    }

    protected static bool Shown(string name)
    {
        return GameObject.Find(name) != null;
    }

    protected static string Text(string name)
    {
        return GameObject.Find(name).GetComponent<Text>().text;
    }

    protected static string Sprite(string name)
    {
        return GameObject.Find(name).GetComponent<Image>().sprite?.name;
    }
}
