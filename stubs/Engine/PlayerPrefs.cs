// Stand-in for the Unity engine: PlayerPrefs, kept in a plain text file (one "key<TAB>type<TAB>value"
// a line), written through on every change. Stand-in only: FilePath.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static string filePath;
        static Dictionary<string, object> values;

        /// <summary>The file; by default $PLAYERPREFS_PATH, else playerprefs.txt in Application.persistentDataPath.</summary>
        public static string FilePath
        {
            get
            {
                return filePath ?? Environment.GetEnvironmentVariable("PLAYERPREFS_PATH")
                    ?? Path.Combine(Application.persistentDataPath, "playerprefs.txt");
            }
            // Setting the path drops the cached values, so the next get or set reads the new file.
            set { filePath = value; values = null; }
        }

        static Dictionary<string, object> Values { get { return values ?? (values = Read()); } }

        public static int GetInt(string key, int defaultValue = 0) { return Values.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
        public static float GetFloat(string key, float defaultValue = 0f) { return Values.TryGetValue(key, out object v) && v is float f ? f : defaultValue; }
        public static string GetString(string key, string defaultValue = "") { return Values.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetString(string key, string value) { Set(key, value ?? ""); }
        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void DeleteKey(string key) { Values.Remove(key); Save(); }

        static void Set(string key, object value)
        {
            Values[key] = value;
            Save();
        }

        public static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FilePath)));
            File.WriteAllLines(FilePath, Values.Select(kv => Escape(kv.Key) + "\t" + Format(kv.Value)));
        }

        static string Format(object v)
        {
            switch (v)
            {
                case int i: return "int\t" + i.ToString(CultureInfo.InvariantCulture);
                case float f: return "float\t" + f.ToString("R", CultureInfo.InvariantCulture);
                default: return "string\t" + Escape((string)v);
            }
        }

        static Dictionary<string, object> Read()
        {
            var read = new Dictionary<string, object>();
            if (!File.Exists(FilePath)) return read;
            foreach (string line in File.ReadAllLines(FilePath))
            {
                string[] p = line.Split('\t');
                if (p.Length != 3) continue;
                string key = Unescape(p[0]);
                if (p[1] == "int") read[key] = int.Parse(p[2], CultureInfo.InvariantCulture);
                else if (p[1] == "float") read[key] = float.Parse(p[2], CultureInfo.InvariantCulture);
                else read[key] = Unescape(p[2]);
            }
            return read;
        }

        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n"); }

        static string Unescape(string s)
        {
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '\\' || i + 1 == s.Length) { sb.Append(s[i]); continue; }
                char c = s[++i];
                sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c);
            }
            return sb.ToString();
        }
    }
}
