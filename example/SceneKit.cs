// The scene kit: short helpers to build a scene's objects in code, as Unity's scene files would.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Example
{
    public static class Kit
    {
        const BindingFlags AnyField = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The object at a path of names joined by '/' ("Canvas/Shop/Buy"), inactive ones
        /// too, or null.</summary>
        public static GameObject Find(string path)
        {
            string[] names = path.Split(new[] { '/' }, 2);
            GameObject root = EngineLoop.RootObjects().FirstOrDefault(go => go.name == names[0]);
            if (root == null || names.Length == 1) return root;
            Transform t = root.transform.Find(names[1]);
            return t == null ? null : t.gameObject;
        }

        /// <summary>The object at that path under parent (a scene root when null), made with the
        /// missing objects on the way; the last one gets the components.</summary>
        public static GameObject Create(GameObject parent, string path, params Type[] components)
        {
            foreach (string name in path.Split('/'))
            {
                Transform found = parent == null ? Find(name)?.transform : parent.transform.Find(name);
                if (found != null) { parent = found.gameObject; continue; }
                var made = new GameObject(name);
                if (parent != null) made.transform.SetParent(parent.transform, false);
                parent = made;
            }
            foreach (Type type in components) parent.AddComponent(type);
            return parent;
        }

        public static GameObject Create(string path, params Type[] components) { return Create(null, path, components); }

        /// <summary>Adds a component at that path (made as Create does) and returns it.</summary>
        public static T Add<T>(string path) where T : Component { return Create(path).AddComponent<T>(); }
        public static T Add<T>(GameObject parent, string path) where T : Component { return Create(parent, path).AddComponent<T>(); }

        /// <summary>A prefab asset (no messages, not in the scene) with those components.</summary>
        public static GameObject Prefab(string name, params Type[] components)
        {
            GameObject prefab = GameObject.CreatePrefab(name);
            foreach (Type type in components) prefab.AddComponent(type);
            return prefab;
        }

        /// <summary>Sets a field of any access by name, as the inspector sets serialized fields.</summary>
        public static T Set<T>(this T target, string field, object value) where T : Component
        {
            FieldInfo f = null;
            for (Type t = target.GetType(); f == null && t != null; t = t.BaseType)
                f = t.GetField(field, AnyField | BindingFlags.DeclaredOnly);
            if (f == null) throw new ArgumentException(target.GetType().Name + " has no field " + field);
            f.SetValue(target, value);
            return target;
        }

        /// <summary>Gives each unset serialized field that holds a component or GameObject a fresh
        /// child object named after the field (with that component), and each unset asset field a
        /// blank asset; placeholder game scripts are filled the same way, up to depth levels down.</summary>
        public static T Fill<T>(this T target, int depth = 3) where T : Component
        {
            for (Type t = target.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(AnyField | BindingFlags.DeclaredOnly))
                {
                    bool serialized = (f.IsPublic || f.IsDefined(typeof(SerializeField))) && !f.IsDefined(typeof(NonSerializedAttribute));
                    Type type = f.FieldType;
                    if (!serialized || f.IsInitOnly || !typeof(UnityEngine.Object).IsAssignableFrom(type) || type.IsAbstract
                        || (UnityEngine.Object)f.GetValue(target) != null) continue;
                    f.SetValue(target, Placeholder(target.gameObject, f.Name, type, depth));
                }
            return target;
        }

        /// <summary>Wires a prefab's button to a method of a script in the same prefab, as the
        /// inspector does; the copies call their own copy of the script.</summary>
        public static void OnClick(GameObject button, MonoBehaviour target, string method)
        {
            if (button.GetComponent<UnityEngine.UI.Button>() == null) button.AddComponent<UnityEngine.UI.Button>();
            PrefabClick click = button.AddComponent<PrefabClick>();
            click.target = target;
            click.method = method;
        }

        static UnityEngine.Object Placeholder(GameObject owner, string name, Type type, int depth)
        {
            if (type == typeof(GameObject)) return Create(owner, name);
            if (typeof(Transform).IsAssignableFrom(type)) return Create(owner, name).transform;
            if (!typeof(Component).IsAssignableFrom(type))
            {
                var asset = (UnityEngine.Object)Activator.CreateInstance(type, true);
                asset.name = name;
                return asset;
            }
            Component c = Create(owner, name).AddComponent(type);
            if (c is MonoBehaviour && type.Assembly != typeof(Component).Assembly && depth > 1) c.Fill(depth - 1);
            return c;
        }
    }

    /// <summary>A prefab button's persistent click: serialized, so each copy calls its own target.</summary>
    public class PrefabClick : MonoBehaviour
    {
        public MonoBehaviour target;
        public string method;

        void Awake()
        {
            GetComponent<UnityEngine.UI.Button>().onClick.AddListener(() => target.GetType().GetMethod(method).Invoke(target, null));
        }
    }
}
