/*
 * Reads and writes INI files by loading every line as UTF-8 into a list and scanning it. A section
 * starts at a trimmed line in brackets and runs to the next such line. FindSection returns the
 * first matching section, compared without case, and IsKey matches the text before the first '='
 * the same way. A write rewrites the whole file as UTF-8 without a byte order mark and keeps every
 * other line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SolutionPlatform.IO
{
    /// <summary>
    /// INI文件读写类（托管代码实现，不调用Windows API）。节名和键名不区分大小写。
    /// </summary>
    public static class Ini
    {
        /// <summary>
        /// 写入字符串，文件、节或键不存在时创建，键已存在时替换其值，其余内容不变。
        /// </summary>
        /// <param name="section">节名</param>
        /// <param name="key">键名</param>
        /// <param name="value">值</param>
        /// <param name="fileName">INI文件路径</param>
        public static void WriteString(string section, string key, string value, string fileName)
        {
            List<string> lines = File.Exists(fileName) ? new List<string>(File.ReadAllLines(fileName, Encoding.UTF8)) : new List<string>();
            int index = FindSection(lines, section);
            // A missing section is appended at the end of the file, holding only this key.
            if (index < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                int insert = index + 1;
                // The scan stops at the next section header. insert tracks the line after the last
                // non-blank line, so a new key lands before trailing blank lines. For example,
                // with lines [A], x=1, a blank line and [B], insert ends at 2, just before the
                // blank line.
                for (int i = index + 1; i < lines.Count && !IsSection(lines[i]); i++)
                {
                    if (IsKey(lines[i], key))
                    {
                        lines[i] = key + "=" + value;
                        // -1 records that an existing key was replaced, so nothing is inserted.
                        insert = -1;
                        break;
                    }
                    if (lines[i].Trim().Length > 0)
                        insert = i + 1;
                }
                if (insert >= 0)
                    lines.Insert(insert, key + "=" + value);
            }
            File.WriteAllLines(fileName, lines.ToArray(), new UTF8Encoding(false));
        }

        /// <summary>
        /// 读取字符串，文件、节或键不存在时返回默认值。
        /// </summary>
        /// <param name="section">节名</param>
        /// <param name="key">键名</param>
        /// <param name="defaultValue">默认值</param>
        /// <param name="fileName">INI文件路径</param>
        /// <returns>键值</returns>
        public static string ReadString(string section, string key, string defaultValue, string fileName)
        {
            if (!File.Exists(fileName))
                return defaultValue;
            List<string> lines = new List<string>(File.ReadAllLines(fileName, Encoding.UTF8));
            int index = FindSection(lines, section);
            // The index >= 0 test in the loop condition skips the scan when the section is
            // missing.
            for (int i = index + 1; index >= 0 && i < lines.Count && !IsSection(lines[i]); i++)
            {
                if (IsKey(lines[i], key))
                    return lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
            }
            return defaultValue;
        }

        private static bool IsSection(string line)
        {
            line = line.Trim();
            return line.StartsWith("[") && line.EndsWith("]");
        }

        private static int FindSection(List<string> lines, string section)
        {
            return lines.FindIndex(l => IsSection(l) && string.Equals(l.Trim().Trim('[', ']').Trim(), section, StringComparison.OrdinalIgnoreCase));
        }

        private static bool IsKey(string line, string key)
        {
            int pos = line.IndexOf('=');
            // pos > 0 excludes lines with no '=' and lines that start with one, so an empty key
            // name never matches.
            return pos > 0 && string.Equals(line.Substring(0, pos).Trim(), key, StringComparison.OrdinalIgnoreCase);
        }
    }
}
