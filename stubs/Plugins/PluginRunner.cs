// Shared frame driver for the plug-in stand-ins in this assembly (tweens, delayed calls, the ad stand-in).
// Not a stand-in of any plug-in itself: a hidden MonoBehaviour on a DontDestroyOnLoad GameObject,
// created on demand and created again if it was destroyed (e.g. by EngineLoop.Reset()).
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PluginStandIns
{
    /// <summary>Work done once per frame by the runner until Done is set.</summary>
    internal abstract class FrameTask
    {
        public bool Done;
        /// <summary>Advances the task; dt is the scaled frame time, unscaledDt the real one.</summary>
        public abstract void Tick(float dt, float unscaledDt);
    }

    internal sealed class PluginRunner : MonoBehaviour
    {
        static PluginRunner instance;
        readonly List<FrameTask> tasks = new List<FrameTask>();

        public static void Add(FrameTask task)
        {
            if (instance == null)
            {
                GameObject go = new GameObject("[PluginRunner]");
                DontDestroyOnLoad(go);
                instance = go.AddComponent<PluginRunner>();
            }
            instance.tasks.Add(task);
        }

        /// <summary>The live tasks of the current runner (none if there is no runner).</summary>
        public static IEnumerable<FrameTask> Tasks
        {
            get { return instance == null ? (IEnumerable<FrameTask>)Array.Empty<FrameTask>() : instance.tasks.ToArray(); }
        }

        void Update()
        {
            float dt = Time.deltaTime;
            float unscaledDt = Time.unscaledDeltaTime;
            // Tasks added by callbacks during this frame start on the next frame.
            int count = tasks.Count;
            for (int i = 0; i < count; i++)
            {
                FrameTask task = tasks[i];
                if (task.Done) continue;
                try
                {
                    task.Tick(dt, unscaledDt);
                }
                catch (Exception e)
                {
                    task.Done = true;
                    Debug.LogError(e.ToString());
                }
            }
            tasks.RemoveAll(t => t.Done);
        }
    }

    /// <summary>
    /// One tween: waits Delay, captures its start value (Begin), then applies the eased fraction of
    /// elapsed/Duration each frame; at the end applies exactly 1 (the end value) and calls Complete.
    /// It stops quietly once its Target (if it has one) has been destroyed.
    /// </summary>
    internal sealed class TweenTask : FrameTask
    {
        public UnityEngine.Object Target;
        public object Tag;            // the plug-in's own handle (LTDescr, Tween, iTween record)
        public float Duration;
        public float Delay;
        public bool Unscaled;
        public Func<float, float> Ease = Easing.Linear;
        public Action Begin;
        public Action<float> Apply;
        public Action Complete;

        readonly bool hasTarget;
        bool started;
        float elapsed;

        public TweenTask(UnityEngine.Object target, float duration)
        {
            Target = target;
            hasTarget = !ReferenceEquals(target, null);
            Duration = duration;
        }

        public bool Started { get { return started; } }

        bool TargetGone { get { return hasTarget && Target == null; } }

        public override void Tick(float dt, float unscaledDt)
        {
            if (TargetGone) { Done = true; return; }
            float step = Unscaled ? unscaledDt : dt;
            if (!started)
            {
                if (Delay > 0f)
                {
                    Delay -= step;
                    if (Delay > 0f) return;
                    step = -Delay;
                    Delay = 0f;
                }
                started = true;
                if (Begin != null) Begin();
                if (Done || TargetGone) { Done = true; return; }
            }
            elapsed += step;
            if (Duration <= 0f || elapsed >= Duration)
            {
                Finish();
                return;
            }
            if (Apply != null) Apply(Ease(elapsed / Duration));
        }

        /// <summary>Stops the tween; with complete, jumps to the end value and fires Complete.</summary>
        public void Kill(bool complete)
        {
            if (Done) return;
            if (!complete || TargetGone) { Done = true; return; }
            if (!started)
            {
                started = true;
                if (Begin != null) Begin();
            }
            Finish();
        }

        void Finish()
        {
            Done = true;
            if (Apply != null) Apply(1f);
            if (Complete != null) Complete();
        }
    }

    /// <summary>Vector helpers whose value at k = 1 is exactly the end value.</summary>
    internal static class Lerp
    {
        public static float F(float a, float b, float k) { return a * (1f - k) + b * k; }
        public static Vector3 V3(Vector3 a, Vector3 b, float k) { return new Vector3(F(a.x, b.x, k), F(a.y, b.y, k), F(a.z, b.z, k)); }
        public static Vector2 V2(Vector2 a, Vector2 b, float k) { return new Vector2(F(a.x, b.x, k), F(a.y, b.y, k)); }
    }
}
