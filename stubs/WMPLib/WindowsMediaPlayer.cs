// Stand-in for Windows Media Player's COM library (WMPLib), which only Windows has: a device,
// so no sound is made. It keeps what it was told: the file and whether it is playing.
namespace WMPLib
{
    public class WindowsMediaPlayer
    {
        string url = "";

        public WindowsMediaPlayer()
        {
            controls = new Controls();
        }

        public Controls controls { get; private set; }

        /// <summary>Setting the file starts playback, as Windows Media Player does.</summary>
        public string URL
        {
            get { return url; }
            set
            {
                url = value ?? "";
                controls.playing = url != "";
            }
        }

        public void close()
        {
            controls.stop();
            url = "";
        }
    }

    public class Controls
    {
        public bool playing { get; internal set; }

        public void play()
        {
            playing = true;
        }

        public void stop()
        {
            playing = false;
        }
    }
}
