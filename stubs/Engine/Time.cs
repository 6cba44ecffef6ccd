// Stand-in for the Unity engine: Time, driven by EngineLoop's fixed frame step so runs repeat exactly.
namespace UnityEngine
{
    public static class Time
    {
        internal static double scaledTime, realTime;

        public static float timeScale = 1f;
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static int frameCount { get; private set; }
        public static float time { get { return (float)scaledTime; } }
        public static float realtimeSinceStartup { get { return (float)realTime; } }

        internal static void Advance(double step)
        {
            frameCount++;
            unscaledDeltaTime = (float)step;
            // Unity caps deltaTime at Time.maximumDeltaTime; here deltaTime is always the step
            // times timeScale, with no cap.
            deltaTime = (float)(step * timeScale);
            realTime += step;
            scaledTime += step * timeScale;
        }

        internal static void Reset()
        {
            scaledTime = realTime = 0;
            deltaTime = unscaledDeltaTime = 0;
            frameCount = 0;
            timeScale = 1f;
        }
    }
}
