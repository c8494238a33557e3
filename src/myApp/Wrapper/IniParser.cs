/*
 * Parses an INI file once, in the constructor, into an ordered list of section names and an
 * ordered list of key/value pairs for each section. Lookups and edits change only this in-memory
 * state until SaveSettings rewrites the whole file from it. Lines with neither a header nor "="
 * are dropped, so comments do not survive a save. A key repeated in the file keeps its first
 * position and its last value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace myApp.Wrapper
{
    /// <summary>
    /// Reads an INI file ([section], key=value), changes settings and writes it back.
    /// </summary>
    public class IniParser
    {
        readonly String path;
        /// <summary>
        /// The Dictionary has no order, so this list records the order in which sections first
        /// appear, and SaveSettings writes them back in that order.
        /// </summary>
        readonly List<String> sections = new List<String>();
        readonly Dictionary<String, List<KeyValuePair<String, String>>> settings = new Dictionary<String, List<KeyValuePair<String, String>>>();

        public IniParser(String path)
        {
            this.path = path;
            // Settings that come before any [header] go into section "", which is saved first and
            // without a header.
            String section = "";
            foreach (String raw in File.ReadAllLines(path))
            {
                String line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // "[convert]" becomes "convert", and "[]" becomes "".
                    section = line.Substring(1, line.Length - 2);
                }
                else if (line.Contains("="))
                {
                    // The split is at the first "=", so "a=b=c" gives key "a" and value "b=c".
                    int eq = line.IndexOf('=');
                    AddSetting(section, line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim());
                }
            }
        }

        /// <summary>the value, or null when the section has no such key</summary>
        public String GetSetting(String section, String key)
        {
            int i = IndexOf(section, key);
            return i < 0 ? null : settings[section][i].Value;
        }

        /// <summary>adds the key, or replaces its value</summary>
        public void AddSetting(String section, String key, String value)
        {
            if (!settings.ContainsKey(section))
            {
                sections.Add(section);
                settings[section] = new List<KeyValuePair<String, String>>();
            }
            // An existing key is overwritten at its own index, so its position in the saved file
            // does not change.
            int i = IndexOf(section, key);
            KeyValuePair<String, String> setting = new KeyValuePair<String, String>(key, value);
            if (i < 0)
            {
                settings[section].Add(setting);
            }
            else
            {
                settings[section][i] = setting;
            }
        }

        public void SaveSettings()
        {
            StringBuilder text = new StringBuilder();
            foreach (String section in sections)
            {
                if (section != "")
                {
                    text.AppendLine("[" + section + "]");
                }
                foreach (KeyValuePair<String, String> setting in settings[section])
                {
                    text.AppendLine(setting.Key + "=" + setting.Value);
                }
                // A blank line follows every section, including the headerless "" section.
                text.AppendLine();
            }
            File.WriteAllText(path, text.ToString());
        }

        int IndexOf(String section, String key)
        {
            // Keys are compared ordinally and case-sensitively, so "Key" and "key" are two
            // settings. An unknown section gives -1, the same as an unknown key.
            return settings.ContainsKey(section) ? settings[section].FindIndex(s => s.Key == key) : -1;
        }
    }
}
