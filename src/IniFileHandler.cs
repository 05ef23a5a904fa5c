using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace シリアル変換_分配制御ユニット_サンプル
{
    /// <summary>
    /// Managed INI file access with the behaviour of the Windows profile calls of the same names:
    /// "[section]" and "key=value" lines, names compared without case. Written in managed code so
    /// that it also runs under Mono, where kernel32 cannot be loaded.
    /// </summary>
    public static class IniFileHandler
    {
        /// <summary>
        /// Copies the value of key in section into retVal, or def when the file, the section or
        /// the key is missing; at most size - 1 characters are copied, and their count is returned.
        /// </summary>
        public static uint GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, uint size, string filePath)
        {
            string value = def;
            List<string> lines = ReadLines(filePath);
            int sectionLine = FindSection(lines, section);
            if (sectionLine >= 0)
            {
                int keyLine = FindKey(lines, sectionLine, key);
                if (keyLine >= 0)
                {
                    value = lines[keyLine].Substring(lines[keyLine].IndexOf('=') + 1).Trim();
                }
            }
            if (value.Length >= size)
            {
                value = value.Substring(0, (int)size - 1);
            }
            retVal.Length = 0;
            retVal.Append(value);
            return (uint)value.Length;
        }

        /// <summary>
        /// Sets key in section to value, creating the file, the section or the key as needed;
        /// every other line is kept as it was.
        /// </summary>
        public static bool WritePrivateProfileString(string section, string key, string value, string filePath)
        {
            List<string> lines = ReadLines(filePath);
            string entry = key + "=" + value;
            int sectionLine = FindSection(lines, section);
            if (sectionLine < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(entry);
            }
            else
            {
                int keyLine = FindKey(lines, sectionLine, key);
                if (keyLine >= 0)
                {
                    lines[keyLine] = entry;
                }
                else
                {
                    // A new key goes after the last non-blank line of its section.
                    int end = SectionEnd(lines, sectionLine);
                    while (end > sectionLine + 1 && lines[end - 1].Trim() == "")
                    {
                        end--;
                    }
                    lines.Insert(end, entry);
                }
            }
            File.WriteAllLines(filePath, lines.ToArray(), Encoding.Default);
            return true;
        }

        private static List<string> ReadLines(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return new List<string>();
            }
            return new List<string>(File.ReadAllLines(filePath, Encoding.Default));
        }

        private static bool IsSection(string line)
        {
            line = line.Trim();
            return line.StartsWith("[") && line.EndsWith("]");
        }

        private static int FindSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (IsSection(line) && string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        private static int SectionEnd(List<string> lines, int sectionLine)
        {
            int i = sectionLine + 1;
            while (i < lines.Count && !IsSection(lines[i]))
            {
                i++;
            }
            return i;
        }

        private static int FindKey(List<string> lines, int sectionLine, string key)
        {
            int end = SectionEnd(lines, sectionLine);
            for (int i = sectionLine + 1; i < end; i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
