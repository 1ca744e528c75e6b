// Stand-in for the Unity engine's PlayerPrefs: a typed key store kept in the file named by $GAME_PREFS
// (default "game.prefs"). One entry a line: type letter (i, f, s), key, value, tab separated; backslash,
// tab, CR and LF are escaped so any string survives.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, object> data;
        static bool dirty;
        static string loadedFrom;

        internal static string FilePath => Path.GetFullPath(Environment.GetEnvironmentVariable("GAME_PREFS") ?? "game.prefs");

        static Dictionary<string, object> Data
        {
            get
            {
                if (data != null) return data;
                data = new Dictionary<string, object>();
                // Unlike Unity, which keeps preferences in a platform store it locates itself (the
                // registry on Windows, a plist on macOS), this stub fixes its file at the first
                // read: every later Save writes to this path even if $GAME_PREFS changes, until
                // Unload drops the store.
                loadedFrom = FilePath;
                if (!File.Exists(loadedFrom)) return data;
                foreach (var line in File.ReadAllLines(loadedFrom))
                {
                    var p = line.Split('\t');
                    if (p.Length != 3) continue;
                    string key = Unescape(p[1]), v = Unescape(p[2]);
                    if (p[0] == "i") data[key] = int.Parse(v, CultureInfo.InvariantCulture);
                    else if (p[0] == "f") data[key] = float.Parse(v, CultureInfo.InvariantCulture);
                    else data[key] = v;
                }
                return data;
            }
        }

        // A key holding another type reads as the default, as in the engine.
        public static int GetInt(string key) => Data.TryGetValue(key, out var v) && v is int i ? i : 0;
        public static float GetFloat(string key) => Data.TryGetValue(key, out var v) && v is float f ? f : 0f;
        public static string GetString(string key) => Data.TryGetValue(key, out var v) && v is string s ? s : "";
        public static void SetInt(string key, int value) => Set(key, value);
        public static void SetFloat(string key, float value) => Set(key, value);
        public static void SetString(string key, string value) => Set(key, value ?? "");
        public static bool HasKey(string key) => Data.ContainsKey(key);
        public static void DeleteAll() { Data.Clear(); dirty = true; Save(); }

        static void Set(string key, object value)
        {
            if (Data.TryGetValue(key, out var old) && old.Equals(value)) return;
            data[key] = value;
            dirty = true;
        }

        public static void Save()
        {
            var sb = new StringBuilder();
            foreach (var kv in Data)
            {
                string type = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
                string v = kv.Value is float f ? f.ToString("R", CultureInfo.InvariantCulture)
                    : Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
                sb.Append(type).Append('\t').Append(Escape(kv.Key)).Append('\t').Append(Escape(v)).Append('\n');
            }
            string path = loadedFrom, tmp = path + ".tmp";
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(tmp, sb.ToString());
            File.Move(tmp, path, true);
            dirty = false;
        }

        internal static void SaveIfChanged() { if (dirty) Save(); }
        // Saves pending changes and forgets the store, so the next use reads $GAME_PREFS again.
        internal static void Unload() { SaveIfChanged(); data = null; }

        static string Escape(string s) => s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n");

        static string Unescape(string s)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c != '\\' || i + 1 == s.Length) { sb.Append(c); continue; }
                c = s[++i];
                sb.Append(c == 't' ? '\t' : c == 'r' ? '\r' : c == 'n' ? '\n' : c);
            }
            return sb.ToString();
        }
    }
}
