/*
 * Loads a small map archive through the form's load box and load button. It then checks the
 * unpacked work folder, the file tree, the language box and the save button. SmallMap and Load are
 * also the starting point of the other test classes.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace myApp.Tests
{
    public class ArchiveTests
    {
        /// <summary>
        /// The enUS and deDE folders give the language box two entries. The Base XML and the
        /// Triggers file give the tree entries that the default view hides.
        /// </summary>
        internal static string SmallMap(Harness h)
        {
            return h.MakeArchive("X.SC2Map",
                "enUS.SC2Data/LocalizedData/GameStrings.txt", "Param/Value/1=Hello\r\nMapInfo/Name=Map\r\n",
                "deDE.SC2Data/LocalizedData/GameStrings.txt", "Param/Value/1=Hallo\r\n",
                "Base.SC2Data/GameData/x.xml", "<x/>\r\n",
                "Triggers", "<TriggerData/>\r\n");
        }

        /// <summary>drops the archive on the load box and presses load</summary>
        internal static string Load(Harness h, string archive)
        {
            // The drop has to be accepted with All before the click means anything. The returned
            // path is the folder the other tests read and write: wrkdir_ plus the archive name
            // without its extension, then a folder named like the archive.
            Assert.Equal(DragDropEffects.All, h.DropOn("tbLocLoad", archive));
            h.Call("bLocLoad_Click");
            return Path.Combine(h.Dir, "wrkdir_X", "X.SC2Map");
        }

        /// <summary>
        /// Flattens a subtree depth first into FullPath strings, each parent before its children,
        /// so Contains can look for a node at any depth.
        /// </summary>
        static string[] Nodes(TreeNode node)
        {
            return new[] { node.FullPath }.Concat(node.Nodes.Cast<TreeNode>().SelectMany(Nodes)).ToArray();
        }

        [Fact]
        public void LoadUnpacksTheArchiveAndShowsItsTreeAndLanguages()
        {
            Harness.WithForm(h =>
            {
                string folder = Load(h, SmallMap(h));

                Assert.Equal("Hello", File.ReadAllLines(Path.Combine(folder, "enUS.SC2Data", "LocalizedData", "GameStrings.txt"))[0].Split('=')[1]);
                Assert.True(File.Exists(Path.Combine(folder, "Base.SC2Data", "GameData", "x.xml")));
                TreeView tree = h.Get<TreeView>("tvLocFileTree");
                Assert.Equal("X.SC2Map", tree.Nodes[0].Text);
                Assert.Contains(@"X.SC2Map\enUS.SC2Data\LocalizedData\GameStrings.txt", Nodes(tree.Nodes[0]));
                ComboBox languages = h.Get<ComboBox>("cbLocLang");
                Assert.Equal(new[] { "deDE", "enUS" }, languages.Items.Cast<string>().OrderBy(s => s));
                Assert.True(h.Get<Button>("bLocSave").Enabled);
            });
        }
    }
}
