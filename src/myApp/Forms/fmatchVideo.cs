/*
 * Extends fMatchSound with a black panel docked above the buttons and a larger fixed size. The
 * base constructor first binds mp to the form, then this constructor rebinds it to the panel so
 * video draws there.
 */
namespace myApp.Forms {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// fMatchSound for videos: they play in a panel above the buttons.
    /// </summary>
    public class fmatchVideo : fMatchSound {
        private System.Windows.Forms.Panel pVideo;

        /// <summary>
        /// Being private, this method is separate from the base one, and both run, base first.
        /// </summary>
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
            this.pVideo.Size = new System.Drawing.Size(364, 240);
            // 
            // fmatchVideo
            // 
            this.MaximumSize = new System.Drawing.Size(380, 321);
            this.MinimumSize = new System.Drawing.Size(380, 321);
            this.ClientSize = new System.Drawing.Size(364, 282);
            this.Controls.Add(this.pVideo);
            this.Name = "fmatchVideo";
            this.Text = "Matched videos?";
            this.ResumeLayout(false);
        }

        public fmatchVideo(string pathNew, string pathOld) : base(pathNew, pathOld) {
            InitializeComponent();
            mp.setHandle(pVideo.Handle, this);
        }
    }
}
