// Stand-in for the iTween tween plug-in: MoveTo / ScaleTo driven by a Hashtable of settings, tweening
// for real over the engine stand-in's frames (see PluginRunner). Keys: "position", "path" (Vector3[]),
// "islocal", "scale", "time" (default 1), "delay", "easetype" (default easeOutExpo), "oncomplete"
// (method name sent to the tweened GameObject with SendMessage when done).
// When a move (or scale) starts, it replaces the move (or scale) already running on that object.
using System;
using System.Collections;
using System.Collections.Generic;
using PluginStandIns;
using UnityEngine;

public static class iTween
{
    public enum EaseType
    {
        linear, easeInCirc, easeOutExpo
    }

    /// <summary>What a running iTween is doing to which object (for replacement).</summary>
    sealed class Record
    {
        public GameObject Target;
        public string Kind;
    }

    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable();
        if (args.Length % 2 != 0)
            Debug.LogError("iTween.Hash: odd number of arguments; the last one is ignored.");
        for (int i = 0; i + 1 < args.Length; i += 2)
            table[args[i].ToString().ToLowerInvariant()] = args[i + 1];
        return table;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        Transform t = target.transform;
        bool local = args["islocal"] is bool b && b;
        Vector3[] path = args["path"] as Vector3[];
        object position = args["position"];
        if (args.ContainsKey("path") && (path == null || path.Length == 0))
            Debug.LogWarning("iTween.MoveTo: path is empty; " + target.name + " does not move.");

        List<Vector3> points = null;
        Action begin = () =>
        {
            Vector3 from = local ? t.localPosition : t.position;
            points = new List<Vector3> { from };
            if (path != null && path.Length > 0)
            {
                // The object first moves to the path's first node, then through the others.
                foreach (Vector3 p in path)
                    if (p != points[points.Count - 1]) points.Add(p);
            }
            else if (position is Vector3 v) points.Add(v);
            else if (position is Transform tr) points.Add(local ? tr.localPosition : tr.position);
            else points = null;
        };
        Action<float> apply = k =>
        {
            if (points == null) return;
            Vector3 p = AlongPath(points, k);
            if (local) t.localPosition = p; else t.position = p;
        };
        Launch(target, "move", args, begin, apply);
    }

    public static void ScaleTo(GameObject target, Hashtable args)
    {
        Transform t = target.transform;
        object scale = args["scale"];
        bool has = scale is Vector3 || scale is Transform;
        Vector3 from = Vector3.zero, to = Vector3.zero;
        Launch(target, "scale", args,
            () =>
            {
                from = t.localScale;
                to = scale is Transform tr ? tr.localScale : (has ? (Vector3)scale : from);
            },
            k => t.localScale = Lerp.V3(from, to, k));
    }

    static void Launch(GameObject target, string kind, Hashtable args, Action begin, Action<float> apply)
    {
        Record record = new Record { Target = target, Kind = kind };
        TweenTask task = new TweenTask(target, ToFloat(args["time"], 1f))
        {
            Tag = record,
            Delay = ToFloat(args["delay"], 0f),
            Ease = EaseFunction(args["easetype"]),
            Apply = apply
        };
        task.Begin = () =>
        {
            foreach (FrameTask other in PluginRunner.Tasks)
            {
                TweenTask o = other as TweenTask;
                Record r = o?.Tag as Record;
                if (o != task && r != null && o.Started && r.Kind == kind && ReferenceEquals(r.Target, target))
                    o.Done = true;
            }
            begin();
        };
        string onComplete = args["oncomplete"] as string;
        if (!string.IsNullOrEmpty(onComplete))
            task.Complete = () => target.SendMessage(onComplete, null);
        PluginRunner.Add(task);
    }

    /// <summary>The point at fraction k of the polyline's length (k = 1 gives the last point exactly).</summary>
    static Vector3 AlongPath(List<Vector3> points, float k)
    {
        if (points.Count == 1) return points[0];
        if (k >= 1f) return points[points.Count - 1];
        float total = 0f;
        for (int i = 1; i < points.Count; i++) total += Vector3.Distance(points[i - 1], points[i]);
        if (total <= 0f) return points[points.Count - 1];
        float want = k * total;
        for (int i = 1; i < points.Count; i++)
        {
            float seg = Vector3.Distance(points[i - 1], points[i]);
            if (want <= seg && seg > 0f) return Lerp.V3(points[i - 1], points[i], want / seg);
            want -= seg;
        }
        // k < 0 (ease overshoot) or rounding: clamp to the ends.
        return k <= 0f ? points[0] : points[points.Count - 1];
    }

    static float ToFloat(object value, float fallback)
    {
        if (value == null) return fallback;
        try { return Convert.ToSingle(value); } catch { return fallback; }
    }

    static Func<float, float> EaseFunction(object value)
    {
        EaseType type = EaseType.easeOutExpo;   // the plug-in's default ease
        if (value is EaseType e) type = e;
        else if (value is string s && !Enum.TryParse(s, true, out type)) type = EaseType.easeOutExpo;
        switch (type)
        {
            case EaseType.linear: return Easing.Linear;
            case EaseType.easeInCirc: return Easing.InCirc;
            default: return Easing.OutExpo;
        }
    }
}
