// Stand-in for the Unity engine's player loop and scene loading. The host (the example, or a test)
// registers a builder for each scene, since the editor's scenes can't be had here, and runs frames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineHost
    {
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static string activeScene = "";
        internal static string pendingScene;
        static bool building;
        internal static int frameCount;

        // Each frame advances game time by 1/60 s, so runs are repeatable.
        internal static double time
        {
            get { return frameCount / 60.0; }
        }

        public static void RegisterScene(string name, Action build)
        {
            builders[name] = build;
        }

        internal static bool HasScene(string name)
        {
            return builders.ContainsKey(name);
        }

        public static void RunFrame()
        {
            frameCount++;
            foreach (Behaviour behaviour in Live())
            {
                if (IsRunning(behaviour) && !behaviour.started)
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
            }
            foreach (Behaviour behaviour in Live())
            {
                if (IsRunning(behaviour) && behaviour.started)
                {
                    Call(behaviour, "Update");
                }
            }
            Resume(c => c.Due);
            Resume(c => c.wait is WaitForEndOfFrame);
            coroutines.RemoveAll(c => c.done);
            if (pendingScene != null)
            {
                Load();
            }
        }

        public static void RunSeconds(float seconds)
        {
            for (int i = (int)Math.Round(seconds * 60); i > 0; i--)
            {
                RunFrame();
            }
        }

        // Clears every object, coroutine and saved value (for tests).
        public static void Reset()
        {
            objects.ToList().ForEach(Object.Destroy);
            coroutines.Clear();
            activeScene = "";
            pendingScene = null;
            PlayerPrefs.DeleteAll();
        }

        static void Load()
        {
            string name = pendingScene;
            pendingScene = null;
            foreach (GameObject gameObject in objects.Where(o => o.transform.parent == null && !o.keptOnLoad).ToList())
            {
                Object.Destroy(gameObject);
            }
            activeScene = name;
            building = true;
            builders[name]();
            building = false;
            objects.ToList().ForEach(Wake);
        }

        // Awake once, when the object is first active; a scene's objects wake after their builder.
        internal static void Wake(GameObject gameObject)
        {
            if (building || !gameObject.inScene || !gameObject.activeInHierarchy)
            {
                return;
            }
            foreach (Behaviour behaviour in gameObject.GetComponents<Behaviour>())
            {
                if (!behaviour.awoken && !gameObject.destroyed)
                {
                    behaviour.awoken = true;
                    Call(behaviour, "Awake");
                }
            }
            Children(gameObject).ForEach(Wake);
        }

        internal static List<GameObject> Children(GameObject parent)
        {
            return objects.Where(o => o.transform.parent == parent.transform).ToList();
        }

        static IEnumerable<Behaviour> Live()
        {
            return objects.ToList().SelectMany(o => o.GetComponents<Behaviour>());
        }

        static bool IsRunning(Behaviour behaviour)
        {
            return behaviour.enabled && behaviour.gameObject.activeInHierarchy;
        }

        // A coroutine whose object is no longer active stops, as in Unity.
        static void Resume(Func<Coroutine, bool> due)
        {
            foreach (Coroutine coroutine in coroutines.ToList())
            {
                if (!coroutine.owner.gameObject.activeInHierarchy)
                {
                    coroutine.done = true;
                }
                if (!coroutine.done && due(coroutine))
                {
                    coroutine.Step();
                }
            }
        }

        static void Call(Behaviour behaviour, string method)
        {
            // Invokes the method by name with no arguments and drops its result. Unity also sends
            // messages such as OnEnable, LateUpdate and OnDestroy, which this host never sends,
            // and runs a Start that returns IEnumerator as a coroutine.
            behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Carries only the name, whereas Unity's Scene also has buildIndex, path and isLoaded.
    /// </summary>
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        // Takes effect at the end of the frame; a name with no builder logs an error and nothing
        // loads.
        public static void LoadScene(string sceneName)
        {
            if (!EngineHost.HasScene(sceneName))
            {
                Debug.LogError("Scene '" + sceneName + "' couldn't be loaded: it has no builder.");
                return;
            }
            EngineHost.pendingScene = sceneName;
        }

        public static Scene GetActiveScene()
        {
            return new Scene { name = EngineHost.activeScene };
        }
    }
}
