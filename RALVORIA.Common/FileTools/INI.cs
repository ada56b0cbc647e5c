using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace RALVORIA.Common.FileTools
{
    /// <summary>
    /// Reads and writes INI files the way GetPrivateProfileString / WritePrivateProfileString do:
    /// section and key names ignore case; a missing file, section or key reads as the default; a
    /// write creates the file, section or key it lacks; a null value removes the key and a null
    /// key the whole section; a failed write returns 0. "\" in a path is a folder separator.
    /// </summary>
    public static class INI
    {
        private static readonly object locker = new object();

        public static string ReadString(string section, string key, string defaultValue, string filePath)
        {
            lock (locker)
            {
                try
                {
                    string path = MapPath(filePath);
                    if (File.Exists(path))
                    {
                        List<string> lines = File.ReadAllLines(path).ToList();
                        int index = FindKey(lines, FindSection(lines, section), key);
                        if (index >= 0)
                            return lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
                    }
                }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
                return defaultValue ?? string.Empty;
            }
        }

        public static long WritePrivateProfileString(string section, string key, string value, string filePath)
        {
            lock (locker)
            {
                try
                {
                    string path = MapPath(filePath);
                    List<string> lines = File.Exists(path) ? File.ReadAllLines(path).ToList() : new List<string>();
                    int start = FindSection(lines, section);
                    if (key == null)
                    {
                        if (start >= 0)
                            lines.RemoveRange(start, SectionEnd(lines, start) - start);
                    }
                    else
                    {
                        int index = FindKey(lines, start, key);
                        if (index >= 0 && value == null)
                            lines.RemoveAt(index);
                        else if (index >= 0)
                            lines[index] = lines[index].Substring(0, lines[index].IndexOf('=')).Trim() + "=" + value;
                        else if (value != null)
                        {
                            if (start < 0)
                            {
                                lines.Add("[" + section + "]");
                                start = lines.Count - 1;
                            }
                            int end = SectionEnd(lines, start);
                            while (end > start + 1 && lines[end - 1].Trim().Length == 0)
                                end--;
                            lines.Insert(end, key + "=" + value);
                        }
                    }
                    File.WriteAllLines(path, lines);
                    return 1;
                }
                catch (IOException) { return 0; }
                catch (UnauthorizedAccessException) { return 0; }
            }
        }

        private static string MapPath(string filePath)
        {
            return Path.DirectorySeparatorChar == '\\' ? filePath : filePath.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>Line of the "[section]" header, or -1.</summary>
        private static int FindSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]") && string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        /// <summary>Line after the last line of the section that starts at start.</summary>
        private static int SectionEnd(List<string> lines, int start)
        {
            int i = start + 1;
            while (i < lines.Count && !lines[i].TrimStart().StartsWith("["))
                i++;
            return i;
        }

        /// <summary>Line of "key=value" inside the section that starts at start, or -1.</summary>
        private static int FindKey(List<string> lines, int start, string key)
        {
            if (start < 0)
                return -1;
            for (int i = start + 1; i < SectionEnd(lines, start); i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
