// Standard easing curves shared by the tween stand-ins (DOTween, LeanTween, iTween). t and result in 0..1.
using System;

namespace PluginStandIns
{
    /// <summary>
    /// Maps elapsed fraction to progress; OutBack briefly exceeds 1 and InBack dips below 0.
    /// </summary>
    internal static class Easing
    {
        const float Back = 1.70158f;
        const float HalfPi = (float)(Math.PI / 2);

        public static float Linear(float t) { return t; }
        public static float OutQuad(float t) { return 1f - (1f - t) * (1f - t); }
        public static float OutSine(float t) { return (float)Math.Sin(t * HalfPi); }
        public static float OutExpo(float t) { return t >= 1f ? 1f : 1f - (float)Math.Pow(2, -10 * t); }
        public static float InCirc(float t) { return 1f - (float)Math.Sqrt(Math.Max(0f, 1f - t * t)); }
        public static float InBack(float t) { return t * t * ((Back + 1f) * t - Back); }
        public static float OutBack(float t) { float u = t - 1f; return 1f + u * u * ((Back + 1f) * u + Back); }
    }
}
