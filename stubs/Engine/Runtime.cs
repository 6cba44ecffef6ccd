// Stand-in for the Unity engine: Debug, Random, Application, Screen and LayerMask.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Debug
    {
        /// <summary>
        /// Everything goes to standard output, and the calls below show the level only as a text
        /// prefix. Unity keeps the log type apart from the message text.
        /// </summary>
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogWarning(object message) { Log("Warning: " + message); }
        public static void LogError(object message) { Log("Error: " + message); }
        public static void LogException(Exception e) { Log("Exception: " + e); }
    }

    /// <summary>Seeded the same at every EngineLoop.Reset, so runs repeat.</summary>
    public static class Random
    {
        static System.Random rng = new System.Random(12345);

        public static void InitState(int seed) { rng = new System.Random(seed); }
        /// <summary>
        /// This never returns 1, because NextDouble stays below 1. Unity's Random.value includes
        /// 1.0.
        /// </summary>
        public static float value { get { return (float)rng.NextDouble(); } }
        public static int Range(int min, int max) { return min >= max ? min : rng.Next(min, max); }
        public static float Range(float min, float max) { return min + (max - min) * value; }
    }

    public enum RuntimePlatform { Android, LinuxPlayer }

    public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork }

    /// <summary>Paths and platform are settings of the stand-in.</summary>
    public static class Application
    {
        public static string dataPath = AppContext.BaseDirectory.TrimEnd('/');
        public static string persistentDataPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "game-data");
        public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
        public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
    }

    /// <summary>A phone screen by default; settable.</summary>
    public static class Screen
    {
        public static int width = 1920;
        public static int height = 1080;
    }

    public struct LayerMask
    {
        static readonly Dictionary<string, int> builtIn = new Dictionary<string, int>
        {
            { "Default", 0 }, { "TransparentFX", 1 }, { "Ignore Raycast", 2 }, { "Water", 4 }, { "UI", 5 },
        };
        static Dictionary<string, int> layers = new Dictionary<string, int>(builtIn);

        public static int NameToLayer(string layerName)
        {
            return layers.TryGetValue(layerName, out int layer) ? layer : -1;
        }

        /// <summary>Stand-in only: names a user layer (8..31), as the project's tag manager would.</summary>
        public static void Define(string layerName, int layer) { layers[layerName] = layer; }

        internal static void Reset() { layers = new Dictionary<string, int>(builtIn); }
    }
}
