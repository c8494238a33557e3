/*
 * Parses the text with HtmlAgilityPack and walks the node tree depth-first. Each text node is
 * appended to the end of the box in the colour of the nearest enclosing c element, or in the box's
 * ForeColor when there is none. Existing box content is kept.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using HtmlAgilityPack;

namespace myApp.classes
{
    /// <summary>
    /// Writes a game text into a RichTextBox with its markup applied: the text of every node,
    /// coloured where it stands in &lt;c val="RRGGBB"&gt;.
    /// </summary>
    public class htmlWorker
    {
        readonly RichTextBox box;
        readonly String text;

        public htmlWorker(RichTextBox box, String text)
        {
            this.box = box;
            this.text = text;
        }

        public void parse()
        {
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(text);
            write(doc.DocumentNode, box.ForeColor);
        }

        void write(HtmlNode node, Color color)
        {
            if (node.NodeType == HtmlNodeType.Text)
            {
                // Putting an empty selection at the end makes SelectionColor apply to the text
                // appended next.
                box.SelectionStart = box.TextLength;
                box.SelectionLength = 0;
                box.SelectionColor = color;
                box.AppendText(HtmlEntity.DeEntitize(node.InnerText));
                return;
            }
            int rgb;
            String val = node.GetAttributeValue("val", "");
            // "#FF8000" and "FF8000" both parse to 0xFF8000. A missing or unparsable val leaves
            // the parent's colour in place.
            if (node.Name == "c" && Int32.TryParse(val.TrimStart('#'), NumberStyles.HexNumber, null, out rgb))
            {
                // Six hex digits leave the alpha byte at 0, so alpha is forced to 255; for
                // example, 0xFF8000 becomes R=255, G=128, B=0 at full opacity.
                color = Color.FromArgb(255, Color.FromArgb(rgb));
            }
            foreach (HtmlNode child in node.ChildNodes)
            {
                write(child, color);
            }
        }
    }
}
