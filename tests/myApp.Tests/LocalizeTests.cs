/*
 * Drives the form's localize tab through its handlers and controls, and checks what the form shows
 * against the files written to the unpacked folder. Every test starts from ArchiveTests.Load,
 * either with SmallMap or with this class's Load, which varies the enUS strings and the Triggers
 * XML. Open then selects a tree node the way a click does, which fills the line list, the editors
 * or the XML box. Tree, Find and Line read the results back. Assertions on the files run after
 * save clicks, because list edits stay in the form until a save handler writes them.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace myApp.Tests
{
    /// <summary>the "Localize file" tab: tree filter, strings, by trigger, XML, save, delete</summary>
    public class LocalizeTests
    {
        /// <summary>
        /// Tree path of the enUS strings file. The backslashes come from the TreeView's default
        /// path separator in FullPath.
        /// </summary>
        const string Strings = @"X.SC2Map\enUS.SC2Data\LocalizedData\GameStrings.txt";

        /// <summary>
        /// Depth-first list of FullPath strings, each parent before its children.
        /// </summary>
        static string[] Nodes(TreeNode node)
        {
            return new[] { node.FullPath }.Concat(node.Nodes.Cast<TreeNode>().SelectMany(Nodes)).ToArray();
        }

        /// <summary>
        /// Snapshots the whole tree under the archive's root node. The tree is rebuilt on filter
        /// changes, so tests call it again after each change.
        /// </summary>
        static string[] Tree(Harness h)
        {
            return Nodes(h.Get<TreeView>("tvLocFileTree").Nodes[0]);
        }

        /// <summary>selects the tree node of the path, as a click does</summary>
        static void Open(Harness h, string path)
        {
            // Clearing the selection first makes the assignment below a real change. Selecting the
            // node that is already selected raises no AfterSelect, so reopening the same file
            // would not refresh the view.
            TreeView tree = h.Get<TreeView>("tvLocFileTree");
            tree.SelectedNode = null;
            tree.SelectedNode = Find(tree.Nodes[0], path);
        }

        /// <summary>
        /// Returns the first node whose FullPath matches exactly, searching depth first. Returns
        /// null when none matches, and then the selection stays empty.
        /// </summary>
        static TreeNode Find(TreeNode node, string path)
        {
            return node.FullPath == path ? node : node.Nodes.Cast<TreeNode>().Select(n => Find(n, path)).FirstOrDefault(n => n != null);
        }

        /// <summary>
        /// Reads line i of the enUS strings file on disk. It sees only what a save handler has
        /// written, not what the list shows.
        /// </summary>
        static string Line(string folder, int i)
        {
            return File.ReadAllLines(Path.Combine(folder, "enUS.SC2Data", "LocalizedData", "GameStrings.txt"))[i];
        }

        /// <summary>a map with enUS GameStrings, a Base XML and a Triggers file</summary>
        static string Load(Harness h, string strings, string triggers = "<TriggerData/>")
        {
            // The deDE folder is always present, so the language box has a second entry and the
            // default view has a folder to hide.
            return ArchiveTests.Load(h, h.MakeArchive("X.SC2Map",
                "enUS.SC2Data/LocalizedData/GameStrings.txt", strings,
                "deDE.SC2Data/LocalizedData/GameStrings.txt", "a=b\r\n",
                "Base.SC2Data/GameData/x.xml", "<x/>\r\n",
                "Triggers", triggers));
        }

        [Fact]
        public void ShowAllAndLanguageBoxChangeTheTree()
        {
            Harness.WithForm(h =>
            {
                ArchiveTests.Load(h, ArchiveTests.SmallMap(h));
                ComboBox languages = h.Get<ComboBox>("cbLocLang");
                // Which language is preselected is not asserted. The test takes whichever one is
                // shown and checks the other one against it.
                string shown = (string)languages.SelectedItem, other = shown == "enUS" ? "deDE" : "enUS";
                Assert.Contains(@"X.SC2Map\" + shown + ".SC2Data", Tree(h));
                Assert.DoesNotContain(@"X.SC2Map\" + other + ".SC2Data", Tree(h));
                // By default the tree shows only the chosen language's folder. Base.SC2Data and
                // Triggers stay hidden until Show all is ticked.
                Assert.DoesNotContain(@"X.SC2Map\Base.SC2Data", Tree(h));
                Assert.DoesNotContain(@"X.SC2Map\Triggers", Tree(h));

                CheckBox showAll = h.Get<CheckBox>("cbLocShowAll");
                showAll.Checked = true;
                // While Show all is ticked the language box is disabled, because it no longer
                // filters the tree.
                Assert.False(languages.Enabled);
                Assert.Contains(@"X.SC2Map\" + other + ".SC2Data", Tree(h));
                Assert.Contains(@"X.SC2Map\Triggers", Tree(h));
                Assert.Contains(@"X.SC2Map\Base.SC2Data\GameData\x.xml", Tree(h));
                // Unticking Show all restores the filtered tree without a reload.
                showAll.Checked = false;
                Assert.DoesNotContain(@"X.SC2Map\" + other + ".SC2Data", Tree(h));

                // choosing the other language in the box shows its folder instead
                languages.SelectedItem = other;
                Assert.Contains(@"X.SC2Map\" + other + ".SC2Data", Tree(h));
                Assert.DoesNotContain(@"X.SC2Map\" + shown + ".SC2Data", Tree(h));
            });
        }

        [Fact]
        public void ShowAllWithNothingLoadedLeavesTheTreeEmpty()
        {
            Harness.WithForm(h =>
            {
                // With no archive loaded there is no root node, so the filter must not create one.
                h.Get<CheckBox>("cbLocShowAll").Checked = true;
                Assert.Empty(h.Get<TreeView>("tvLocFileTree").Nodes);
            });
        }

        [Fact]
        public void FilterLooksAtNamesNotAtTheMapsPath()
        {
            Harness.WithForm(h =>
            {
                // a map named after its languages and like a hidden file
                ArchiveTests.Load(h, h.MakeArchive("Triggers_enUS_deDE.SC2Map", "enUS.SC2Data/GameStrings.txt", "a=b", "deDE.SC2Data/GameStrings.txt", "a=b"));
                // The archive name holds both language codes and "Triggers". The filter has to
                // match folder names under the root, or the hidden language would slip through via
                // the map's own path.
                string shown = h.Get<ComboBox>("cbLocLang").Text, other = shown == "enUS" ? "deDE" : "enUS";
                Assert.Contains(@"Triggers_enUS_deDE.SC2Map\" + shown + @".SC2Data\GameStrings.txt", Tree(h));
                Assert.DoesNotContain(@"Triggers_enUS_deDE.SC2Map\" + other + ".SC2Data", Tree(h));
            });
        }

        [Fact]
        public void DropWithFolderShowsTreeAtOnceAndLanguagesOnce()
        {
            Harness.WithForm(h =>
            {
                string archive = ArchiveTests.SmallMap(h);
                ArchiveTests.Load(h, archive);
                // Dropping an archive whose folder is already unpacked shows the tree at once and
                // leaves load disabled. The languages from that folder must not be added a second
                // time.
                h.DropOn("tbLocLoad", archive);
                Assert.Contains(Strings, Tree(h));
                Assert.False(h.Get<Button>("bLocLoad").Enabled);
                Assert.Equal(new[] { "deDE", "enUS" }, h.Get<ComboBox>("cbLocLang").Items.Cast<string>().OrderBy(s => s));
            });
        }

        [Fact]
        public void SelectLinePreviewEditAndSave()
        {
            Harness.WithForm(h =>
            {
                // The first value holds a colour tag and an n tag. The preview must render the
                // colour and turn the n tag into a line break, while the editor shows the raw
                // markup.
                string folder = Load(h, "Param/Value/1=Hi <c val=\"ff0000\">red</c><n/>end\r\nMapInfo/Name=Map\r\n");
                Open(h, Strings);
                ListBox list = h.Get<ListBox>("lbLocIniFileList");
                Assert.Equal(2, list.Items.Count);
                list.SelectedIndex = 0;
                // The key box keeps the text up to and including the first '=', and the editor
                // gets the rest.
                Assert.Equal("Param/Value/1=", h.Get<TextBox>("tbLocKey").Text);
                RichTextBox edit = h.Get<RichTextBox>("rtbLocEdit");
                Assert.Equal("Hi <c val=\"ff0000\">red</c><n/>end", edit.Text);
                RichTextBox preview = h.Get<RichTextBox>("rtbLocPreview");
                // The RichTextBox may report line ends as \r\n, so the \r is stripped before
                // comparing with "Hi red\nend".
                Assert.Equal("Hi red\nend", preview.Text.Replace("\r", ""));
                preview.Select(preview.Text.IndexOf("red"), 3);
                // "red" is coloured from val="ff0000"; the untagged "Hi" next to it must not be.
                Assert.Equal(Color.Red.ToArgb(), preview.SelectionColor.ToArgb());
                preview.Select(0, 2);
                Assert.NotEqual(Color.Red.ToArgb(), preview.SelectionColor.ToArgb());

                edit.Text = "Hallo";
                // Saving from the view rewrites only the selected line. The second line stays as
                // it was.
                h.Call("bLocSaveIniView_Click");
                Assert.Equal("Param/Value/1=Hallo", Line(folder, 0));
                Assert.Equal("MapInfo/Name=Map", Line(folder, 1));

                // Forward moves to the next line. The edit made to that line is then stored in
                // list item 1 when rewind moves back to item 0, with no file write.
                h.Call("bLocFwd_Click");
                Assert.Equal("MapInfo/Name=", h.Get<TextBox>("tbLocKey").Text);
                edit.Text = "Karte";
                h.Call("bLocRew_Click");
                Assert.Equal(0, list.SelectedIndex);
                Assert.Equal("MapInfo/Name=Karte", list.Items[1]);
            });
        }

        [Fact]
        public void PasteAndDropArriveWithoutLineBreaks()
        {
            Harness.WithForm(h =>
            {
                Load(h, "a=b\r\n");
                Open(h, Strings);
                RichTextBox edit = h.Get<RichTextBox>("rtbLocEdit");
                // Pasted text loses its CR and LF, and the double space is squeezed to one:
                // "one\r\ntwo  three" becomes "onetwo three". The handler marks the key as handled
                // so the default paste does not insert the raw text.
                Clipboard.SetText("one\r\ntwo  three");
                KeyEventArgs key = new KeyEventArgs(Keys.V | Keys.Control);
                h.Call("rtbLocEdit_KeyDown", edit, key);
                Assert.True(key.Handled);
                Assert.Equal("onetwo three", edit.Text);

                // the dropped text is taken, not what the clipboard holds
                DragEventArgs drop = new DragEventArgs(new DataObject(DataFormats.Text, "four\r\nfive"), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                h.Call("rtbLocEdit_DragEnter", edit, drop);
                // DragEnter offers Copy for text, which lets DragDrop take the data.
                Assert.Equal(DragDropEffects.Copy, drop.Effect);
                h.Call("rtbLocEdit_DragDrop", edit, drop);
                Assert.Equal("fourfive", edit.Text);
            });
        }

        [Fact]
        public void DoubleClickEditsTheLineInTheDialog()
        {
            Harness.WithForm(h =>
            {
                string folder = Load(h, "a=b\r\nc=d\r\n");
                Open(h, Strings);
                ListBox list = h.Get<ListBox>("lbLocIniFileList");
                list.SelectedIndex = 1;
                // The value dialog is modal, so its answer is registered before the double-click
                // that opens it.
                Harness.Answer(dialog =>
                {
                    Assert.Equal("c=", Harness.Get<TextBox>(dialog, "tbKey").Text);
                    // The line break typed into the dialog is dropped when the value goes back
                    // into the list, which gives "c=newvalue".
                    Harness.Get<RichTextBox>(dialog, "rtbValue").Text = "new\nvalue";
                    Harness.Get<Button>(dialog, "bOk").PerformClick();
                });
                h.Call("lbLocIniFileList_DoubleClick");
                Assert.Equal("c=newvalue", list.Items[1]);
                // The list edit reaches the file only through this save.
                h.Call("bLocSaveIni_Click");
                Assert.Equal("c=newvalue", Line(folder, 1));
            });
        }

        /// <summary>
        /// A text-typed Param element whose Value is the GameStrings key Param/Value/ followed by
        /// its id.
        /// </summary>
        static string Param(string id)
        {
            return "<Element Type=\"Param\" Id=\"" + id + "\"><Value>Param/Value/" + id + "</Value><ValueType Type=\"text\"/></Element>";
        }

        /// <summary>
        /// trigger T1: action A1 with text P1; trigger T2: action A2 that calls F2 with an int
        /// parameter P3 and text P2; extra goes into the root and elements
        /// </summary>
        static string Triggers(string root = "", string elements = "")
        {
            // Trigger order comes from the Root item list, A then B. Each trigger element lists
            // its actions, and the function-call elements lead to their parameters.
            return "<TriggerData><Root><Item Type=\"Trigger\" Id=\"0000000A\"/>" + root + "<Item Type=\"Trigger\" Id=\"0000000B\"/></Root>"
                + "<Element Type=\"Trigger\" Id=\"0000000A\"><Action Type=\"FunctionCall\" Id=\"0000A001\"/></Element>" + elements
                + "<Element Type=\"Trigger\" Id=\"0000000B\"><Action Type=\"FunctionCall\" Id=\"0000A002\"/></Element>"
                + "<Element Type=\"FunctionCall\" Id=\"0000A001\"><Parameter Type=\"Param\" Id=\"0000B001\"/></Element>"
                + "<Element Type=\"FunctionCall\" Id=\"0000A002\"><FunctionCall Type=\"FunctionCall\" Id=\"0000F002\"/></Element>"
                + "<Element Type=\"FunctionCall\" Id=\"0000F002\"><Parameter Type=\"Param\" Id=\"0000B003\"/><Parameter Type=\"Param\" Id=\"0000B002\"/></Element>"
                + Param("0000B001") + Param("0000B002")
                + "<Element Type=\"Param\" Id=\"0000B003\"><Value>3</Value><ValueType Type=\"int\"/></Element></TriggerData>";
        }

        static void SortByTrigger(Harness h, string triggers)
        {
            // Expected order: DocInfo and MapInfo first, then params in trigger order. T1 reaches
            // 0000B001 "one". T2 goes through F2 to the int P3, which has no string line, and then
            // to 0000B002 "two". Other/x matches no trigger and ends up last.
            string folder = Load(h, "Param/Value/0000B002=two\r\nOther/x=rest\r\nDocInfo/Name=doc\r\nParam/Value/0000B001=one\r\nMapInfo/Name=map\r\n", triggers);
            Open(h, Strings);
            Assert.True(h.Get<Button>("bLocSortByTrigger").Visible);
            h.Call("bLocSortByTrigger_Click");
            Assert.Equal(new[] { "DocInfo/Name=doc", "MapInfo/Name=map", "Param/Value/0000B001=one", "Param/Value/0000B002=two", "Other/x=rest" },
                h.Get<ListBox>("lbLocIniFileList").Items.Cast<string>());
            // The progress label reports completion with text that includes "sorted".
            Assert.Contains("sorted", h.Get<Label>("lLocSortProgress").Text);
        }

        [Fact]
        public void ByTriggerSortsLinesInTriggerOrder()
        {
            Harness.WithForm(h => SortByTrigger(h, Triggers()));
        }

        [Fact]
        public void TriggerWithoutActionsIsPassedOver()
        {
            // An extra trigger C sits in the root between A and B, and its element has no actions.
            // The expected order stays the same.
            Harness.WithForm(h => SortByTrigger(h, Triggers("<Item Type=\"Trigger\" Id=\"0000000C\"/>", "<Element Type=\"Trigger\" Id=\"0000000C\"/>")));
        }

        [Fact]
        public void EditXmlAndSave()
        {
            Harness.WithForm(h =>
            {
                string folder = Load(h, "a=b\r\n");
                // The XML file lies under Base.SC2Data, which only Show all puts in the tree.
                h.Get<CheckBox>("cbLocShowAll").Checked = true;
                string xml = @"X.SC2Map\Base.SC2Data\GameData\x.xml";
                Open(h, xml);
                RichTextBox box = h.Get<RichTextBox>("rtbLocXML");
                Assert.Equal("<x/>", box.Text.Trim());
                // Save stays disabled until the text differs from what was loaded.
                Assert.False(h.Get<Button>("bLocSaveXML").Enabled);
                box.Text = "<y/>";
                Assert.True(h.Get<Button>("bLocSaveXML").Enabled);
                h.Call("bLocSaveXML_Click");
                // The file gets exactly the box text, without a trailing line break.
                Assert.Equal("<y/>", File.ReadAllText(Path.Combine(folder, "Base.SC2Data", "GameData", "x.xml")));

                // opening it again shows the file alone, not the earlier text with it
                Open(h, Strings);
                Open(h, xml);
                Assert.Equal("<y/>", box.Text.Trim());
            });
        }

        [Fact]
        public void SaveBacksUpAndPacksTheFolder()
        {
            Harness.WithForm(h =>
            {
                string folder = Load(h, "a=old\r\n");
                // The packed archive sits beside the work folder in the harness directory. Its
                // bytes are kept to compare with the backup.
                string archive = Path.Combine(h.Dir, "X.SC2Map");
                byte[] before = File.ReadAllBytes(archive);
                File.WriteAllText(Path.Combine(folder, "enUS.SC2Data", "LocalizedData", "GameStrings.txt"), "a=new\r\n");
                File.WriteAllText(Path.Combine(folder, "added.txt"), "added");
                h.Call("bLocSave_Click");
                // Before packing, save copies the old archive to .bak byte for byte.
                Assert.Equal(before, File.ReadAllBytes(archive + ".bak"));

                string check = Path.Combine(h.Dir, "check");
                Directory.CreateDirectory(check);
                // Unpacks the saved archive into a separate folder. The edited line and a file
                // added only on disk must both be inside, so save packs the whole folder, not a
                // list of the files it knows about.
                Harness.Run("smpq", "-x \"" + archive + "\"", check);
                Assert.Equal("a=new", File.ReadAllLines(Path.Combine(check, "enUS.SC2Data", "LocalizedData", "GameStrings.txt"))[0]);
                Assert.Equal("added", File.ReadAllText(Path.Combine(check, "added.txt")));
            });
        }

        [Fact]
        public void DeleteRemovesTheFolderAndResetsTheForm()
        {
            Harness.WithForm(h =>
            {
                Load(h, "a=b\r\n");
                Open(h, Strings);
                // Deleting the work folder also clears the tree, the line list and the tabs,
                // disables save and delete, and empties pCompoDir.
                h.Call("bLocDelWrkDir_Click");
                Assert.False(Directory.Exists(Path.Combine(h.Dir, "wrkdir_X")));
                Assert.Empty(h.Get<TreeView>("tvLocFileTree").Nodes);
                Assert.Empty(h.Get<ListBox>("lbLocIniFileList").Items);
                Assert.Equal(0, h.Get<TabControl>("tcLoc").TabCount);
                Assert.False(h.Get<Button>("bLocSave").Enabled);
                Assert.False(h.Get<Button>("bLocDelWrkDir").Enabled);
                Assert.Equal("", h.Get<string>("pCompoDir"));
            });
        }
    }
}
