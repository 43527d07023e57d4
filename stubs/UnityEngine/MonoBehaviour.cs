// Stand-in for the Unity engine's behaviours and coroutines: the life cycle and coroutine rules
// that this project's scripts rely on, run by EngineHost.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
        internal bool awoken;
        internal bool started;
    }

    public class MonoBehaviour : Behaviour
    {
        // Runs the body at once up to its first yield.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(this, routine);
            coroutine.Step();
            if (!coroutine.done)
            {
                EngineHost.coroutines.Add(coroutine);
            }
            return coroutine;
        }

        public Coroutine StartCoroutine(string methodName)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return StartCoroutine((IEnumerator)method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null));
        }

        public void StopCoroutine(Coroutine routine)
        {
            routine.done = true;
        }
    }

    public class Coroutine
    {
        internal readonly MonoBehaviour owner;
        readonly IEnumerator routine;
        internal object wait;
        internal double until;
        internal int frame;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        internal void Step()
        {
            if (!routine.MoveNext())
            {
                done = true;
                return;
            }
            wait = routine.Current;
            frame = EngineHost.frameCount;
            if (wait is WaitForSeconds seconds)
            {
                until = EngineHost.time + seconds.seconds;
            }
        }

        // Whether the body goes on in this frame's coroutine pass (end of frame has its own pass).
        internal bool Due
        {
            get
            {
                if (wait is WaitForSeconds)
                {
                    return EngineHost.time >= until - 1e-9;
                }
                return wait == null && frame < EngineHost.frameCount;
            }
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class WaitForEndOfFrame
    {
    }
}
