// Stand-in for the Unity engine: Resources and the plain assets (Sprite, AudioClip).
// Missing art is a blank placeholder named by its path. Stand-in only: Resources.Register.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Sprite : Object
    {
        /// <summary>Stand-in only: the pixel size Image.SetNativeSize gives.</summary>
        public Vector2 size = new Vector2(100, 100);
    }


    public class AudioClip : Object
    {
        public float length = 1f;
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> registered = new Dictionary<string, Object>();
        static readonly Dictionary<(string, Type), Object> placeholders = new Dictionary<(string, Type), Object>();

        /// <summary>Stand-in only: the asset Load returns for that path.</summary>
        public static void Register(string path, Object asset) { registered[path] = asset; }

        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path) { return Load(path, typeof(Object)); }

        /// <summary>The registered asset, else a placeholder of the asked type (a prefab for GameObject
        /// or an untyped load), the same one for every load of that path.</summary>
        public static Object Load(string path, Type type)
        {
            if (registered.TryGetValue(path, out Object asset) && type.IsInstanceOfType(asset)) return asset;
            if (type == typeof(Object)) type = typeof(GameObject);
            if (!placeholders.TryGetValue((path, type), out asset))
            {
                asset = type == typeof(GameObject)
                    ? GameObject.CreatePrefab(path.Substring(path.LastIndexOf('/') + 1))
                    : (Object)Activator.CreateInstance(type, true);
                if (type != typeof(GameObject)) asset.name = path;
                placeholders[(path, type)] = asset;
            }
            return asset;
        }

        internal static void Reset()
        {
            registered.Clear();
            placeholders.Clear();
        }
    }
}
