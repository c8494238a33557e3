/*
 * Plays one media file at a time; play always calls stop first. When VLC is found, it runs as its
 * own process, drawing into the handle given to setHandle and exiting at the end of the file.
 * Otherwise sounds go to audioworker's playSound, and other files are handed to the system to
 * open. player holds the last process started so that stop can end it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using WindowsFormsApplication1;

namespace myApp.classes
{
    /// <summary>
    /// Plays sounds and videos: with VLC drawn into the given window when VLC is installed,
    /// otherwise with the system default (sounds through audioworker's player).
    /// </summary>
    class mediaPlayer : audioworker
    {
        IntPtr handle;
        Process player;

        /// <summary>
        /// play reads handle, so this must be called first. Until then handle is IntPtr.Zero.
        /// </summary>
        public void setHandle(IntPtr handle, Form owner)
        {
            this.handle = handle;
        }

        public Boolean isAudio(String path)
        {
            // The extension is lower-cased, so ".MP3" counts. A path with no extension gives "",
            // which is not audio.
            String ext = Path.GetExtension(path).ToLower();
            return ext == ".ogg" || ext == ".wav" || ext == ".mp3";
        }

        /// <summary>VLC's install folder, "" when VLC is not found</summary>
        public String getVLCPath()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // On Windows NT the install folder comes from the registry, and it counts only if
                // vlc.exe is actually in it.
                Object dir = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\VideoLAN\VLC", "InstallDir", null);
                return dir != null && File.Exists(Path.Combine(dir.ToString(), "vlc.exe")) ? dir.ToString() : "";
            }
            // On other systems, the first PATH entry that contains a file named vlc wins, and
            // empty entries are skipped.
            foreach (String dir in (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator))
            {
                if (dir != "" && File.Exists(Path.Combine(dir, "vlc")))
                {
                    return dir;
                }
            }
            return "";
        }

        public Boolean isVLCInstalled()
        {
            return getVLCPath() != "";
        }

        public void play(String path)
        {
            stop();
            if (isVLCInstalled())
            {
                // VLC is told to draw into a Win32 window handle on Windows and into an X11 window
                // id elsewhere. Concatenation writes handle in decimal.
                String window = Environment.OSVersion.Platform == PlatformID.Win32NT ? "--drawable-hwnd=" : "--drawable-xid=";
                // The media path is quoted so that spaces in it survive.
                player = Process.Start(Path.Combine(getVLCPath(), "vlc"), "--play-and-exit " + window + handle + " \"" + path.Replace('\\', Path.DirectorySeparatorChar) + "\"");
            }
            else if (isAudio(path))
            {
                playSound(path);
            }
            else if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                player = Process.Start(path);
            }
            else
            {
                player = Process.Start("xdg-open", "\"" + path.Replace('\\', Path.DirectorySeparatorChar) + "\"");
            }
        }

        public void stop()
        {
            // Both kinds of playback are stopped. A process that has already exited is not killed,
            // and player is cleared either way.
            stopSound();
            if (player != null && !player.HasExited)
            {
                player.Kill();
            }
            player = null;
        }
    }
}
