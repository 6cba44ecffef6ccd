// The scenes of the build, in build order, each built by its own class in this folder.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Example
{
    public static class Scenes
    {
        static readonly (string name, Action build)[] all =
        {
            ("Map", MapScene.Build),
            ("Effects", EffectsScene.Build),
            (Common.GamePlay, GamePlayScene.Build),
        };

        static Action beforeBuild;

        /// <summary>Gives the engine the build's scene list and the builder that makes them.</summary>
        public static void Install()
        {
            SceneManager.BuildScenes = all.Select(s => s.name).ToList();
            SceneManager.SceneBuilder = name =>
            {
                Action first = beforeBuild;
                beforeBuild = null;
                first?.Invoke();
                all.First(s => s.name == name).build();
            };
        }

        /// <summary>Loads a scene as SceneManager.LoadScene does and runs the frame that loads it;
        /// first runs when the old scene is gone, just before the new one is built.</summary>
        public static bool Load(string name, Action first = null)
        {
            if (!SceneManager.BuildScenes.Contains(name))
            {
                Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");
                return false;
            }
            beforeBuild = first;
            SceneManager.LoadScene(name);
            EngineLoop.Step();
            return true;
        }
    }
}
