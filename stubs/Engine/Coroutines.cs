// Stand-in for the Unity engine: coroutines and the yield instructions they wait on.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    /// <summary>
    /// Unity's WaitForSecondsRealtime is a CustomYieldInstruction (an IEnumerator with keepWaiting
    /// and a settable waitTime), but in this stub it is a plain YieldInstruction. Code that
    /// enumerates it or reads waitTime behaves differently here.
    /// </summary>
    public sealed class WaitForSecondsRealtime : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSecondsRealtime(float time) { seconds = time; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done;
        internal object wait;   // what it yielded last
        internal int frame;     // the first frame it may go on in
        internal double until;  // for WaitForSeconds(Realtime): the clock time it goes on at
    }

    static class Coroutines
    {
        static readonly List<Coroutine> running = new List<Coroutine>();

        public static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
        {
            if (!owner.gameObject.activeInHierarchy || !owner.gameObject.inScene)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = owner };
            c.stack.Push(routine);
            running.Add(c);
            Advance(c);
            return c;
        }

        /// <summary>Runs the coroutine to its next yield; a yielded IEnumerator runs nested.</summary>
        static void Advance(Coroutine c)
        {
            while (!c.done)
            {
                IEnumerator top = c.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); c.done = true; return; }
                if (!more)
                {
                    c.stack.Pop();
                    c.done = c.stack.Count == 0;
                    continue;
                }
                if (top.Current is IEnumerator nested) { c.stack.Push(nested); continue; }
                c.wait = top.Current;
                c.frame = Time.frameCount + 1;
                if (c.wait is WaitForSeconds w) c.until = Time.scaledTime + w.seconds;
                if (c.wait is WaitForSecondsRealtime r) c.until = Time.realTime + r.seconds;
                return;
            }
        }

        static bool Ready(Coroutine c)
        {
            const double eps = 1e-6;
            if (c.wait is Coroutine other) return other.done;
            if (Time.frameCount < c.frame) return false;
            if (c.wait is WaitForSeconds) return Time.scaledTime >= c.until - eps;
            if (c.wait is WaitForSecondsRealtime) return Time.realTime >= c.until - eps;
            return true;
        }

        /// <summary>Goes on with every coroutine whose wait is over.</summary>
        public static void Resume()
        {
            foreach (Coroutine c in running.ToArray())
                if (!c.done && Ready(c)) Advance(c);
            running.RemoveAll(c => c.done);
        }

        public static void Stop(MonoBehaviour owner, Predicate<Coroutine> which)
        {
            foreach (Coroutine c in running)
                if (ReferenceEquals(c.owner, owner) && which(c)) c.done = true;
        }

        public static void Reset() { running.Clear(); }
    }
}
