// Stand-in for the Unity engine's assets and Resources folder: files beside the program stand for
// the project's resources (.txt text, .wav sound, .prefab a list of component type names).
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly string text;

        public TextAsset(string name, string text)
        {
            this.name = name;
            this.text = text;
        }

        public override string ToString()
        {
            return text;
        }
    }

    public class AudioClip : Object
    {
        public AudioClip(string name)
        {
            this.name = name;
        }
    }

    public class Sprite : Object
    {
        public Sprite(string name)
        {
            this.name = name;
        }
    }

    public static class Resources
    {
        public static Object Load(string path)
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            string name = Path.GetFileName(path);
            if (File.Exists(file + ".txt"))
            {
                return new TextAsset(name, File.ReadAllText(file + ".txt"));
            }
            if (File.Exists(file + ".wav"))
            {
                return new AudioClip(name);
            }
            if (File.Exists(file + ".prefab"))
            {
                GameObject template = new GameObject(name, false);
                foreach (string line in File.ReadAllLines(file + ".prefab").Where(l => l.Trim() != ""))
                {
                    template.AddComponent(typeof(Resources).Assembly.GetType(line.Trim(), true));
                }
                return template;
            }
            return null;
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path) as T;
        }
    }
}
