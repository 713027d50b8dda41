// Stand-in for the program's hidden string table: it hands back the id's own text, or the
// value that the program's .config appSettings give under that id. Nothing is decoded.
using System.Configuration;
using System.Globalization;

/// <summary>
/// The program's string table.
/// </summary>
public static class StringResources
{
    /// <summary>
    /// The string under the id.
    /// </summary>
    public static string GetString(int id)
    {
        string key = id.ToString(CultureInfo.InvariantCulture);
        return ConfigurationManager.AppSettings[key] ?? key;
    }
}
