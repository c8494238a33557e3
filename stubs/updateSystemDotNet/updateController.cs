// Small working replacement for the update library "updateSystemDotNet" (the client side of an
// auto-update service), written from the program's callers: the controller component.
//
// Update list: "updates.txt" in the update folder, UTF-8, one package per line:
//   version<TAB>type<TAB>file1,file2<TAB>changelog text
// type is Alpha, Beta or Final; files are relative to the update folder ('/' for subfolders, the
// field may be empty); "\n" in the changelog stands for a line break. Blank lines and lines
// starting with '#' are ignored.
// The environment variable UPDATE_URL, when set, replaces updateUrl: a file:// or http:// folder
// URL, or a local folder path.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using updateSystemDotNet.appEventArgs;
using updateSystemDotNet.Controller;
using updateSystemDotNet.Core.Types;

namespace updateSystemDotNet
{
    public enum Languages { en }

    public enum releaseTypes { Alpha, Beta, Final }

    public delegate void updateFoundEventHandler(object sender, updateFoundEventArgs e);
    public delegate void checkForUpdatesCompletedEventHandler(object sender, checkForUpdatesCompletedEventArgs e);
    public delegate void downloadUpdatesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void downloadUpdatesProgressChangedEventHandler(object sender, downloadUpdatesProgressChangedEventArgs e);

    /// <summary>Checks an update folder for newer releases, downloads them and copies them into
    /// the program's folder. Events are raised on the thread that started the operation (the UI
    /// thread under Windows Forms).</summary>
    public class updateController : Component
    {
        const string ListFileName = "updates.txt";

        // Written and read on the caller's (UI) thread only.
        List<updatePackage> foundPackages;   // from the last check
        Uri foundBase;                        // the folder that check read
        string downloadFolder;                // last download, until applied
        bool applied;                         // the last download has been applied

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public releaseFilter releaseFilter { get; } = new releaseFilter();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public releaseInfo releaseInfo { get; } = new releaseInfo();

        /// <summary>Folder holding the update list; UPDATE_URL replaces it when set.</summary>
        public string updateUrl { get; set; }
        /// <summary>Folder applyUpdate copies into; empty means the running program's folder.</summary>
        public string applicationLocation { get; set; }
        /// <summary>applyUpdate starts the program again.</summary>
        public bool restartApplication { get; set; }
        /// <summary>On restart, the running program is closed.</summary>
        public bool autoCloseHostApplication { get; set; }

        // Kept, not otherwise used.
        public Languages Language { get; set; }
        public string projectId { get; set; }
        public string publicKey { get; set; }
        public string proxyUrl { get; set; }
        public string proxyUsername { get; set; }
        public string proxyPassword { get; set; }
        public bool requestElevation { get; set; }

        public event updateFoundEventHandler updateFound;
        public event checkForUpdatesCompletedEventHandler checkForUpdatesCompleted;
        public event downloadUpdatesCompletedEventHandler downloadUpdatesCompleted;
        public event downloadUpdatesProgressChangedEventHandler downloadUpdatesProgressChanged;

