// Stand-ins for UnityEngine.PlayerPrefs (kept in a file under Application.persistentDataPath, so settings survive a restart) and UnityEngine.Application (paths are folders under the working directory).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityStub;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

        static Dictionary<string, string> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, string>();
                if (File.Exists(FilePath))
                    foreach (var line in File.ReadAllLines(FilePath))
                    {
                        int i = line.IndexOf('\t');
                        if (i > 0) values[Uri.UnescapeDataString(line.Substring(0, i))] = Uri.UnescapeDataString(line.Substring(i + 1));
                    }
                return values;
            }
        }
        internal static void Forget() { values = null; }

        /// <summary>
        /// This stub writes the whole file on every Set, while Unity keeps changes in memory until
        /// Save or quit.
        /// </summary>
        static void Set(string key, string value) { Values[key] = value; Save(); }
        public static void SetInt(string key, int value) { Set(key, "i" + value.ToString(CultureInfo.InvariantCulture)); }
        public static void SetString(string key, string value) { Set(key, "s" + value); }

        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue)
        {
            string v;
            return Values.TryGetValue(key, out v) && v[0] == 'i' ? int.Parse(v.Substring(1), CultureInfo.InvariantCulture) : defaultValue;
        }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue)
        {
            string v;
            return Values.TryGetValue(key, out v) && v[0] == 's' ? v.Substring(1) : defaultValue;
        }
        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void Save()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            var lines = new List<string>();
            foreach (var kv in Values) lines.Add(Uri.EscapeDataString(kv.Key) + "\t" + Uri.EscapeDataString(kv.Value));
            File.WriteAllLines(FilePath, lines);
        }
    }

    public static class Application
    {
        static string Folder(string name)
        {
            string root = Environment.GetEnvironmentVariable("UNITY_STUB_ROOT") ?? Directory.GetCurrentDirectory();
            string path = Path.Combine(root, name);
            Directory.CreateDirectory(path);
            return path;
        }
        public static string dataPath { get { return Folder("Data"); } }
        public static string persistentDataPath { get { return Folder("Persistent"); } }
        public static bool isEditor { get { return false; } }
        public static bool isPlaying { get { return true; } }
        /// <summary>
        /// This is a fixed value here, unlike Unity, which gives the version from the player
        /// settings.
        /// </summary>
        public static string version { get { return "1.0"; } }
        public static void Quit() { Engine.QuitRequested = true; }
        public static void OpenURL(string url) { Engine.Log("OpenURL", url); }
        public static void CaptureScreenshot(string filename) { ScreenCapture.CaptureScreenshot(filename); }
    }
}
