using System;
using System.Collections.Generic;

using System.IO;
using System.Windows.Forms;
using myApp.types;

using System.Text.RegularExpressions;

namespace WindowsFormsApplication1
{
    class textWorker
    {
    
        public textWorker()
        {
        }

        public String replaceCRLFSPACE(String text)
        {
            // CRLF pairs are removed without a space, so words split across lines are joined; any
            // remaining whitespace runs collapse to one space.
            text = text.Replace("\r\n", "");
            text = Regex.Replace(text, @"\s+", " ");
            text = text.Trim();
            return text;
        }

        public void capturePasteRich(Object sender, KeyEventArgs e)
        {
            RichTextBox tb = sender as RichTextBox;
            // Only the exact combination Ctrl+V is caught; Shift+Insert still pastes the raw text.
            if (e.KeyData == (Keys.V | Keys.Control))
            {
                //cancel "normal" operation
                e.Handled = true;
                //do custom copy
                tb.Text = replaceCRLFSPACE(Clipboard.GetText());
            }
        }

        /// <summary>
        /// Each line is split at its first '='; for "a=b=c" the key is "a" and the value is "b=c".
        /// Lines without '=' are passed over.
        /// </summary>
        public List<iniItem> getIniData(String path)
        {
            List<iniItem> items = new List<iniItem>();
            StreamReader sr = new StreamReader(path);
            try
            {
                while (sr.EndOfStream != true)
                {
                    //key-value-pair
                    String kvp = sr.ReadLine();

                    //for all characters search 'equal'
                    int eq = kvp.IndexOf("=");

                    //a line without 'equal' (e.g. a blank line) holds no pair
                    if (eq < 0)
                    {
                        continue;
                    }

                    //split string
                    String key = kvp.Substring(0, eq);
                    String value = kvp.Substring(eq + 1, kvp.Length - eq - 1);

                    //add dic item 
                    items.Add(new iniItem(key, value));
                }
            }
            finally
            {
                sr.Close();
            }
            return items;
        }

        public void clearIniFile(String path)
        {
            //clear file
            File.WriteAllText(path, String.Empty);
        }

        public void writeIniData(String path, List<iniItem> list)
        {

            // The file is opened in append mode, so callers clear it first with clearIniFile to
            // rewrite it.
            TextWriter txt = new StreamWriter(path, true);

            //write to file
            foreach (iniItem i in list)
            {

                //key=value
                txt.WriteLine(i.key + "=" + i.value);
            }
            txt.Close();
        }
    }
}
