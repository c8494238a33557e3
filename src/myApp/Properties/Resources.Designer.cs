// The program's images (blank placeholders) from Resources.resx, read through a ResourceManager.
namespace myApp.Properties
{
    using System.Drawing;
    using System.Resources;

    internal class Resources
    {
        static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("myApp.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap document_open_4_24
        {
            get { return (Bitmap)ResourceManager.GetObject("document_open_4_24"); }
        }

        internal static Bitmap document_save_5_24
        {
            get { return (Bitmap)ResourceManager.GetObject("document_save_5_24"); }
        }

        internal static Bitmap document_send_24
        {
            get { return (Bitmap)ResourceManager.GetObject("document_send_24"); }
        }

        internal static Bitmap edit_clear_2_24
        {
            get { return (Bitmap)ResourceManager.GetObject("edit_clear_2_24"); }
        }

        internal static Bitmap go_last_2_24
        {
            get { return (Bitmap)ResourceManager.GetObject("go_last_2_24"); }
        }

        internal static Bitmap list_add_2_24
        {
            get { return (Bitmap)ResourceManager.GetObject("list_add_2_24"); }
        }

        internal static Bitmap media_playback_start_4_24
        {
            get { return (Bitmap)ResourceManager.GetObject("media_playback_start_4_24"); }
        }

        internal static Bitmap media_playback_start_4_32
        {
            get { return (Bitmap)ResourceManager.GetObject("media_playback_start_4_32"); }
        }

        internal static Bitmap media_playback_stop_4_24
        {
            get { return (Bitmap)ResourceManager.GetObject("media_playback_stop_4_24"); }
        }

        internal static Bitmap media_playback_stop_4_32
        {
            get { return (Bitmap)ResourceManager.GetObject("media_playback_stop_4_32"); }
        }

        internal static Bitmap media_seek_backward_4_24
        {
            get { return (Bitmap)ResourceManager.GetObject("media_seek_backward_4_24"); }
        }

        internal static Bitmap media_seek_forward_4_24
        {
            get { return (Bitmap)ResourceManager.GetObject("media_seek_forward_4_24"); }
        }

        internal static Bitmap view_sort_descending_24
        {
            get { return (Bitmap)ResourceManager.GetObject("view_sort_descending_24"); }
        }

        internal static Bitmap vlc_32
        {
            get { return (Bitmap)ResourceManager.GetObject("vlc_32"); }
        }

        internal static Bitmap dialog_ok_3_32
        {
            get { return (Bitmap)ResourceManager.GetObject("dialog_ok_3_32"); }
        }

        internal static Bitmap dialog_cancel_3_32
        {
            get { return (Bitmap)ResourceManager.GetObject("dialog_cancel_3_32"); }
        }
    }
}
