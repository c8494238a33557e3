using System;

namespace myApp.types
{
    /// <summary>
    /// One line of a strings file: key=value.
    /// </summary>
    public class iniItem
    {
        public String key;
        public String value;

        public iniItem(String key, String value)
        {
            this.key = key;
            this.value = value;
        }
    }
}
