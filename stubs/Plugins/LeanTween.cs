// Stand-in for the LeanTween tween plug-in: move / moveLocalY / scale / delayedCall / cancel and the
// LTDescr settings the game calls, tweening for real over the engine stand-in's frames (see PluginRunner).
using System;
using PluginStandIns;
using UnityEngine;

public enum LeanTweenType
{
    notUsed, linear, easeInBack, easeOutBack
}

/// <summary>Handle of one LeanTween tween; its settings return the same handle.</summary>
public class LTDescr
{
    public int id;
    internal TweenTask task;
    Action onComplete;

    internal LTDescr(int id, UnityEngine.Object target, float time, Action begin, Action<float> apply)
    {
        this.id = id;
        task = new TweenTask(target, time)
        {
            Tag = this,
            Begin = begin,
            Apply = apply,
            Complete = () => { if (onComplete != null) onComplete(); }
        };
    }

    public LTDescr setOnComplete(Action onComplete)
    {
        this.onComplete = onComplete;
        return this;
    }

    public LTDescr setEase(LeanTweenType easeType)
    {
        task.Ease = EaseFunction(easeType);
        return this;
    }

    /// <summary>true: runs on unscaled time (keeps going while Time.timeScale is 0).</summary>
    public LTDescr setUseEstimatedTime(bool useEstimatedTime)
    {
        task.Unscaled = useEstimatedTime;
        return this;
    }

    static Func<float, float> EaseFunction(LeanTweenType type)
    {
        switch (type)
        {
            case LeanTweenType.easeInBack: return Easing.InBack;
            case LeanTweenType.easeOutBack: return Easing.OutBack;
            default: return Easing.Linear;
        }
    }
}

public static class LeanTween
{
    static int lastId;

    /// <summary>Moves a RectTransform's anchoredPosition to to (x, y).</summary>
    public static LTDescr move(RectTransform rectTrans, Vector3 to, float time)
    {
        Vector2 start = Vector2.zero;
        Vector2 end = new Vector2(to.x, to.y);
        return Start(rectTrans, time,
            () => start = rectTrans.anchoredPosition,
            k => rectTrans.anchoredPosition = Lerp.V2(start, end, k));
    }

    /// <summary>Moves a GameObject's world position to to.</summary>
    public static LTDescr move(GameObject gameObject, Vector3 to, float time)
    {
        Transform t = gameObject.transform;
        Vector3 start = Vector3.zero;
        return Start(gameObject, time,
            () => start = t.position,
            k => t.position = Lerp.V3(start, to, k));
    }

    public static LTDescr moveLocalY(GameObject gameObject, float to, float time)
    {
        Transform t = gameObject.transform;
        float start = 0f;
        return Start(gameObject, time,
            () => start = t.localPosition.y,
            k =>
            {
                Vector3 p = t.localPosition;
                t.localPosition = new Vector3(p.x, Lerp.F(start, to, k), p.z);
            });
    }

    public static LTDescr scale(GameObject gameObject, Vector3 to, float time)
    {
        Transform t = gameObject.transform;
        Vector3 start = Vector3.zero;
        return Start(gameObject, time,
            () => start = t.localScale,
            k => t.localScale = Lerp.V3(start, to, k));
    }

    /// <summary>Calls callback after delayTime seconds of scaled time.</summary>
    public static LTDescr delayedCall(float delayTime, Action callback)
    {
        return Start(null, delayTime, null, null).setOnComplete(callback);
    }

    /// <summary>Stops the tween with that id without calling its completion (unknown or finished ids are ignored).</summary>
    public static void cancel(int uniqueId)
    {
        foreach (FrameTask task in PluginRunner.Tasks)
        {
            LTDescr d = (task as TweenTask)?.Tag as LTDescr;
            if (d != null && d.id == uniqueId) task.Done = true;
        }
    }

    static LTDescr Start(UnityEngine.Object target, float time, Action begin, Action<float> apply)
    {
        LTDescr d = new LTDescr(++lastId, target, time, begin, apply);
        PluginRunner.Add(d.task);
        return d;
    }
}
