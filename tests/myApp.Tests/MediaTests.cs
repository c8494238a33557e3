/*
 * Replaces media files inside a loaded map by dropping new files on the preview controls, and
 * checks the converted slot files with ffprobe. Open packs a one-file map, loads it and opens the
 * file's slot. Make puts the dropped file in its own drop folder, so each test can check that no
 * temporary file is left beside it. Settings stores the sound and video options the conversion
 * reads. Harness.Answer and AnswerAfterFfmpeg must be registered before the drop that opens a
 * dialog. Failing or cancelled conversions must leave the slot's bytes unchanged.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace myApp.Tests
{
    public class MediaTests
    {
        /// <summary>packs a map holding one file made by make, loads it and opens the file's slot</summary>
        static string Open(Harness h, string rel, Action<string> make)
        {
            string src = Path.Combine(h.Dir, "src");
            string file = Path.Combine(src, rel);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            make(file);
            string folder = ArchiveTests.Load(h, h.Pack(src, "X.SC2Map"));
            TreeNode node = h.Get<TreeView>("tvLocFileTree").Nodes[0];
            foreach (string part in rel.Split('/'))
            {
                node = node.Nodes.Cast<TreeNode>().First(n => n.Text == part);
            }
            // Raising AfterSelect directly opens the slot's preview tab just as a click would. The
            // returned path is the slot's copy in the unpacked folder.
            h.Call("tvLocFileTree_AfterSelect", h.Form, new TreeViewEventArgs(node));
            return Path.Combine(folder, rel);
        }

        static Action<string> Ffmpeg(string input)
        {
            // Returns a maker that runs ffmpeg on the given input options and writes to the file.
            // The -y option overwrites, and -v error keeps the output to errors.
            return file => Harness.Run("ffmpeg", "-v error -y " + input + " \"" + file + "\"");
        }

        static string Make(Harness h, string name, Action<string> make)
        {
            // Dropped files are kept apart from the map's files. Tests compare this folder's
            // listing to prove the conversion left no temporary output next to the source.
            string file = Path.Combine(h.Dir, "drop", name);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            make(file);
            return file;
        }

        static string Probe(string file)
        {
            // Prints key=value lines for the codec, sample rate, channels and frame rate of each
            // stream and for the container format. The tests check those lines with Contains.
            return Harness.Run("ffprobe", "-v error -show_entries stream=codec_name,sample_rate,channels,r_frame_rate:format=format_name -of default=nw=1 \"" + file + "\"");
        }

        /// <summary>the sound settings as the Settings tab saves them</summary>
        static void Settings(Harness h, bool useStd, int kHz, int fps)
        {
            h.Get<CheckBox>("vUseStd").Checked = useStd;
            h.Get<NumericUpDown>("vSamplingRate").Value = kHz;
            h.Get<NumericUpDown>("vFPS").Value = fps;
            // The values take effect only through this save click, before the drop that reads
            // them.
            h.Call("bSaveVideoSettings_Click");
        }

        /// <summary>answers the next dialog that is not ffmpeg's "converting..." window</summary>
        static void AnswerAfterFfmpeg(Action<Form> answer)
        {
            // Each time the converting window comes up, this registers itself again, so the given
            // answer reaches the first other dialog.
            Harness.Answer(f => { if (f.Text == "converting...") AnswerAfterFfmpeg(answer); else answer(f); });
        }

        /// <summary>
        /// The sources use rates of 16000 and 8000 Hz, neither of which matches a saved setting.
        /// The probed sample rate therefore shows that the settings were applied.
        /// </summary>
        static readonly Action<string> Wav = Ffmpeg("-f lavfi -i sine=frequency=440:duration=0.3 -ar 16000 -ac 1");
        static readonly Action<string> Ogg = Ffmpeg("-f lavfi -i sine=frequency=220:duration=0.3 -ar 8000 -ac 1 -c:a libvorbis");

        [Fact]
        public void DroppedPngReplacesTgaSlotConvertedAndShown()
        {
            Harness.WithForm(h =>
            {
                // The slot is an 8x8 TGA, and the dropped PNG is 20x10. The new size and type
                // prove the slot was converted, not just renamed.
                string slot = Open(h, "enUS.SC2Data/LocalizedData/Images/x.tga", Ffmpeg("-f lavfi -i color=red:s=8x8 -frames:v 1"));
                string png = Make(h, "y.png", f => { using (Bitmap b = new Bitmap(20, 10)) b.Save(f, ImageFormat.Png); });

                Assert.Equal(DragDropEffects.All, h.DropOn("pbLocPreviewImage", png));

                byte[] tga = File.ReadAllBytes(slot);
                Assert.Equal(2, tga[2]);  // uncompressed true-colour TGA
                // The TGA header stores width and height as little-endian 16-bit values at bytes
                // 12 and 14.
                Assert.Equal(new[] { 20, 10 }, new[] { BitConverter.ToUInt16(tga, 12), BitConverter.ToUInt16(tga, 14) }.Select(x => (int)x));
                Assert.Equal(new Size(20, 10), h.Get<PictureBox>("pbLocPreviewImage").Image.Size);
                // The drop folder still holds only the PNG, so no intermediate file was left
                // there.
                Assert.Equal(new[] { png }, Directory.GetFiles(Path.GetDirectoryName(png)));
            });
        }

        [Fact]
        public void UnreadableImageKeepsTheSlotAndItsPreview()
        {
            Harness.WithForm(h =>
            {
                string slot = Open(h, "enUS.SC2Data/LocalizedData/Images/x.tga", Ffmpeg("-f lavfi -i color=red:s=8x8 -frames:v 1"));
                byte[] before = File.ReadAllBytes(slot);

                // The PNG name hides text content, so decoding fails. The slot bytes and the 8x8
                // preview must stay as they were.
                h.DropOn("pbLocPreviewImage", Make(h, "y.png", f => File.WriteAllText(f, "no picture")));

                Assert.Equal(before, File.ReadAllBytes(slot));
                Assert.Equal(new Size(8, 8), h.Get<PictureBox>("pbLocPreviewImage").Image.Size);
            });
        }

        [Fact]
        public void DroppedWavBecomesOggWithSettingsAndPlays()
        {
            Harness.WithForm(h =>
            {
                // 22 kHz is saved, so the probe expects sample_rate=22000. The source is mono and
                // the output has two channels.
                Settings(h, true, 22, 30);
                string slot = Open(h, "enUS.SC2Data/LocalizedData/Sounds/a.ogg", Ogg);
                string wav = Make(h, "b.wav", Wav);

                Assert.Equal(DragDropEffects.All, h.DropOn("tabmusic", wav));

                string probe = Probe(slot);
                Assert.Contains("format_name=ogg", probe);
                Assert.Contains("codec_name=vorbis", probe);
                Assert.Contains("sample_rate=22000", probe);
                Assert.Contains("channels=2", probe);
                Assert.Equal("", h.Get<RichTextBox>("rtbErrors").Text);
                Assert.Equal(new[] { wav }, Directory.GetFiles(Path.GetDirectoryName(wav)));
                // Play and stop are only run to see that they work on the converted file.
                h.Call("bLocPlayMusic_Click");
                h.Call("bLocStopMusic_Click");
            });
        }

        [Fact]
        public void DroppedVideoGivesTheSoundSlotOnlyItsSound()
        {
            Harness.WithForm(h =>
            {
                Settings(h, true, 44, 30);
                string slot = Open(h, "enUS.SC2Data/LocalizedData/Sounds/a.ogg", Ogg);
                // The source has both a test picture and a sine track. The sound slot must get the
                // audio alone, with no theora stream muxed in.
                string avi = Make(h, "w.avi", Ffmpeg("-f lavfi -i testsrc=duration=0.3:size=32x24:rate=10 -f lavfi -i sine=duration=0.3 -shortest"));

                Assert.Equal(DragDropEffects.All, h.DropOn("tabmusic", avi));

                string probe = Probe(slot);
                Assert.Contains("codec_name=vorbis", probe);
                Assert.DoesNotContain("theora", probe);
            });
        }

        [Fact]
        public void DroppedAviBecomesTheoraOgvAtSettingsFps()
        {
            Harness.WithForm(h =>
            {
                // The source runs at 10 frames per second, and the saved setting of 15 must come
                // out as r_frame_rate=15/1.
                Settings(h, true, 44, 15);
                string slot = Open(h, "enUS.SC2Data/LocalizedData/Movies/v.ogv", Ffmpeg("-f lavfi -i testsrc=duration=0.5:size=32x24:rate=10 -c:v libtheora"));
                string avi = Make(h, "w.avi", Ffmpeg("-f lavfi -i testsrc=duration=0.5:size=32x24:rate=10"));

                Assert.Equal(DragDropEffects.All, h.DropOn("scLocVideoPreview_Panel1", avi));

                string probe = Probe(slot);
                Assert.Contains("format_name=ogg", probe);
                Assert.Contains("codec_name=theora", probe);
                Assert.Contains("r_frame_rate=15/1", probe);
                Assert.Equal("", h.Get<RichTextBox>("rtbErrors").Text);
                // The last argument of the recorded player launch must be the converted slot file.
                Assert.Equal(slot, h.Recording("vlc", () => h.Call("bLocVideoPreView_Click")).Last());
                h.Call("bLocalizeVideoStop_Click");
            });
        }

        [Fact]
        public void OtherFileTakesOnlyAFileOfTheSameExtension()
        {
            Harness.WithForm(h =>
            {
                string slot = Open(h, "enUS.SC2Data/LocalizedData/x.dat", f => File.WriteAllText(f, "old"));

                // The generic tab refuses a different extension with None and leaves the slot
                // alone. A file with the same extension is copied over it.
                Assert.Equal(DragDropEffects.None, h.DropOn("tabdefault", Make(h, "y.bin", f => File.WriteAllText(f, "other"))));
                Assert.Equal("old", File.ReadAllText(slot));
                Assert.Equal(DragDropEffects.All, h.DropOn("tabdefault", Make(h, "y.dat", f => File.WriteAllText(f, "new"))));
                Assert.Equal("new", File.ReadAllText(slot));
            });
        }

        [Fact]
        public void FailingFfmpegShowsItsErrorAndKeepsTheSlot()
        {
            Harness.WithForm(h =>
            {
                Settings(h, true, 44, 30);
                string slot = Open(h, "enUS.SC2Data/LocalizedData/Sounds/a.ogg", Ogg);
                byte[] before = File.ReadAllBytes(slot);
                string bad = Make(h, "b.wav", f => File.WriteAllText(f, "no sound"));
                string answered = null;
                // The error dialog comes after the converting window. Answering it records its
                // title, which proves it was shown.
                AnswerAfterFfmpeg(f => { answered = f.Text; f.DialogResult = DialogResult.OK; });

                h.DropOn("tabmusic", bad);

                Assert.NotNull(answered);
                // ffmpeg's error output reaches the errors box, and neither the slot nor the drop
                // folder is changed.
                Assert.Contains("Invalid data", h.Get<RichTextBox>("rtbErrors").Text);
                Assert.Equal(before, File.ReadAllBytes(slot));
                Assert.Equal(new[] { bad }, Directory.GetFiles(Path.GetDirectoryName(bad)));
            });
        }

        [Fact]
        public void CancelWhileFfmpegRunsKeepsTheSlotAndLeavesNoPart()
        {
            Harness.WithForm(h =>
            {
                Settings(h, true, 44, 30);
                string slot = Open(h, "enUS.SC2Data/LocalizedData/Sounds/a.ogg", Ogg);
                byte[] before = File.ReadAllBytes(slot);
                // A 900-second source keeps ffmpeg running long enough for Cancel to reach the
                // converting window.
                string wav = Make(h, "b.wav", Ffmpeg("-f lavfi -i sine=duration=900 -ar 8000 -ac 1"));
                string answered = null;
                Harness.Answer(f => { answered = f.Text; f.DialogResult = DialogResult.Cancel; });

                h.DropOn("tabmusic", wav);

                Assert.Equal("converting...", answered);
                Assert.Equal(before, File.ReadAllBytes(slot));
                // After the cancel no partial output is left beside the source.
                Assert.Equal(new[] { wav }, Directory.GetFiles(Path.GetDirectoryName(wav)));
            });
        }

        [Fact]
        public void SettingsDialogIgnoreUsesTheDefaultsOkTheEnteredValuesCancelStops()
        {
            Harness.WithForm(h =>
            {
                // With vUseStd off, every sound drop asks for settings in a dialog. Fps 150 is
                // saved so its value can be seen in that dialog later.
                Settings(h, false, 44, 150);
                string slot = Open(h, "enUS.SC2Data/LocalizedData/Sounds/a.ogg", Ogg);
                string wav = Make(h, "b.wav", Wav);
                decimal fps = 0;

                // Ignore converts with the default rate, which the probe sees as 44000.
                AnswerAfterFfmpeg(f => f.DialogResult = DialogResult.Ignore);
                h.DropOn("tabmusic", wav);
                Assert.Contains("sample_rate=44000", Probe(slot));

                // the dialog now shows the saved settings, fps 150 among them
                AnswerAfterFfmpeg(f =>
                {
                    // The dialog starts from the saved settings, so its fps reads 150. The entered
                    // 11 kHz becomes sample_rate=11000.
                    fps = Harness.Get<NumericUpDown>(f, "nFPS").Value;
                    Harness.Get<NumericUpDown>(f, "nSamplingRate").Value = 11;
                    Harness.Call(f, "bOk_Click");
                });
                h.DropOn("tabmusic", wav);
                Assert.Equal(150, fps);
                Assert.Contains("sample_rate=11000", Probe(slot));

                byte[] before = File.ReadAllBytes(slot);
                // Cancelling the settings dialog stops before conversion, so the slot bytes stay
                // the same.
                AnswerAfterFfmpeg(f => f.DialogResult = DialogResult.Cancel);
                h.DropOn("tabmusic", wav);
                Assert.Equal(before, File.ReadAllBytes(slot));
            });
        }
    }
}
