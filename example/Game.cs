// The engine's part that Unity plays in the game: typed commands become taps and values, and the
// screen is printed. The scenes themselves are built in Scenes.cs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static partial class Game
{
    // The tap handlers of the active scene, by object name; a tap is refused while its blocker (a
    // panel over the button) is shown.
    static readonly Dictionary<string, (Action action, GameObject blocker)> taps = new Dictionary<string, (Action, GameObject)>();

    // Runs one command, then one second of game time, and prints the screen.
    public static void Run(string line)
    {
        string[] words = line.Trim().Split(' ', 2);
        string argument = words.Length > 1 ? words[1] : "";
        switch (words[0])
        {
            case "tap":
                string[] parts = argument.Split(' ');
                int count = parts.Length > 1 ? int.Parse(parts[1]) : 1;
                for (int i = 0; i < count; i++)
                {
                    Tap(parts[0]);
                    EngineHost.RunFrame();
                }
                break;
            case "type":
                foreach (InputField field in UnityEngine.Object.FindObjectsOfType<InputField>())
                {
                    field.text = argument;
                }
                break;
            case "scroll":
                foreach (Scrollbar scrollbar in UnityEngine.Object.FindObjectsOfType<Scrollbar>())
                {
                    scrollbar.value = float.Parse(argument, CultureInfo.InvariantCulture);
                }
                break;
            case "wait":
                EngineHost.RunSeconds(float.Parse(argument, CultureInfo.InvariantCulture));
                break;
            default:
                Console.WriteLine("commands: tap <name> [count], type <text>, scroll <value>, wait <seconds>, quit");
                return;
        }
        EngineHost.RunSeconds(1);
        Console.WriteLine(Screen());
    }

    // Calls the tap handler of the active object of that name, as its button would.
    public static bool Tap(string name)
    {
        if (!CanTap(name))
        {
            Console.WriteLine("[no tap] " + name);
            return false;
        }
        taps[name].action();
        return true;
    }

    static bool CanTap(string name)
    {
        GameObject target = GameObject.Find(name);
        return taps.TryGetValue(name, out var tap) && target != null
            && target.GetComponent<Button>()?.interactable != false
            && (tap.blocker == null || !tap.blocker.activeInHierarchy);
    }

    public static string Screen()
    {
        List<string> lines = new List<string> { "scene: " + SceneManager.GetActiveScene().name };
        foreach (MonoBehaviour shown in UnityEngine.Object.FindObjectsOfType<MonoBehaviour>())
        {
            if (shown is Text text && text.text != "")
            {
                lines.Add(shown.gameObject.name + ": " + text.text.Replace("\n", " "));
            }
            else if (shown is Image image && image.sprite != null)
            {
                lines.Add(shown.gameObject.name + ": [" + image.sprite.name + "]");
            }
            else if (shown is CanvasScaler scaler)
            {
                lines.Add(shown.gameObject.name + ": match " + scaler.matchWidthOrHeight.ToString(CultureInfo.InvariantCulture));
            }
            else if (shown is Scrollbar scrollbar)
            {
                lines.Add(shown.gameObject.name + ": scrolled " + scrollbar.value.ToString(CultureInfo.InvariantCulture));
            }
        }
        lines.Add("taps: " + string.Join(" ", taps.Keys.Where(CanTap)));
        return string.Join(Environment.NewLine, lines);
    }

    static void Scene(string name, Action build)
    {
        EngineHost.RegisterScene(name, () =>
        {
            taps.Clear();
            build();
        });
    }

    static void Tap(string name, Action action, GameObject blocker = null)
    {
        taps[name] = (action, blocker);
    }

    static GameObject Obj(string name, GameObject parent = null, bool active = true)
    {
        GameObject gameObject = new GameObject(name);
        gameObject.transform.parent = parent?.transform;
        gameObject.SetActive(active);
        return gameObject;
    }

    static GameObject Label(string name, string text, GameObject parent = null, bool active = true)
    {
        GameObject gameObject = Obj(name, parent, active);
        gameObject.AddComponent<Text>().text = text;
        return gameObject;
    }

    // An image; its placeholder sprite is named after the object unless another name is given.
    static GameObject Picture(string name, GameObject parent = null, bool active = true, string sprite = null)
    {
        GameObject gameObject = Obj(name, parent, active);
        gameObject.AddComponent<Image>().sprite = new Sprite(sprite ?? name);
        return gameObject;
    }

    // Adds a script with a placeholder asset, named after the field, in each public AudioClip or
    // Sprite field, as the editor's Inspector would hold the real ones.
    static Component Add(GameObject gameObject, Type type)
    {
        Component component = gameObject.AddComponent(type);
        foreach (FieldInfo field in type.GetFields())
        {
            if (field.FieldType == typeof(AudioClip))
            {
                field.SetValue(component, new AudioClip(field.Name));
            }
            else if (field.FieldType == typeof(Sprite))
            {
                field.SetValue(component, new Sprite(field.Name));
            }
        }
        return component;
    }

    static T Add<T>(GameObject gameObject) where T : Component
    {
        return (T)Add(gameObject, typeof(T));
    }

    static AudioSource Source(GameObject gameObject, AudioClip clip)
    {
        AudioSource source = gameObject.AddComponent<AudioSource>();
        source.clip = clip;
        return source;
    }

    static AudioClip Sound(string name)
    {
        return Resources.Load<AudioClip>("SE/" + name);
    }

    static Type Script(string name)
    {
        return typeof(HeartUp).Assembly.GetType(name);
    }
}
