// Stand-in for the Unity engine, not the engine: assets, saved preferences, the pointer and the
// console, with only the members that the project's scripts and its example call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Assets in the Resources folder beside the build output.
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// A file Resources/path.png gives a Sprite named after the file; a missing asset gives null.
        /// </summary>
        public static Object Load(string path, Type systemTypeInstance)
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png");
            if (systemTypeInstance.IsAssignableFrom(typeof(Sprite)) && File.Exists(file))
            {
                return new Sprite { name = Path.GetFileName(path) };
            }
            return null;
        }
    }

    /// <summary>
    /// Saved integers, one "key=value" line each in a text file, so that what one run saves the
    /// next run reads. PLAYERPREFS_FILE names the file; else it lies in the local application data.
    /// </summary>
    public static class PlayerPrefs
    {
        private static string FilePath
        {
            get
            {
                return Environment.GetEnvironmentVariable("PLAYERPREFS_FILE")
                    ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PlayerPrefs.txt");
            }
        }

        private static string loadedFrom;
        private static Dictionary<string, int> values;

        /// <summary>
        /// The values of the current file, read once for each file that PLAYERPREFS_FILE names.
        /// </summary>
        private static Dictionary<string, int> Values()
        {
            string path = FilePath;
            if (path != loadedFrom)
            {
                values = new Dictionary<string, int>();
                foreach (string line in File.Exists(path) ? File.ReadAllLines(path) : new string[0])
                {
                    int separator = line.LastIndexOf('=');
                    values[line.Substring(0, separator)] = int.Parse(line.Substring(separator + 1));
                }
                loadedFrom = path;
            }
            return values;
        }

        public static int GetInt(string key, int defaultValue)
        {
            return Values().TryGetValue(key, out int value) ? value : defaultValue;
        }

        /// <summary>
        /// Sets the value and writes the file at once, so that it outlives the run.
        /// </summary>
        public static void SetInt(string key, int value)
        {
            Values()[key] = value;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(loadedFrom)));
            File.WriteAllLines(loadedFrom, values.Select(pair => pair.Key + "=" + pair.Value));
        }
    }

    /// <summary>
    /// The pointer. The host sets it, as the device would.
    /// </summary>
    public static class Input
    {
        public static Vector3 mousePosition;
        public static bool primaryButtonHeld;

        public static bool GetMouseButton(int button)
        {
            return button == 0 && primaryButtonHeld;
        }
    }

    public static class Debug
    {
        /// <summary>
        /// Writes the message to standard output.
        /// </summary>
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
