using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using myApp.types;

namespace myApp.classes
{
    /// <summary>
    /// The match log beside the archive: the moves, conversions and key renames of a
    /// relocalization (cmd "old" "org"), replayed on the next version. A last line marks it
    /// finished once the working folder is deleted.
    /// </summary>
    public class matchLogWorker : logWriter
    {
        const String finishedMark = "#finished";

        static readonly Regex command = new Regex("^(\\w+) \"(.*)\" \"(.*)\"$");

        public List<MatchLog> getMatchLog()
        {
            List<MatchLog> result = new List<MatchLog>();
            foreach (String line in Lines())
            {
                Match m = command.Match(line);
                if (m.Success)
                {
                    result.Add(new MatchLog { cmd = m.Groups[1].Value, old = m.Groups[2].Value, org = m.Groups[3].Value });
                }
            }
            return result;
        }

        public bool isFinished()
        {
            return Lines().LastOrDefault() == finishedMark;
        }

        public void close()
        {
            if (File.Exists(path) && !isFinished())
            {
                Add(finishedMark);
            }
        }

        public void reopen()
        {
            if (isFinished())
            {
                List<String> lines = Lines();
                lines.RemoveAt(lines.Count - 1);
                File.WriteAllLines(path, lines);
            }
        }

        List<String> Lines()
        {
            return read().Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }
    }
}
