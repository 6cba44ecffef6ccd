// Stand-in for the DOTween tween plug-in (namespace DG.Tweening): the shortcuts and settings the game
// calls, tweening for real over the engine stand-in's frames (see PluginRunner).
using System;
using PluginStandIns;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum Ease
    {
        Unset, OutQuad, OutSine, OutBack
    }

    /// <summary>A running tween; kill it with Kill(complete).</summary>
    public abstract class Tween
    {
        internal TweenTask task;
        internal TweenCallback onComplete;
    }

    public class Tweener : Tween
    {
        internal Tweener(UnityEngine.Object target, float duration, Action begin, Action<float> apply)
        {
            task = new TweenTask(target, duration)
            {
                Tag = this,
                Ease = Easing.OutQuad,   // the plug-in's default ease
                Begin = begin,
                Apply = apply,
                Complete = () => { if (onComplete != null) onComplete(); }
            };
            PluginRunner.Add(task);
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.task.Ease = EaseFunction(ease);
            return t;
        }

        /// <summary>true: runs on unscaled time (keeps going while Time.timeScale is 0).</summary>
        public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween
        {
            t.task.Unscaled = isIndependentUpdate;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }

        static Func<float, float> EaseFunction(Ease ease)
        {
            switch (ease)
            {
                case Ease.OutSine: return Easing.OutSine;
                case Ease.OutBack: return Easing.OutBack;
                default: return Easing.OutQuad;
            }
        }
    }

    public static class TweenExtensions
    {
        /// <summary>Stops the tween; with complete it first jumps to the end value and fires OnComplete.</summary>
        public static void Kill(this Tween t, bool complete = false)
        {
            if (t == null || t.task == null) return;
            t.task.Kill(complete);
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration)
        {
            Vector2 start = Vector2.zero;
            return new Tweener(target, duration,
                () => start = target.anchoredPosition,
                k => target.anchoredPosition = Lerp.V2(start, endValue, k));
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            Vector3 start = Vector3.zero;
            return new Tweener(target, duration,
                () => start = target.localScale,
                k => target.localScale = Lerp.V3(start, endValue, k));
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }

        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration)
        {
            float start = 0f;
            return new Tweener(target, duration,
                () => start = target.localPosition.x,
                k =>
                {
                    Vector3 p = target.localPosition;
                    target.localPosition = new Vector3(Lerp.F(start, endValue, k), p.y, p.z);
                });
        }
    }
}

namespace DG.Tweening.Plugins
{
    /// <summary>Placeholder: the game only has a using of this namespace.</summary>
    public static class PluginsNamespace { }
}

namespace DG.Tweening.Plugins.Options
{
    /// <summary>Placeholder: the game only has a using of this namespace.</summary>
    public struct NoOptions { }
}
