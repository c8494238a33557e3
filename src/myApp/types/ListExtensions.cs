using System;
using System.Collections.Generic;

namespace myApp.types
{
    /// <summary>
    /// Look-ups on the string and iniItem lists of the relocalize tab.
    /// </summary>
    public static class ListExtensions
    {
        /// <summary>index of the item equal to s ignoring case, else -1</summary>
        public static int IndexOfToLower(this List<String> list, String s)
        {
            return list.FindIndex(item => item.ToLower() == s.ToLower());
        }

        /// <summary>index of the first item containing s, else -1</summary>
        public static int IndexOfStringContains(this List<String> list, String s)
        {
            return list.FindIndex(item => item.Contains(s));
        }

        public static int IndexOfKey(this List<iniItem> list, String key)
        {
            return list.FindIndex(item => item.key == key);
        }

        public static bool keyExists(this List<iniItem> list, String key)
        {
            return list.IndexOfKey(key) >= 0;
        }

        public static iniItem getItemByKey(this List<iniItem> list, String key)
        {
            return list.Find(item => item.key == key);
        }

        public static String getValueByKey(this List<iniItem> list, String key)
        {
            iniItem item = list.getItemByKey(key);
            return item == null ? null : item.value;
        }

        /// <summary>sets the value of the item with that key and returns the list</summary>
        public static List<iniItem> setValueForKey(this List<iniItem> list, String key, String value)
        {
            iniItem item = list.getItemByKey(key);
            if (item != null)
            {
                item.value = value;
            }
            return list;
        }
    }
}
