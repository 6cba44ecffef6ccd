// Stand-in for the Unity engine: GameObject (components, activation, Find, SendMessage).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public sealed class GameObject : Object
    {
        [NonSerialized] internal readonly List<Component> components = new List<Component>();
        [NonSerialized] internal bool isPrefab;   // a prefab asset root: not in the scene, gets no messages
        [NonSerialized] internal bool keptOnLoad; // DontDestroyOnLoad (on a root)
        [NonSerialized] bool active = true;

        public int layer;
        /// <summary>
        /// Both fields accept any value in this stub. Unity throws when tag is set to a tag that is
        /// not defined, and logs an error for a layer outside 0 to 31.
        /// </summary>
        public string tag = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            // Every new object gets a RectTransform, so GetComponent<RectTransform>() finds one on
            // plain objects too. In Unity, new GameObject gives only a Transform.
            Attach(new RectTransform());
            EngineLoop.Register(this);
        }

        /// <summary>Stand-in only: a new prefab asset (no messages, not found in the scene);
        /// its children are assets too. Instantiate it to get scene objects.</summary>
        public static GameObject CreatePrefab(string name)
        {
            return new GameObject(name) { isPrefab = true };
        }

        public Transform transform { get { return (Transform)components[0]; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return active; } }

        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>In the scene (not part of a prefab asset), so it gets messages.</summary>
        internal bool inScene { get { return !destroyed && !transform.root.gameObject.isPrefab; } }

        public void SetActive(bool value)
        {
            if (active == value) return;
            active = value;
            EngineLoop.Sync(this);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent req in type.GetCustomAttributes<RequireComponent>(true))
                foreach (Type needed in req.types)
                    if (GetComponent(needed) == null) AddComponent(needed);
            var c = (Component)Activator.CreateInstance(type, true);
            Attach(c);
            EngineLoop.Sync(c);
            return c;
        }

        internal void Attach(Component c)
        {
            c.owner = this;
            components.Add(c);
            if (c is MonoBehaviour mb) EngineLoop.Register(mb);
        }

        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
        public Component GetComponent(Type type) { return components.FirstOrDefault(type.IsInstanceOfType); }
        public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }

        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            return GetComponentsInChildren<T>(includeInactive).FirstOrDefault();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var found = new List<T>();
            Collect(this, found, includeInactive);
            return found.ToArray();
        }

        static void Collect<T>(GameObject go, List<T> found, bool includeInactive)
        {
            if (!includeInactive && !go.activeInHierarchy) return;
            found.AddRange(go.components.OfType<T>());
            foreach (Transform child in go.transform) Collect(child.gameObject, found, includeInactive);
        }

        /// <summary>An active scene object by name, or by a path of names joined by '/'.</summary>
        public static GameObject Find(string name)
        {
            // The leading '/' is trimmed away here, so "/Hand" also matches a child named Hand. In
            // Unity, a leading '/' means the first name must be a root object with no parent.
            string[] path = name.TrimStart('/').Split('/');
            return EngineLoop.LiveObjects().FirstOrDefault(go => go.inScene && go.activeInHierarchy && EndsWith(go.transform, path));
        }

        static bool EndsWith(Transform t, string[] path)
        {
            for (int i = path.Length - 1; i >= 0; i--, t = t.parent)
                if (t == null || t.name != path[i]) return false;
            return true;
        }

        /// <summary>Calls the method on every script of this object that has it.</summary>
        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            bool received = false;
            if (activeInHierarchy)
                foreach (MonoBehaviour mb in components.OfType<MonoBehaviour>().ToArray())
                {
                    MethodInfo m = Messages.Find(mb.GetType(), methodName);
                    if (m == null) continue;
                    received = true;
                    Messages.Call(mb, m, value);
                }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }
    }
}
