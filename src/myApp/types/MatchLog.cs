using System;

namespace myApp.types
{
    /// <summary>
    /// One line of the match log: cmd "old" "org".
    /// </summary>
    public class MatchLog
    {
        public String cmd;
        public String old;
        public String org;
    }
}
