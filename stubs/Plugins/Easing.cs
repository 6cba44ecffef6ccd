// Standard easing curves shared by the tween stand-ins (DOTween, LeanTween, iTween). t and result in 0..1.
using System;

namespace PluginStandIns
{
    internal static class Easing
    {
        const float Back = 1.70158f;
        const float HalfPi = (float)(Math.PI / 2);

        public static float Linear(float t) { return t; }
        public static float InQuad(float t) { return t * t; }
        public static float OutQuad(float t) { return 1f - (1f - t) * (1f - t); }
        public static float InOutQuad(float t) { return t < 0.5f ? 2f * t * t : 1f - 2f * (1f - t) * (1f - t); }
        public static float InCubic(float t) { return t * t * t; }
        public static float OutCubic(float t) { float u = 1f - t; return 1f - u * u * u; }
        public static float InSine(float t) { return 1f - (float)Math.Cos(t * HalfPi); }
        public static float OutSine(float t) { return (float)Math.Sin(t * HalfPi); }
        public static float InOutSine(float t) { return 0.5f * (1f - (float)Math.Cos(Math.PI * t)); }
        public static float InExpo(float t) { return t <= 0f ? 0f : (float)Math.Pow(2, 10 * (t - 1f)); }
        public static float OutExpo(float t) { return t >= 1f ? 1f : 1f - (float)Math.Pow(2, -10 * t); }
        public static float InCirc(float t) { return 1f - (float)Math.Sqrt(Math.Max(0f, 1f - t * t)); }
        public static float OutCirc(float t) { float u = t - 1f; return (float)Math.Sqrt(Math.Max(0f, 1f - u * u)); }
        public static float InOutCirc(float t) { return t < 0.5f ? 0.5f * InCirc(2f * t) : 0.5f + 0.5f * OutCirc(2f * t - 1f); }
        public static float InBack(float t) { return t * t * ((Back + 1f) * t - Back); }
        public static float OutBack(float t) { float u = t - 1f; return 1f + u * u * ((Back + 1f) * u + Back); }
        public static float InOutBack(float t) { return t < 0.5f ? 0.5f * InBack(2f * t) : 0.5f + 0.5f * OutBack(2f * t - 1f); }
    }
}
