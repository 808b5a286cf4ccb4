/*
 * Stand-in for the outside LiteLib library (stubs/): a small store of named string, int and bool
 * values, kept one per line in a file in the user's application-data folder and read once.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace LiteLib
{
    public static class Settings
    {
        static readonly string FilePath = Path.Combine(Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "WebDataExtractor"), "LiteLib.settings");
        static Dictionary<string, string> values;

        public static string GetValue(string key, string defaultValue)
        {
            lock (FilePath)
            {
                string value;
                return Load().TryGetValue(key, out value) ? value : defaultValue;
            }
        }

        public static int GetValue(string key, int defaultValue)
        {
            int value;
            return int.TryParse(GetValue(key, ""), out value) ? value : defaultValue;
        }

        public static bool GetValue(string key, bool defaultValue)
        {
            bool value;
            return bool.TryParse(GetValue(key, ""), out value) ? value : defaultValue;
        }

        public static void SetValue(string key, object value)
        {
            lock (FilePath)
            {
                Load()[key] = Convert.ToString(value);
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                List<string> lines = new List<string>();
                foreach (KeyValuePair<string, string> pair in values)
                    lines.Add(Uri.EscapeDataString(pair.Key) + "=" + Uri.EscapeDataString(pair.Value));
                File.WriteAllLines(FilePath, lines.ToArray());
            }
        }

        static Dictionary<string, string> Load()
        {
            if (values == null)
            {
                values = new Dictionary<string, string>();
                if (File.Exists(FilePath))
                    foreach (string line in File.ReadAllLines(FilePath))
                    {
                        int i = line.IndexOf('=');
                        if (i > 0)
                            values[Uri.UnescapeDataString(line.Substring(0, i))] = Uri.UnescapeDataString(line.Substring(i + 1));
                    }
            }
            return values;
        }
    }
}
