/*
 * Tests for the relocalize tab, which carries an old translation over to a new version. Versions
 * builds a new and an old version as folders and packs them, Load drops both archives onto the
 * form and presses load, and each test then calls the form's click handlers and checks the
 * unpacked working folder, the list boxes and the match logs. Every test calls Load first, because
 * all later handlers work on the unpacked folders. A file or string comparison must run before
 * anything is selected in the New or Discarded lists, since those lists are only filled by it.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace myApp.Tests
{
    /// <summary>The "Relocalize file" tab: an old translation carried over to a new version.</summary>
    public class RelocalizeTests
    {
        /// <summary>
        /// Path of the enUS strings file relative to a version's root; used both to write the
        /// versions and to read the rewritten result.
        /// </summary>
        const string Strings = "enUS.SC2Data/LocalizedData/GameStrings.txt";

        /// <summary>
        /// X.SC2Map (new) and X_old.SC2Map (old, translated): key C/old renamed C/new, E/gone
        /// dropped, C/new2 added (old strings hold a blank line); same.dds stayed, pic.png moved,
        /// s.wav now s.ogg, icon.tga new; deDE in both
        /// </summary>
        static string[] Versions(Harness h)
        {
            // n receives the new version and o the old translated one, both inside the test
            // folder, before they are packed.
            string n = Path.Combine(h.Dir, "n"), o = Path.Combine(h.Dir, "o");
            Write(n, Strings, "A/1=Hello\r\nA/2=World\r\nC/new=Renamed\r\nC/new2=Fresh\r\n");
            // The blank line checks that empty lines are dropped: the string comparison test
            // expects neither the lists nor the rewritten file to hold an empty entry.
            Write(o, Strings, "A/1=Hallo\r\nA/2=Welt\r\n\r\nC/old=Umbenannt\r\nE/gone=Weg\r\n");
            Write(o, "deDE.SC2Data/LocalizedData/GameStrings.txt", "A/1=Hallo\r\n");
            Write(n, "deDE.SC2Data/LocalizedData/GameStrings.txt", "A/1=Hello\r\n");
            // This old-only data file appears in no group of the expected file comparison, just as
            // the GameStrings files do not.
            Write(o, "Base.SC2Data/GameData/x.xml", "<x/>");
            // Same path with different contents: the file comparison lists it as Replaced, after
            // which the new copy holds "old".
            Write(n, "Textures/same.dds", "new");
            Write(o, "Textures/same.dds", "old");
            // Same picture name in a different folder. The two colors let tests tell by bytes
            // which picture ended up at the new path.
            Picture(Path.Combine(n, "Textures/moved/pic.png"), Color.Red, 8, 8);
            Picture(Path.Combine(o, "Textures/pic.png"), Color.Blue, 8, 8);
            // Exists only in the new version. It is made by ffmpeg from one generated frame, so it
            // is a real image that ffprobe can read.
            Harness.Run("ffmpeg", "-v error -f lavfi -i color=c=green:s=8x8 -frames:v 1 \"" + Path.Combine(n, "Textures/icon.tga") + "\"");
            Write(n, "Sounds/s.ogg", "new");
            Directory.CreateDirectory(Path.Combine(o, "Sounds"));
            // A real wav is needed, because the conversion tests probe the result for the vorbis
            // codec; the new s.ogg is only text.
            Harness.Run("ffmpeg", "-v error -f lavfi -i sine=frequency=440:duration=0.1 \"" + Path.Combine(o, "Sounds/s.wav") + "\"");
            // Index 0 is the new archive and index 1 the old one. Load, the log path v[0] + ".log"
            // and the save test all rely on this order.
            return new[] { h.Pack(n, "X.SC2Map"), h.Pack(o, "X_old.SC2Map") };
        }

        static void Write(string dir, string name, string text)
        {
            // Creates any missing parent folders, so callers can name nested paths such as
            // Textures/moved.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(dir, name)));
            File.WriteAllText(Path.Combine(dir, name), text);
        }

        /// <summary>
        /// Writes a PNG of w by ht pixels filled with one color, creating the folder first.
        /// </summary>
        static void Picture(string file, Color color, int w, int ht)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (Bitmap b = new Bitmap(w, ht))
            {
                using (Graphics g = Graphics.FromImage(b)) g.Clear(color);
                b.Save(file, ImageFormat.Png);
            }
        }

        /// <summary>drops both versions (with a match log beside the new one) and presses load</summary>
        static string[] Load(Harness h, string log = null)
        {
            // A given log is written as X.SC2Map.log beside the new archive before anything is
            // dropped, so the load finds it.
            string[] v = Versions(h);
            if (log != null) File.WriteAllText(v[0] + ".log", log);
            // Both drops must report DragDropEffects.All, otherwise the test stops here, before
            // load is pressed.
            Assert.Equal(DragDropEffects.All, h.DropOn("tbLoadNew", v[0]));
            Assert.Equal(DragDropEffects.All, h.DropOn("tbLoadOld", v[1]));
            h.Call("bLoadToRelocalize_Click");
            return v;
        }

        /// <summary>
        /// The new version unpacks to wrkdir_X/X.SC2Map and the old one to wrkdir_X/old_X.SC2Map.
        /// An empty name gives the folder itself, as used by Old(h) in the delete test.
        /// </summary>
        static string New(Harness h, string name = "") { return Path.Combine(h.Dir, "wrkdir_X", "X.SC2Map", name); }
        static string Old(Harness h, string name = "") { return Path.Combine(h.Dir, "wrkdir_X", "old_X.SC2Map", name); }

        /// <summary>
        /// Reads a file relative to the test folder, such as X.SC2Map.log beside the archive or
        /// wrkdir_X/extern.log.
        /// </summary>
        static string[] Log(Harness h, string name) { return File.ReadAllLines(Path.Combine(h.Dir, name)); }

        static string[] Items(Harness h, string list)
        {
            // Returns the items as displayed text, header lines included, so whole lists can be
            // compared in order.
            return h.Get<ListBox>(list).Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        static void Select(Harness h, string list, string item)
        {
            ListBox lb = h.Get<ListBox>(list);
            // SetSelected adds to the current selection, so two calls on one list select two
            // items. A name not in the list gives index -1, which SetSelected rejects with an
            // exception, so a wrong name fails the test at once.
            lb.SetSelected(lb.Items.IndexOf(item), true);
        }

        static void CompareStrings(Harness h)
        {
            // The chosen language decides which GameStrings file is compared; all expectations
            // here use enUS.
            h.Get<ComboBox>("cbRelocLang").SelectedItem = "enUS";
            h.Call("bRelocStrings_Click");
        }

        /// <summary>"anytime use standard": conversions run without the settings dialog</summary>
        static void UseStandardSettings(Harness h)
        {
            // Checks the box and saves, so later conversions take the standard settings instead of
            // showing a dialog.
            h.Get<CheckBox>("vUseStd").Checked = true;
            h.Call("bSaveVideoSettings_Click");
        }

        static string Codec(string file)
        {
            // With csv and p=0, each stream prints its values separated by commas, e.g.
            // "targa,5,3" for the added picture; the sound tests expect just "vorbis". Trim
            // removes the trailing newline.
            return Harness.Run("ffprobe", "-v error -show_entries stream=codec_name,width,height -of csv=p=0 \"" + file + "\"").Trim();
        }

        [Fact]
        public void LoadUnpacksBothShowsOldLanguagesAndOffersAFinishedMatchLog()
        {
            Harness.WithForm(h =>
            {
                string caption = null;
                // The log ends in #finished. The test answers the resulting dialog with Yes and
                // expects both match-log boxes to be checked afterwards.
                Harness.Answer(d => { caption = d.Text; d.DialogResult = DialogResult.Yes; });
                Load(h, "fmove \"a.png\" \"b.png\"\r\n#finished\r\n");

                Assert.Equal("matchlog found", caption);
                Assert.True(File.Exists(New(h, Strings)));
                Assert.True(File.Exists(Old(h, Strings)));
                // The language box lists both languages of the old version. The items are sorted
                // because their order is not part of the check.
                Assert.Equal(new[] { "deDE", "enUS" }, h.Get<ComboBox>("cbRelocLang").Items.Cast<string>().OrderBy(s => s));
                Assert.True(h.Get<CheckBox>("cbUsaMatchLogFiles").Checked);
                Assert.True(h.Get<CheckBox>("cbUseMatchLogStrings").Checked);
                Assert.Contains("fmove \"a.png\" \"b.png\"", h.Get<RichTextBox>("rtbMatchLog").Text);
            });
        }

        [Fact]
        public void CompareFilesListsThemAndLoadsTheOldOnes()
        {
            Harness.WithForm(h =>
            {
                Load(h);
                h.Call("bRelocFiles_Click");

                // The groups are Replaced (same path in both), New (only in new) and Discarded
                // (only in old), each under its header line.
                Assert.Equal(new[] { "======== Replaced :", "Textures/same.dds", "======== New :", "Textures/moved/pic.png", "Textures/icon.tga", "Sounds/s.ogg",
                    "======== Discarded :", "Textures/pic.png", "Sounds/s.wav" }, Items(h, "lbRelocFiles"));
                Assert.Equal("old", File.ReadAllText(New(h, "Textures/same.dds")));
            });
        }

        [Fact]
        public void UseMatchLogReplaysLoggedMovesAndConversions()
        {
            Harness.WithForm(h =>
            {
                // The log maps the moved picture and the sound conversion, so replaying it matches
                // both pairs without any selection.
                Load(h, "fmove \"Textures/pic.png\" \"Textures/moved/pic.png\"\r\nfconvert \"Sounds/s.wav\" \"Sounds/s.ogg\"\r\n");
                // The old picture's bytes are read before the comparison, because the replay may
                // move the old file.
                byte[] blue = File.ReadAllBytes(Old(h, "Textures/pic.png"));
                UseStandardSettings(h);
                h.Get<CheckBox>("cbUsaMatchLogFiles").Checked = true;
                h.Call("bRelocFiles_Click");

                Assert.Equal(blue, File.ReadAllBytes(New(h, "Textures/moved/pic.png")));
                Assert.Equal("vorbis", Codec(New(h, "Sounds/s.ogg")));
                // After the replay only icon.tga has no old counterpart, and nothing in the old
                // version is left over.
                Assert.Equal(new[] { "Textures/icon.tga" }, Items(h, "lbRelocFilesNew"));
                Assert.Empty(Items(h, "lbRelocFilesDiscarded"));
            });
        }

        [Fact]
        public void CompareStringsTakesTheOldTranslationsAndRewritesGameStrings()
        {
            Harness.WithForm(h =>
            {
                Load(h);
                CompareStrings(h);

                // Shared keys show the old value under Replaced, keys only in new show the new
                // value, and old-only keys are Discarded.
                Assert.Equal(new[] { "=========== Replaced", "A/1=Hallo", "A/2=Welt", "=========== New", "C/new=Renamed", "C/new2=Fresh",
                    "=========== Discarded", "C/old=Umbenannt", "E/gone=Weg" }, Items(h, "lbRelocStrings"));
                // The rewritten file takes old values for shared keys and new values for the rest,
                // drops discarded keys and holds no blank line.
                Assert.Equal(new[] { "A/1=Hallo", "A/2=Welt", "C/new=Renamed", "C/new2=Fresh" }, File.ReadAllLines(New(h, Strings)));
            });
        }

        [Fact]
        public void UseMatchLogReplaysALoggedKeyRename()
        {
            Harness.WithForm(h =>
            {
                // lmove maps old key C/old to new key C/new, so C/new takes the German value and
                // leaves the string lists.
                Load(h, "lmove \"C/old\" \"C/new\"\r\n");
                h.Get<CheckBox>("cbUseMatchLogStrings").Checked = true;
                CompareStrings(h);

                Assert.Contains("C/new=Umbenannt", File.ReadAllLines(New(h, Strings)));
                Assert.Equal(new[] { "C/new2=Fresh" }, Items(h, "lbRelocStringsNew"));
                Assert.Equal(new[] { "E/gone=Weg" }, Items(h, "lbRelocStringsDiscarded"));
            });
        }

        /// <summary>the log holds the round before too (v1 -> v2): old (v2) has no C/older</summary>
        [Fact]
        public void UseMatchLogSkipsARenameOfAKeyTheOldVersionNoLongerHas()
        {
            Harness.WithForm(h =>
            {
                // The log holds two rounds split by #finished. The first lmove names a key missing
                // from the old version and must be skipped, while the second one still applies.
                Load(h, "lmove \"C/older\" \"C/old\"\r\n#finished\r\nlmove \"C/old\" \"C/new\"\r\n");
                h.Get<CheckBox>("cbUseMatchLogStrings").Checked = true;
                CompareStrings(h);

                // Exactly four lines: the skipped rename adds nothing, and E/gone is still
                // dropped.
                Assert.Equal(new[] { "A/1=Hallo", "A/2=Welt", "C/new=Umbenannt", "C/new2=Fresh" }, File.ReadAllLines(New(h, Strings)));
                Assert.Equal(new[] { "E/gone=Weg" }, Items(h, "lbRelocStringsDiscarded"));
            });
        }

        [Fact]
        public void CompareSameImagesMovesTheOldPictureToTheNewName()
        {
            Harness.WithForm(h =>
            {
                Load(h);
                byte[] blue = File.ReadAllBytes(Old(h, "Textures/pic.png"));
                h.Call("bRelocFiles_Click");
                Select(h, "lbRelocFilesNew", "Textures/moved/pic.png");
                Select(h, "lbRelocFilesDiscarded", "Textures/pic.png");
                // The compare button is enabled once one item is selected in each of the two
                // lists.
                Assert.True(h.Get<Button>("bRelocCompareItems").Enabled);
                string dialog = null;
                Harness.Answer(d => { dialog = d.GetType().Name; d.DialogResult = DialogResult.OK; });
                h.Call("bRelocCompareItems_Click");

                // An image pair opens the fMatchImages dialog. Answering OK accepts the match.
                Assert.Equal("fMatchImages", dialog);
                Assert.Equal(blue, File.ReadAllBytes(New(h, "Textures/moved/pic.png")));
                // The old copy is moved as well, so it now sits at the new name in the old folder
                // and is gone from its former path.
                Assert.Equal(blue, File.ReadAllBytes(Old(h, "Textures/moved/pic.png")));
                Assert.False(File.Exists(Old(h, "Textures/pic.png")));
                // The match is logged as fmove with the old path first, in the log beside the new
                // archive.
                Assert.Contains("fmove \"Textures/pic.png\" \"Textures/moved/pic.png\"", Log(h, "X.SC2Map.log"));
            });
        }

        [Fact]
        public void ConvertTurnsTheOldSoundIntoTheNewFormat()
        {
            Harness.WithForm(h =>
            {
                Load(h);
                UseStandardSettings(h);
                h.Call("bRelocFiles_Click");
                Select(h, "lbRelocFilesNew", "Sounds/s.ogg");
                Select(h, "lbRelocFilesDiscarded", "Sounds/s.wav");
                Assert.True(h.Get<Button>("bRelocConvertItems").Enabled);
                h.Call("bRelocConvertItems_Click");

                Assert.Equal("vorbis", Codec(New(h, "Sounds/s.ogg")));
                Assert.False(File.Exists(Old(h, "Sounds/s.wav")));
                Assert.Contains("fconvert \"Sounds/s.wav\" \"Sounds/s.ogg\"", Log(h, "X.SC2Map.log"));
                // A converted entry leaves the New list.
                Assert.DoesNotContain("Sounds/s.ogg", Items(h, "lbRelocFilesNew"));
            });
        }

        /// <summary>FreeImage only reads DDS: the conversion fails, the old file stays and the sound after it is left</summary>
        [Fact]
        public void ConvertIntoAFormatThatCannotBeWrittenKeepsTheOldFile()
        {
            Harness.WithForm(h =>
            {
                Load(h);
                UseStandardSettings(h);
                // Added after load so that the file comparison lists pic.dds as New. It gives the
                // picture pair a target format that cannot be written.
                File.WriteAllText(New(h, "Textures/pic.dds"), "new");
                h.Call("bRelocFiles_Click");
                Select(h, "lbRelocFilesNew", "Textures/pic.dds");
                Select(h, "lbRelocFilesNew", "Sounds/s.ogg");
                Select(h, "lbRelocFilesDiscarded", "Textures/pic.png");
                Select(h, "lbRelocFilesDiscarded", "Sounds/s.wav");
                h.Call("bRelocConvertItems_Click");

                Assert.True(File.Exists(Old(h, "Textures/pic.png")));
                Assert.True(File.Exists(Old(h, "Sounds/s.wav")));
                string log = Path.Combine(h.Dir, "X.SC2Map.log");
                // The log may not exist at all; in either case it must hold no fconvert line.
                Assert.False(File.Exists(log) && File.ReadAllText(log).Contains("fconvert"));
                Assert.Contains("Textures/pic.dds", Items(h, "lbRelocFilesNew"));
            });
        }

        [Fact]
        public void AddFileFromOutsideConvertsItIntoTheNewEntryAndLogsIt()
        {
            Harness.WithForm(h =>
            {
                Load(h);
                string png = Path.Combine(h.Dir, "outside.png");
                // A 5 by 3 picture from outside both versions; its size shows up in the probe of
                // the converted result.
                Picture(png, Color.Yellow, 5, 3);
                h.Call("bRelocFiles_Click");
                Select(h, "lbRelocFilesNew", "Textures/icon.tga");
                Assert.True(h.Get<Button>("bRelocAddFile").Enabled);
                // The answer feeds the outside file into the dialog through its preView_DragDrop
                // handler, as if it had been dragged there.
                Harness.Answer(d => Harness.Call(d, "preView_DragDrop", d, Harness.Drop(png)));
                h.Call("bRelocAddFile_Click");

                // The PNG was converted to the entry's format, with its 5 by 3 size kept.
                Assert.Equal("targa,5,3", Codec(New(h, "Textures/icon.tga")));
                // fmoveExt names the absolute path of the new entry first and the outside file
                // second, and goes to extern.log inside the working folder instead of the
                // archive's log.
                Assert.Contains("fmoveExt \"" + New(h, "Textures/icon.tga") + "\" \"" + png + "\"", Log(h, "wrkdir_X/extern.log"));
                // an ext.log entry counts as replaced
                Assert.Equal(new[] { "======== Replaced :", "Textures/same.dds", "Textures/icon.tga" }, Items(h, "lbRelocFiles").Take(3));
                Assert.DoesNotContain("Textures/icon.tga", Items(h, "lbRelocFilesNew"));
            });
        }

        [Fact]
        public void JustRenameMovesTheOldTranslationToTheNewKey()
        {
            Harness.WithForm(h =>
            {
                Load(h);
                CompareStrings(h);
                Select(h, "lbRelocStringsNew", "C/new=Renamed");
                Select(h, "lbRelocStringsDiscarded", "C/old=Umbenannt");
                // Pairs the selected new and discarded strings, so the old value moves to the new
                // key.
                h.Call("bRelocMatchStrings_Click");

                Assert.Contains("C/new=Umbenannt", File.ReadAllLines(New(h, Strings)));
                // The pairing is recorded as lmove with the old key first.
                Assert.Contains("lmove \"C/old\" \"C/new\"", Log(h, "X.SC2Map.log"));
                Assert.Equal(new[] { "C/new2=Fresh" }, Items(h, "lbRelocStringsNew"));
                Assert.Equal(new[] { "E/gone=Weg" }, Items(h, "lbRelocStringsDiscarded"));
            });
        }

        [Fact]
        public void DoubleClickEditsAStringWithTheKeyReadOnly()
        {
            Harness.WithForm(h =>
            {
                Load(h);
                CompareStrings(h);
                h.Get<ListBox>("lbRelocStrings").SelectedItem = "C/new2=Fresh";
                bool keyReadOnly = false;
                Harness.Answer(d =>
                {
                    keyReadOnly = Harness.Get<TextBox>(d, "tbKey").ReadOnly;
                    Harness.Get<RichTextBox>(d, "rtbValue").Text = "Frisch";
                    d.DialogResult = DialogResult.OK;
                });
                h.Call("lbRelocStrings_DoubleClick");

                Assert.True(keyReadOnly);
                // The lines are sorted because the edit's position in the file is not checked.
                Assert.Equal(new[] { "A/1=Hallo", "A/2=Welt", "C/new=Renamed", "C/new2=Frisch" }, File.ReadAllLines(New(h, Strings)).OrderBy(s => s));
                // A manual edit is logged in extern.log as ladd with key and value.
                Assert.Contains("ladd \"C/new2\" \"Frisch\"", Log(h, "wrkdir_X/extern.log"));
                // the edited key counts as replaced; C/new, a prefix of it, is still new
                Assert.Equal(new[] { "C/new=Renamed" }, Items(h, "lbRelocStringsNew"));
            });
        }

        /// <summary>under Mono a dialog disables and re-enables the form, which refills the language box</summary>
        [Fact]
        public void ADialogKeepsTheChosenLanguageAndTheEditLandsInIt()
        {
            Harness.WithForm(h =>
            {
                Load(h);
                ComboBox lang = h.Get<ComboBox>("cbRelocLang");
                // The second language is taken by index, not by name, so the check holds whatever
                // order the box fills in.
                string second = (string)lang.Items[1];
                lang.SelectedItem = second;
                h.Call("bRelocStrings_Click");
                h.Get<ListBox>("lbRelocStrings").SelectedItem = "A/1=Hallo";
                Harness.Answer(d => { Harness.Get<RichTextBox>(d, "rtbValue").Text = "Servus"; d.DialogResult = DialogResult.OK; });
                h.Call("lbRelocStrings_DoubleClick");

                Assert.Equal(second, lang.SelectedItem);
                // The edit is written into the chosen language's strings file, which proves the
                // selection survived the dialog.
                Assert.Contains("A/1=Servus", File.ReadAllLines(New(h, second + ".SC2Data/LocalizedData/GameStrings.txt")));
            });
        }

        [Fact]
        public void DeletingTheWorkingFolderFinishesTheMatchLogAndReopenOpensIt()
        {
            Harness.WithForm(h =>
            {
                string[] v = Load(h, "lmove \"C/old\" \"C/new\"\r\n");
                string log = v[0] + ".log";
                // Deleting the working folder also closes the match log by appending #finished.
                h.Call("bDelWrkDirReloc_Click");

                Assert.False(Directory.Exists(Path.Combine(h.Dir, "wrkdir_X")));
                Assert.Equal(new[] { "lmove \"C/old\" \"C/new\"", "#finished" }, File.ReadAllLines(log));

                h.DropOn("tbLoadNew", v[0]);
                h.DropOn("tbLoadOld", v[1]);
                // Answering No leaves the finished log unused, and the reopen button is enabled
                // instead.
                Harness.Answer(d => d.DialogResult = DialogResult.No);
                h.Call("bLoadToRelocalize_Click");
                Assert.True(h.Get<Button>("bReopenMatchlog").Enabled);
                h.Call("bReopenMatchlog_Click");
                // Reopening removes the #finished line, keeps the command and disables the button
                // again.
                Assert.Equal(new[] { "lmove \"C/old\" \"C/new\"" }, File.ReadAllLines(log));
                Assert.False(h.Get<Button>("bReopenMatchlog").Enabled);
            });
        }

        [Fact]
        public void DeleteOldThenSavePacksTheTranslatedNewVersion()
        {
            Harness.WithForm(h =>
            {
                string[] v = Load(h);
                CompareStrings(h);
                h.Call("bRelocFiles_Click");
                // Deleting the old folder also empties both Discarded lists.
                h.Call("bDelDirCompoOld_Click");

                Assert.False(Directory.Exists(Old(h)));
                Assert.Empty(Items(h, "lbRelocFilesDiscarded"));
                Assert.Empty(Items(h, "lbRelocStringsDiscarded"));

                h.Call("bSaveReloc_Click");
                // The working folder is deleted after saving, so the archive is loaded again
                // through ArchiveTests.Load and read from the folder it returns.
                h.Call("bDelWrkDirReloc_Click");
                string folder = ArchiveTests.Load(h, v[0]);
                // The saved archive's first string carries the old translation, and same.dds has
                // the old contents.
                Assert.Equal("A/1=Hallo", File.ReadAllLines(Path.Combine(folder, Strings))[0]);
                Assert.Equal("old", File.ReadAllText(Path.Combine(folder, "Textures/same.dds")));
            });
        }
    }
}
