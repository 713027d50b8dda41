using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Persistent settings of the program, kept as key=value lines in a plain file beside the program.
/// </summary>
public static class SettingsReader
{
    private static readonly string storagePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MobileApp.settings");

    /// <summary>
    /// The value stored under the key, or the default when there is none.
    /// </summary>
    public static string readToStorage(string key, string defaultValue)
    {
        string value;
        return readAll().TryGetValue(key, out value) ? value : defaultValue;
    }

    /// <summary>
    /// Stores the value under the key.
    /// </summary>
    public static void writeToStorage(string key, string value)
    {
        Dictionary<string, string> settings = readAll();
        settings[key] = value;
        List<string> lines = new List<string>();
        foreach (KeyValuePair<string, string> setting in settings)
        {
            lines.Add(setting.Key + "=" + setting.Value);
        }
        File.WriteAllLines(storagePath, lines);
    }

    private static Dictionary<string, string> readAll()
    {
        Dictionary<string, string> settings = new Dictionary<string, string>();
        if (File.Exists(storagePath))
        {
            foreach (string line in File.ReadAllLines(storagePath))
            {
                int separator = line.IndexOf('=');
                if (separator > 0)
                {
                    settings[line.Substring(0, separator)] = line.Substring(separator + 1);
                }
            }
        }
        return settings;
    }
}
