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

        private static Dictionary<string, int> Read()
        {
            Dictionary<string, int> values = new Dictionary<string, int>();
            if (File.Exists(FilePath))
            {
                foreach (string line in File.ReadAllLines(FilePath))
                {
                    int separator = line.LastIndexOf('=');
                    values[line.Substring(0, separator)] = int.Parse(line.Substring(separator + 1));
                }
            }
            return values;
        }

        public static int GetInt(string key, int defaultValue)
        {
            return Read().TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Dictionary<string, int> values = Read();
            values[key] = value;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FilePath)));
            File.WriteAllLines(FilePath, values.Select(pair => pair.Key + "=" + pair.Value));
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