        /// <summary>Reads the update list in the background, then raises updateFound (when there
        /// are newer allowed packages) and checkForUpdatesCompleted.</summary>
        public void checkForUpdatesAsync()
        {
            AsyncOperation op = AsyncOperationManager.CreateOperation(null);
            string url = EffectiveUrl();
            string current = releaseInfo.Version;
            bool alpha = releaseFilter.checkForAlpha, beta = releaseFilter.checkForBeta, final = releaseFilter.checkForFinal;

            ThreadPool.QueueUserWorkItem(delegate
            {
                Uri baseUri = null;
                List<updatePackage> found = null;
                Dictionary<updatePackage, changelogEntry> changelogs = null;
                Exception error = null;
                try
                {
                    baseUri = ResolveFolder(url);
                    Version currentVersion = ParseVersion(current, "releaseInfo.Version");
                    changelogs = ReadList(baseUri);
                    found = changelogs.Keys
                        .Where(p => (p.releaseInfo.Type == releaseTypes.Alpha && alpha)
                                 || (p.releaseInfo.Type == releaseTypes.Beta && beta)
                                 || (p.releaseInfo.Type == releaseTypes.Final && final))
                        .Where(p => ParseVersion(p.releaseInfo.Version, "update list") > currentVersion)
                        .OrderBy(p => ParseVersion(p.releaseInfo.Version, "update list"))
                        .ToList();
                }
                catch (Exception ex) { error = ex; found = null; }

                op.PostOperationCompleted(delegate
                {
                    foundPackages = found;
                    foundBase = baseUri;
                    if (found != null && found.Count > 0)
                    {
                        var keep = found.ToDictionary(p => p, p => changelogs[p]);
                        updateFound?.Invoke(this, new updateFoundEventArgs(new updateResult(found, keep)));
                    }
                    checkForUpdatesCompleted?.Invoke(this, new checkForUpdatesCompletedEventArgs(error));
                }, null);
            });
        }

        /// <summary>Downloads the files of the packages the last check found into a temporary
        /// folder, raising downloadUpdatesProgressChanged and then downloadUpdatesCompleted.</summary>
        public void downloadUpdates()
        {
            AsyncOperation op = AsyncOperationManager.CreateOperation(null);
            List<updatePackage> packages = foundPackages;
            Uri baseUri = foundBase;

            ThreadPool.QueueUserWorkItem(delegate
            {
                string folder = null;
                Exception error = null;
                try
                {
                    if (packages == null || packages.Count == 0)
                        throw new InvalidOperationException("No update to download: the last update check found none.");
                    List<string> files = packages.SelectMany(p => p.Files).Distinct(StringComparer.Ordinal).ToList();
                    folder = Path.Combine(Path.GetTempPath(), "updateSystemDotNet-" + Guid.NewGuid().ToString("N"));
                    Directory.CreateDirectory(folder);
                    using (var client = new WebClient())
                    {
                        for (int i = 0; i < files.Count; i++)
                        {
                            string target = Path.Combine(folder, files[i].Replace('/', Path.DirectorySeparatorChar));
                            Directory.CreateDirectory(Path.GetDirectoryName(target));
                            string escaped = string.Join("/", files[i].Split('/').Select(Uri.EscapeDataString));
                            client.DownloadFile(new Uri(baseUri, escaped), target);
                            if (i < files.Count - 1)
                                op.Post(p => RaiseProgress((int)p), (i + 1) * 100 / files.Count);
                        }
                    }
                    op.Post(p => RaiseProgress((int)p), 100);
                }
                catch (Exception ex)
                {
                    error = ex;
                    if (folder != null) TryDeleteFolder(folder);
                    folder = null;
                }

                op.PostOperationCompleted(delegate
                {
                    if (error == null) { downloadFolder = folder; applied = false; }
                    downloadUpdatesCompleted?.Invoke(this, new AsyncCompletedEventArgs(error, false, null));
                }, null);
            });
        }

        /// <summary>Copies the downloaded files into applicationLocation (or the running
        /// program's folder) and, with restartApplication, starts the program again. Calling it
        /// again for a download already applied does nothing.</summary>
        public void applyUpdate()
        {
            if (downloadFolder == null)
            {
                if (applied) return;
                throw new InvalidOperationException("No downloaded update to apply: call downloadUpdates first.");
            }

            string target = string.IsNullOrEmpty(applicationLocation) ? AppDomain.CurrentDomain.BaseDirectory : applicationLocation;
            string source = downloadFolder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                string dest = Path.Combine(target, file.Substring(source.Length));
                Directory.CreateDirectory(Path.GetDirectoryName(dest));
                ReplaceFile(file, dest);
            }
            TryDeleteFolder(downloadFolder);
            downloadFolder = null;
            applied = true;

