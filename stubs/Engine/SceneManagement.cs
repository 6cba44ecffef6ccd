// Stand-in for the Unity engine: SceneManager and SceneUtility. A scene is built in code by a hook
// the program registers. Stand-in only: SceneBuilder, BuildScenes.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
        public int buildIndex { get { return SceneManager.BuildScenes.IndexOf(name); } }
    }

    public static class SceneManager
    {
        static string activeName = "", pending;

        /// <summary>Stand-in only: builds the named scene's objects (called inside EngineLoop.Build).</summary>
        public static Action<string> SceneBuilder;

        /// <summary>Stand-in only: the scenes in build order (Unity's build settings).</summary>
        public static List<string> BuildScenes = new List<string>();

        public static Scene GetActiveScene() { return new Scene { name = activeName }; }

        /// <summary>At the end of the frame: the scene's objects but DontDestroyOnLoad ones are
        /// destroyed, then the builder builds the new one. A scene not in the build logs an error.</summary>
        public static void LoadScene(string sceneName)
        {
            if (BuildScenes.Contains(sceneName)) pending = sceneName;
            else Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings");
        }

        internal static void FinishLoad()
        {
            if (pending == null) return;
            string name = pending;
            pending = null;
            foreach (GameObject go in EngineLoop.RootObjects())
                if (!go.keptOnLoad) EngineLoop.DestroyNow(go);
            activeName = name;
            EngineLoop.Build(() => SceneBuilder?.Invoke(name));
        }

        internal static void Reset()
        {
            activeName = "";
            pending = null;
        }
    }

    public static class SceneUtility
    {
        public static string GetScenePathByBuildIndex(int buildIndex)
        {
            var scenes = SceneManager.BuildScenes;
            return buildIndex >= 0 && buildIndex < scenes.Count ? "Assets/Scenes/" + scenes[buildIndex] + ".unity" : "";
        }
    }
}
