/*
 * Tests for the settings and update tab and the helpers behind it: saving the conversion settings
 * and using them in a fresh form, IniParser round trips, matchLogWorker parsing, the VLC check,
 * the update check and download, and sending an error report. Update tests set fMain.inDebugMode
 * to false and swap in PumpContext with WindowsFormsSynchronizationContext.AutoInstall off. They
 * then pump messages until an effect appears and restore both settings in finally. Tests that make
 * a second fMain dispose it in finally.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using myApp.classes;
using myApp.Wrapper;
using updateSystemDotNet;
using Xunit;

namespace myApp.Tests
{
    public class SettingsTests
    {
        /// <summary>pumps the UI thread's messages until the condition holds (or 20 s pass)</summary>
        static void PumpUntil(Func<bool> done)
        {
            // The 20 second limit makes a condition that never becomes true end the loop, so the
            // caller's assertions fail instead of the test hanging.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Action posted;
                while (PumpContext.Posted.TryDequeue(out posted)) posted();
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>answers the next dialog that is not fileRunner's "converting..." window</summary>
        static void AnswerBesidesRunner(Action<Form> answer)
        {
            Harness.Answer(d =>
            {
                // A "converting..." window is not answered. The same answer is registered again so
                // that it goes to the next dialog.
                if (d.Text == "converting...") AnswerBesidesRunner(answer);
                else answer(d);
            });
        }

        /// <summary>
        /// Mono's WindowsFormsSynchronizationContext posts through a control made on the first UI
        /// thread of the process, so posts from a later test's thread are lost; this context keeps
        /// them for PumpUntil to run on the test's own UI thread.
        /// </summary>
        sealed class PumpContext : SynchronizationContext
        {
            /// <summary>
            /// Static, so PumpUntil can drain it without holding a reference to the context
            /// instance.
            /// </summary>
            public static readonly ConcurrentQueue<Action> Posted = new ConcurrentQueue<Action>();
            /// <summary>
            /// Post only queues the call, so nothing runs until PumpUntil dequeues it on the
            /// pumping thread. Send is not overridden.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) { Posted.Enqueue(() => d(state)); }
            /// <summary>
            /// Returns itself, so any copy that is captured still queues into the same place.
            /// </summary>
            public override SynchronizationContext CreateCopy() { return this; }
        }

        [Fact]
        public void SavedConvertSettingsAreLoadedAgainAndUsedByTheConverter()
        {
            Harness.WithForm(h =>
            {
                h.Get<NumericUpDown>("vChannels").Value = 1;
                // 22 means kHz: the converted file reports sample_rate=22000.
                h.Get<NumericUpDown>("vSamplingRate").Value = 22;
                h.Get<NumericUpDown>("vFPS").Value = 25;
                h.Get<NumericUpDown>("vBitrate").Value = 512;
                h.Get<TextBox>("vFilter").Text = "yadif";
                h.Get<CheckBox>("vUseStd").Checked = true;
                Assert.True(h.Get<Button>("bSaveVideoSettings").Enabled);
                h.Call("bSaveVideoSettings_Click");
                // Saving disables the button until a setting changes again.
                Assert.False(h.Get<Button>("bSaveVideoSettings").Enabled);

                // A second form has to read the saved values back from the settings file.
                fMain again = h.NewForm();
                try
                {
                    Assert.Equal(1, Harness.Get<NumericUpDown>(again, "vChannels").Value);
                    Assert.Equal(22, Harness.Get<NumericUpDown>(again, "vSamplingRate").Value);
                    Assert.Equal(25, Harness.Get<NumericUpDown>(again, "vFPS").Value);
                    Assert.Equal(512, Harness.Get<NumericUpDown>(again, "vBitrate").Value);
                    Assert.Equal("yadif", Harness.Get<TextBox>(again, "vFilter").Text);
                    Assert.True(Harness.Get<CheckBox>(again, "vUseStd").Checked);

                    // the converter of the new form converts with them (no settings dialog: useDefault)
                    mediaConverter converter = Harness.Get<mediaConverter>(again, "converter");
                    string flac = Path.Combine(h.Dir, "a.flac");
                    Harness.Run("ffmpeg", "-v error -f lavfi -i sine=frequency=440:duration=0.2 -ac 2 \"" + flac + "\"");
                    // The result keeps the source's folder and name and swaps in the given
                    // extension.
                    string wav = converter.convertTo(flac, ".wav", false);
                    Assert.Equal(Path.Combine(h.Dir, "a.wav"), wav);
                    // default with nw=1 prints bare key=value lines, which the Contains checks
                    // match.
                    string probe = Harness.Run("ffprobe", "-v error -show_entries stream=sample_rate,channels -of default=nw=1 \"" + wav + "\"");
                    Assert.Contains("sample_rate=22000", probe);
                    Assert.Contains("channels=1", probe);
                }
                finally
                {
                    again.Dispose();
                }
            });
        }

        [Fact]
        public void IniParserKeepsOtherSectionsAndValuesWhenOneKeyChanges()
        {
            string file = Path.GetTempFileName();
            try
            {
                // Values contain '=', ':' and '?'. Reading back "scale=64:48" whole shows that a
                // line is split only at its first '='.
                File.WriteAllText(file, "[convert]\nVideo_FPS=30\nVideo_Filter=scale=64:48\n\n[custom]\nversion=1.0.9.10\nreportUrl=http://h/r?a=b\n");
                IniParser ini = new IniParser(file);
                ini.AddSetting("convert", "Video_FPS", "25");
                ini.AddSetting("custom", "nightly", "True");
                ini.SaveSettings();

                IniParser again = new IniParser(file);
                Assert.Equal("25", again.GetSetting("convert", "Video_FPS"));
                Assert.Equal("scale=64:48", again.GetSetting("convert", "Video_Filter"));
                Assert.Equal("1.0.9.10", again.GetSetting("custom", "version"));
                Assert.Equal("http://h/r?a=b", again.GetSetting("custom", "reportUrl"));
                Assert.Equal("True", again.GetSetting("custom", "nightly"));
                // Only two section headers remain: the new key joined the existing [custom]
                // section instead of opening a duplicate.
                Assert.Equal(2, File.ReadAllLines(file).Count(l => l.StartsWith("[")));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void MatchLogParsesEachCommandAndKeepsItsFinishedMarkUntilReopen()
        {
            string file = Path.GetTempFileName();
            try
            {
                matchLogWorker log = new matchLogWorker();
                log.SetPath(file);
                // The arguments are quoted and contain spaces and backslashes; parsing must keep
                // both intact.
                log.Add("fmove \"a\\old b.txt\" \"a\\org b.txt\"");
                log.Add("fconvert \"s\\x.wav\" \"s\\x.ogg\"");
                log.Add("lmove \"Param/Value/1\" \"Param/Value/2\"");
                log.close();
                // A second close must not add another mark: the file ends with 3 commands plus one
                // #finished line, 4 lines in all.
                log.close();

                matchLogWorker again = new matchLogWorker();
                again.SetPath(file);
                Assert.True(again.isFinished());
                Assert.Equal(new[] { "fmove|a\\old b.txt|a\\org b.txt", "fconvert|s\\x.wav|s\\x.ogg", "lmove|Param/Value/1|Param/Value/2" },
                    again.getMatchLog().Select(m => m.cmd + "|" + m.old + "|" + m.org));
                Assert.Equal(4, File.ReadAllLines(file).Length);

                // Reopening clears the finished state but keeps all three commands.
                again.reopen();
                Assert.False(again.isFinished());
                Assert.Equal(3, again.getMatchLog().Count);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void RecheckFindsVlcOnThePathOrSaysNotFoundAndGetOpensVlcsPage()
        {
            Harness.WithForm(h =>
            {
                string withVlc = Directory.CreateDirectory(Path.Combine(h.Dir, "vlcbin")).FullName;
                // An empty file named vlc is enough for the check, which looks for it in the PATH
                // directories.
                File.WriteAllText(Path.Combine(withVlc, "vlc"), "#!/bin/sh\n");
                string without = Directory.CreateDirectory(Path.Combine(h.Dir, "empty")).FullName;
                Label dir = h.Get<Label>("lVLCDir");

                Harness.WithEnv("PATH", withVlc + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"), () => h.Call("bCheckVLC_Click"));
                Assert.Equal(withVlc, dir.Text);
                // When VLC is found, the label shows its directory and the status label is empty.
                Assert.Equal("", h.Get<Label>("lLocVideoVLCstat").Text);

                Harness.WithEnv("PATH", without, () => h.Call("bCheckVLC_Click"));
                Assert.Equal("VLC not found", dir.Text);

                // The download button launches xdg-open exactly once with the VLC page.
                Assert.Equal(new[] { "http://www.videolan.org/vlc/" }, h.Recording("xdg-open", () => h.Call("bDownloadVLC_Click")));
            });
        }

        [Fact]
        public void NightlyChoiceIsSavedAndStoredVersionIsCheckedOnNextStart()
        {
            Harness.WithForm(h =>
            {
                string file = Path.Combine(h.Dir, "settings.ini");
                h.Get<NumericUpDown>("vFPS").Value = 25;
                h.Call("bSaveVideoSettings_Click");
                // Ticking the box saves the choice at once; nothing is saved again before the file
                // is read.
                h.Get<CheckBox>("cbUpdateNightly").Checked = true;
                Assert.Equal("True", new IniParser(file).GetSetting("custom", "nightly"));
                Assert.Equal("25", new IniParser(file).GetSetting("convert", "Video_FPS"));

                // a stored 1.0.8.x is replaced by the running version; any other stays and is checked against
                foreach (string[] stored in new[] { new[] { "1.0.8.1", "1.0.9.10" }, new[] { "1.0.9.5", "1.0.9.5" } })
                {
                    IniParser ini = new IniParser(file);
                    ini.AddSetting("custom", "version", stored[0]);
                    ini.SaveSettings();
                    fMain again = h.NewForm();
                    try
                    {
                        // The controller of the new form shows whether the nightly choice and the
                        // stored version were applied.
                        updateController c = Harness.Get<updateController>(again, "updateController1");
                        Assert.True(Harness.Get<CheckBox>(again, "cbUpdateNightly").Checked);
                        Assert.True(c.releaseFilter.checkForAlpha);
                        Assert.Equal(stored[1], c.releaseInfo.Version);
                        Assert.Equal(stored[1], new IniParser(file).GetSetting("custom", "version"));
                    }
                    finally
                    {
                        again.Dispose();
                    }
                }
            });
        }

        [Fact]
        public void FoundUpdateShowsItsChangelogDownloadsAndIsApplied()
        {
            Harness.WithForm(h =>
            {
                string server = Directory.CreateDirectory(Path.Combine(h.Dir, "server")).FullName;
                // Tab-separated fields: version, type, file name and changelog. The literal \n in
                // the changelog becomes a line break, as the assertion below shows.
                File.WriteAllText(Path.Combine(server, "updates.txt"), "9.1.0.0\tFinal\tnew.txt\tBetter strings\\nFaster load\n");
                File.WriteAllText(Path.Combine(server, "new.txt"), "new build");
                string app = Directory.CreateDirectory(Path.Combine(h.Dir, "app")).FullName;
                string changelog = null;
                fMain again = null;
                // Called from the new form's update dialog. It reads the changelog and points
                // installation at the app folder without restarting, then accepts. again is
                // already assigned by then.
                Harness.Answer(d =>
                {
                    changelog = Harness.Get<RichTextBox>(d, "rtbChangelog").Text;
                    updateController c = Harness.Get<updateController>(again, "updateController1");
                    c.restartApplication = false;
                    c.applicationLocation = app;
                    d.DialogResult = DialogResult.OK;
                });

                Harness.WithEnv("UPDATE_URL", server, () =>
                {
                    // The flag is set back to true in finally, so forms created later see it as
                    // before.
                    fMain.inDebugMode = false;
                    try
                    {
                        again = new fMain();
                        // With AutoInstall off, showing the form does not replace PumpContext with
                        // a WindowsFormsSynchronizationContext.
                        WindowsFormsSynchronizationContext.AutoInstall = false;
                        SynchronizationContext.SetSynchronizationContext(new PumpContext());
                        again.Show();
                        // The update is complete when the downloaded file appears in the app
                        // folder.
                        PumpUntil(() => File.Exists(Path.Combine(app, "new.txt")));
                    }
                    finally
                    {
                        WindowsFormsSynchronizationContext.AutoInstall = true;
                        fMain.inDebugMode = true;
                    }
                });
                try
                {
                    Assert.Contains("Better strings" + Environment.NewLine + "Faster load", changelog);
                    Assert.Equal(100, Harness.Get<ProgressBar>(again, "pbUpdateDownload").Value);
                    Assert.Equal("new build", File.ReadAllText(Path.Combine(app, "new.txt")));
                    // Applying the update stores the new version in the settings file.
                    Assert.Equal("9.1.0.0", new IniParser(Path.Combine(h.Dir, "settings.ini")).GetSetting("custom", "version"));
                }
                finally
                {
                    again.Dispose();
                }
            });
        }

        /// <summary>the server has no update list, then a list whose file it lacks</summary>
        [Fact]
        public void AFailedCheckOrDownloadIsShownOnceAndNothingIsApplied()
        {
            Harness.WithForm(h =>
            {
                string server = Directory.CreateDirectory(Path.Combine(h.Dir, "server")).FullName;
                List<string> shown = new List<string>();
                // A timer on the UI thread answers each visible modal form every 50 ms and records
                // its type, so several dialogs over both rounds are counted.
                System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 };
                answer.Tick += (s, e) =>
                {
                    Form d = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (d != null) { shown.Add(d.GetType().Name); d.DialogResult = DialogResult.OK; }
                };
                answer.Start();
                Harness.WithEnv("UPDATE_URL", server, () =>
                {
                    fMain.inDebugMode = false;
                    WindowsFormsSynchronizationContext.AutoInstall = false;
                    SynchronizationContext.SetSynchronizationContext(new PumpContext());
                    try
                    {
                        // The count is cumulative: round 1 with an empty server shows one box, and
                        // round 2 adds fUpdate and a failed-download box, giving 3.
                        foreach (int boxes in new[] { 1, 3 })
                        {
                            if (boxes == 3) File.WriteAllText(Path.Combine(server, "updates.txt"), "9.1.0.0\tFinal\tmissing.txt\tBetter\n");
                            using (fMain again = new fMain())
                            {
                                again.Show();
                                PumpUntil(() => shown.Count == boxes);
                                // Pumping one more second gives any duplicate error box time to
                                // appear, so the exact list below proves each failure is shown
                                // once.
                                DateTime settle = DateTime.Now.AddSeconds(1);
                                PumpUntil(() => DateTime.Now > settle);
                            }
                        }
                    }
                    finally
                    {
                        answer.Dispose();
                        WindowsFormsSynchronizationContext.AutoInstall = true;
                        fMain.inDebugMode = true;
                    }
                });
                Assert.Equal(new[] { "MessageBoxForm", "fUpdate", "MessageBoxForm" }, shown);
                // Neither failure changes the stored version.
                Assert.Equal("1.0.9.10", new IniParser(Path.Combine(h.Dir, "settings.ini")).GetSetting("custom", "version"));
            });
        }

        [Fact]
        public void SendErrorPostsTheReportToTheReportUrl()
        {
            Harness.WithForm(h =>
            {
                // Binding to port 0 and stopping again yields a free port for the listener.
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                string url = "http://127.0.0.1:" + port + "/report/";
                IniParser ini = new IniParser(Path.Combine(h.Dir, "settings.ini"));
                // Saved before the click, so the error dialog posts to the local listener.
                ini.AddSetting("custom", "reportUrl", url);
                ini.SaveSettings();

                NameValueCollection got = null;
                HttpListener listener = new HttpListener();
                listener.Prefixes.Add(url);
                listener.Start();
                // Serves one request and splits the form-encoded body into the collection. The '&'
                // in the error text only survives if the sender encodes it.
                Thread server = new Thread(() =>
                {
                    HttpListenerContext c = listener.GetContext();
                    using (StreamReader r = new StreamReader(c.Request.InputStream))
                    {
                        string body = r.ReadToEnd();
                        got = new NameValueCollection();
                        foreach (string pair in body.Split('&'))
                        {
                            got.Add(WebUtility.UrlDecode(pair.Split('=')[0]), WebUtility.UrlDecode(pair.Split('=')[1]));
                        }
                    }
                    c.Response.StatusCode = 200;
                    c.Response.Close();
                });
                server.Start();

                h.Get<RichTextBox>("rtbErrors").Text = "ffmpeg: Invalid data & more";
                string[] status = new string[2];
                Harness.Answer(d =>
                {
                    Harness.Get<TextBox>(d, "tbEmail").Text = "me@example.org";
                    Harness.Get<RichTextBox>(d, "rtbMessage").Text = "it broke";
                    // The first send reaches the listener and its status is recorded.
                    Harness.Call(d, "bSend_Click");
                    status[0] = Harness.Get<Label>(d, "lStatus").Text;
                    // the listener is gone now: the second send fails and says so
                    listener.Stop();
                    Harness.Call(d, "bSend_Click");
                    status[1] = Harness.Get<Label>(d, "lStatus").Text;
                    d.DialogResult = DialogResult.OK;
                });
                try
                {
                    h.Call("bSendError_Click");
                    // Waits up to 5 seconds for the server thread to finish reading the request.
                    server.Join(5000);
                }
                finally
                {
                    listener.Close();
                }

                Assert.Equal("sent, thank you", status[0]);
                Assert.StartsWith("not sent: ", status[1]);
                Assert.Equal("ffmpeg: Invalid data & more", got["error"]);
                Assert.Equal("me@example.org", got["email"]);
                Assert.Equal("it broke", got["message"]);
            });
        }
    }
}