            if (!restartApplication) return;
            string exe = Assembly.GetEntryAssembly().Location;
            var start = Type.GetType("Mono.Runtime") != null
                ? new ProcessStartInfo("mono", "\"" + exe + "\"")
                : new ProcessStartInfo(exe);
            start.UseShellExecute = false;
            Process.Start(start);
            if (autoCloseHostApplication)
            {
                if (Application.MessageLoop) Application.Exit();
                else Environment.Exit(0);
            }
        }

        void RaiseProgress(int percent)
        {
            downloadUpdatesProgressChanged?.Invoke(this, new downloadUpdatesProgressChangedEventArgs(percent));
        }

        string EffectiveUrl()
        {
            string env = Environment.GetEnvironmentVariable("UPDATE_URL");
            return string.IsNullOrWhiteSpace(env) ? updateUrl : env.Trim();
        }

        // A URL ("scheme://...") or a local folder path, as a folder URI ending in '/'.
        static Uri ResolveFolder(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
                throw new InvalidOperationException("No update folder: updateUrl is empty and UPDATE_URL is not set.");
            Uri uri = url.Contains("://") ? new Uri(url) : new Uri(Path.GetFullPath(url));
            if (!uri.AbsolutePath.EndsWith("/"))
                uri = new UriBuilder(uri) { Path = uri.AbsolutePath + "/" }.Uri;
            return uri;
        }

        // Missing parts count as 0, so "1.0.9" equals "1.0.9.0".
        static Version ParseVersion(string text, string where)
        {
            Version v;
            if (text == null || !Version.TryParse(text.Trim(), out v))
                throw new FormatException("Not a version (" + where + "): \"" + text + "\"");
            return new Version(v.Major, v.Minor, Math.Max(v.Build, 0), Math.Max(v.Revision, 0));
        }

        static Dictionary<updatePackage, changelogEntry> ReadList(Uri folder)
        {
            string text;
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
                text = client.DownloadString(new Uri(folder, ListFileName));

            var packages = new Dictionary<updatePackage, changelogEntry>();
            string[] lines = text.Split('\n');
            for (int n = 0; n < lines.Length; n++)
            {
                string line = lines[n].TrimEnd('\r');
                if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#")) continue;
                string where = ListFileName + " line " + (n + 1);
                string[] fields = line.Split(new[] { '\t' }, 4);
                releaseTypes type;
                if (fields.Length < 3 || !Enum.TryParse(fields[1].Trim(), true, out type) || !Enum.IsDefined(typeof(releaseTypes), type))
                    throw new FormatException(where + ": expected version<TAB>Alpha|Beta|Final<TAB>files<TAB>changelog");
                ParseVersion(fields[0], where);
                var files = fields[2].Split(',').Select(f => f.Trim()).Where(f => f.Length > 0).ToList();
                foreach (string f in files)
                    if (Path.IsPathRooted(f) || f.Contains("\\") || f.Split('/').Any(s => s == ".." || s == "."|| s == ""))
                        throw new FormatException(where + ": file not inside the update folder: \"" + f + "\"");
                var info = new releaseInfo { Version = fields[0].Trim(), Type = type };
                string changes = fields.Length > 3 ? fields[3].Replace("\\n", Environment.NewLine) : "";
                packages.Add(new updatePackage(info, files), new changelogEntry(changes));
            }
            return packages;
        }

        // Writes next to the file, then swaps it in; a file in use that cannot be deleted (the
        // running program on Windows) is renamed out of the way first.
        static void ReplaceFile(string source, string dest)
        {
            string fresh = dest + ".update-new";
            File.Copy(source, fresh, true);
            if (File.Exists(dest))
            {
                try { File.Delete(dest); }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    string old = dest + ".update-old";
                    if (File.Exists(old)) File.Delete(old);
                    File.Move(dest, old);
                }
            }
            File.Move(fresh, dest);
        }

        static void TryDeleteFolder(string folder)
        {
            try { Directory.Delete(folder, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }
}
