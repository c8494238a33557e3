/*
 * Adds a black panel docked at the top of the preViewAudio form and, once that panel exists,
 * passes its window handle to the inherited mp.
 */
namespace myApp.Forms {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Plays a video of the new version in a panel; drop a video to replace it.
    /// </summary>
    public class preViewVideo : preViewAudio {
        private System.Windows.Forms.Panel pVideo;

        private void InitializeComponent()
        {
            this.pVideo = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pVideo
            // 
            this.pVideo.BackColor = System.Drawing.Color.Black;
            this.pVideo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pVideo.Name = "pVideo";
            this.pVideo.Size = new System.Drawing.Size(300, 240);
            // 
            // preViewVideo
            // 
            this.ClientSize = new System.Drawing.Size(300, 280);
            this.Controls.Add(this.pVideo);
            this.Name = "preViewVideo";
            this.ResumeLayout(false);
        }

        public preViewVideo(string path) : base(path) {
            InitializeComponent();
            // This must follow InitializeComponent, since pVideo is null before that call.
            mp.setHandle(pVideo.Handle, this);
        }
    }
}
