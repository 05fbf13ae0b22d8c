using System.Collections.Generic;
using System.IO;
using System.Text;

namespace WindowsClassIni
{
    /// <summary>
    /// Reads and writes "key=value" lines under "[section]" headers of an INI file.
    /// </summary>
    public class ClassIni
    {
        public static string INIGetStringValue(string path, string section, string key, string defaultValue)
        {
            if (!File.Exists(path))
            {
                return defaultValue;
            }
            // Lines before any header belong to section "". The first matching key wins, and names
            // are case-sensitive.
            string current = "";
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                string text = line.Trim();
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    current = text.Substring(1, text.Length - 2);
                }
                else if (current == section && text.IndexOf('=') > 0 && text.Substring(0, text.IndexOf('=')).Trim() == key)
                {
                    // Splits at the first '=', so the value keeps later ones: "a = b=c" gives
                    // "b=c".
                    return text.Substring(text.IndexOf('=') + 1).Trim();
                }
            }
            return defaultValue;
        }

        public static void INIWriteValue(string path, string section, string key, string value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
            int sectionLine = lines.FindIndex(l => l.Trim() == "[" + section + "]");
            if (sectionLine < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
                // Writes UTF-8 without a BOM.
                File.WriteAllLines(path, lines.ToArray(), new UTF8Encoding(false));
                return;
            }
            int end = sectionLine + 1;
            // The section ends at the next line starting with "["; a missing key goes there, after
            // any trailing blank lines, not at the end of the file.
            while (end < lines.Count && !lines[end].Trim().StartsWith("["))
            {
                string text = lines[end].Trim();
                // IndexOf > 0 skips lines with an empty key, such as "=x".
                if (text.IndexOf('=') > 0 && text.Substring(0, text.IndexOf('=')).Trim() == key)
                {
                    lines[end] = key + "=" + value;
                    File.WriteAllLines(path, lines.ToArray(), new UTF8Encoding(false));
                    return;
                }
                end++;
            }
            lines.Insert(end, key + "=" + value);
            File.WriteAllLines(path, lines.ToArray(), new UTF8Encoding(false));
        }
    }
}
