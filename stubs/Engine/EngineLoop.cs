// Stand-in for the Unity engine: the player loop. Stand-in only API: Step, Run, FrameTime, Reset, Build, RootObjects.
// Sends the script messages in Unity's order, runs invokes and coroutines, and destroys at the end of a frame.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class EngineLoop
    {
        const double Eps = 1e-6;

        sealed class Invocation
        {
            public MonoBehaviour target;
            public string method;
            public double at, rate;
            public bool cancelled;
        }

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Invocation> invokes = new List<Invocation>();
        static readonly List<(Object obj, double at)> destroys = new List<(Object, double)>();
        static int holding;

        /// <summary>Seconds of one frame (fixed, so runs repeat exactly).</summary>
        public static double FrameTime = 1.0 / 30;

        /// <summary>One frame: Start, Update, invokes, coroutines, particles, LateUpdate, then
        /// destroys and a pending scene load.</summary>
        public static void Step()
        {
            Time.Advance(FrameTime);
            Input.BeginFrame();
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (mb.isOn && !mb.started)
                {
                    mb.started = true;
                    Messages.Send(mb, "Start");
                }
            SendToRunning("Update");
            RunInvokes();
            Coroutines.Resume();
            ParticleSystem.AdvancePlaying(Time.deltaTime);
            SendToRunning("LateUpdate");
            RunDestroys();
            SceneManager.FinishLoad();
        }

        /// <summary>Runs frames for that many seconds of unscaled time.</summary>
        public static void Run(float seconds)
        {
            int frames = (int)Math.Ceiling(seconds / FrameTime - Eps);
            for (int i = 0; i < frames; i++) Step();
        }

        /// <summary>Forgets every object (DontDestroyOnLoad ones too, with no messages) and resets Time,
        /// Input, Random, the scene, Resources, layers and Screen: a fresh start for each test.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects)
            {
                go.destroyed = true;
                foreach (Component c in go.components) c.destroyed = true;
            }
            objects.Clear();
            behaviours.Clear();
            invokes.Clear();
            destroys.Clear();
            holding = 0;
            Coroutines.Reset();
            ParticleSystem.Reset();
            Time.Reset();
            Input.Reset();
            Random.InitState(12345);
            SceneManager.Reset();
            Resources.Reset();
            LayerMask.Reset();
            Screen.width = 1920;
            Screen.height = 1080;
        }

        /// <summary>Runs build with Awake/OnEnable held back, then sends them to every object that is
        /// active, as a scene load does, so serialized fields can be set first.</summary>
        public static void Build(Action build)
        {
            Hold(build);
            if (holding == 0)
                foreach (GameObject go in RootObjects()) Sync(go);
        }

        internal static void Hold(Action build)
        {
            holding++;
            try { build(); }
            finally { holding--; }
        }

        /// <summary>Stand-in only: the scene's top objects (DontDestroyOnLoad ones too), oldest first.</summary>
        public static GameObject[] RootObjects()
        {
            return LiveObjects().Where(go => go.transform.parent == null && go.inScene).ToArray();
        }

        internal static void Register(GameObject go) { objects.Add(go); }
        internal static void Register(MonoBehaviour mb) { behaviours.Add(mb); }
        internal static GameObject[] LiveObjects() { return objects.Where(go => !go.destroyed).ToArray(); }

        static void SendToRunning(string message)
        {
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (mb.isOn && mb.started) Messages.Send(mb, message);
        }

        /// <summary>Brings the object tree's scripts up to date with their active and enabled state:
        /// Awake the first time an object is active, then OnEnable / OnDisable.</summary>
        internal static void Sync(GameObject go)
        {
            if (holding > 0) return;
            foreach (Component c in go.components.ToArray()) Sync(c);
            foreach (Transform child in go.transform) Sync(child.gameObject);
        }

        internal static void Sync(Component c)
        {
            var mb = c as MonoBehaviour;
            if (holding > 0 || mb == null || mb.destroyed || mb.dying || mb.gameObject.dying) return;
            GameObject go = mb.gameObject;
            if (!mb.awakened && go.inScene && go.activeInHierarchy)
            {
                mb.awakened = true;
                Messages.Send(mb, "Awake");
            }
            bool active = go.inScene && go.activeInHierarchy;
            if (!active) Coroutines.Stop(mb, _ => true);
            bool on = active && mb.enabled && !mb.destroyed;
            if (on == mb.isOn) return;
            mb.isOn = on;
            Messages.Send(mb, on ? "OnEnable" : "OnDisable");
        }

        internal static void AddInvoke(MonoBehaviour mb, string method, float delay, double rate)
        {
            if (Messages.Find(mb.GetType(), method) == null)
            {
                Debug.LogError("Trying to Invoke method: " + mb.GetType().Name + "." + method + " couldn't be called.");
                return;
            }
            invokes.Add(new Invocation { target = mb, method = method, at = Time.scaledTime + delay, rate = rate });
        }

        internal static void CancelInvokes(MonoBehaviour mb, string method)
        {
            foreach (Invocation i in invokes)
                if (ReferenceEquals(i.target, mb) && (method == null || i.method == method)) i.cancelled = true;
        }

        internal static bool IsInvoking(MonoBehaviour mb, string method)
        {
            return invokes.Any(i => !i.cancelled && ReferenceEquals(i.target, mb) && i.method == method);
        }

        /// <summary>Due invokes run on scaled time, also on inactive objects, until destroyed or cancelled.</summary>
        static void RunInvokes()
        {
            foreach (Invocation i in invokes.ToArray())
            {
                if (i.cancelled || i.target.destroyed || Time.scaledTime < i.at - Eps) continue;
                if (i.rate < 0) i.cancelled = true;
                else i.at += i.rate;
                Messages.Send(i.target, i.method);
            }
            invokes.RemoveAll(i => i.cancelled || i.target.destroyed);
        }

        internal static void QueueDestroy(Object obj, float delay)
        {
            destroys.Add((obj, Time.scaledTime + delay));
        }

        static void RunDestroys()
        {
            while (true)
            {
                double now = Time.scaledTime + Eps;
                var due = destroys.Where(d => d.at <= now).ToList();
                if (due.Count == 0) break;
                destroys.RemoveAll(d => d.at <= now);
                foreach (var d in due) DestroyNow(d.obj);
            }
            objects.RemoveAll(go => go.destroyed);
            behaviours.RemoveAll(mb => mb.destroyed);
        }

        /// <summary>OnDisable then OnDestroy (for awakened scripts), then the object and its children are gone.</summary>
        internal static void DestroyNow(Object obj)
        {
            if (obj.destroyed || obj.dying) return;
            GameObject go = obj as GameObject ?? (obj as Transform)?.gameObject;
            var tree = go == null ? new GameObject[0] : go.GetComponentsInChildren<Transform>(true).Select(t => t.gameObject).ToArray();
            var doomed = go != null ? tree.SelectMany(g => g.components).ToList()
                : obj is Component one ? new List<Component> { one } : new List<Component>();
            obj.dying = true;
            foreach (GameObject g in tree) g.dying = true;
            foreach (Component d in doomed) d.dying = true;
            foreach (MonoBehaviour mb in doomed.OfType<MonoBehaviour>())
                if (mb.isOn)
                {
                    mb.isOn = false;
                    Messages.Send(mb, "OnDisable");
                }
            foreach (MonoBehaviour mb in doomed.OfType<MonoBehaviour>())
                if (mb.awakened) Messages.Send(mb, "OnDestroy");
            foreach (Component d in doomed)
            {
                d.destroyed = true;
                if (d is MonoBehaviour mb)
                {
                    CancelInvokes(mb, null);
                    Coroutines.Stop(mb, _ => true);
                }
            }
            if (go != null) go.transform.Detach();
            else if (obj is Component c) c.gameObject.components.RemoveAll(x => ReferenceEquals(x, c));
            foreach (GameObject g in tree) g.destroyed = true;
            obj.destroyed = true;
        }
    }
}
