using System;
using System.IO;

namespace myApp.classes
{
    /// <summary>
    /// A text log in a file: the ext.log, the conversion error log (audioworker's error log) and
    /// the base of the match log.
    /// </summary>
    public class logWriter
    {
        protected String path = "";

        public void SetPath(String path)
        {
            this.path = path;
        }

        /// <summary>appends a line</summary>
        public void Add(String line)
        {
            File.AppendAllText(path, line + Environment.NewLine);
        }

        /// <summary>replaces the whole text; "" clears it</summary>
        public void write(String text)
        {
            if (path != "")
            {
                File.WriteAllText(path, text);
            }
        }

        /// <summary>the file's text, "" when there is none</summary>
        public String read()
        {
            return File.Exists(path) ? File.ReadAllText(path) : "";
        }
    }
}
