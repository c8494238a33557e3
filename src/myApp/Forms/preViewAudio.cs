/*
 * Plays one file of the new version with a mediaPlayer bound to this form, and stops it on Stop or
 * when the form closes. Its drop label forwards DragEnter and DragDrop to the preView handlers.
 */
namespace myApp.Forms {
    using System;
    using System.Windows.Forms;
    using myApp.classes;

    /// <summary>
    /// Plays a sound of the new version; drop a sound or a video to replace it.
    /// </summary>
    public class preViewAudio : preView {
        private System.Windows.Forms.Button bPlay;
        private System.Windows.Forms.Button bStop;
        private System.Windows.Forms.Label lDrop;
        private protected mediaPlayer mp;

        private void InitializeComponent()
        {
            this.bPlay = new System.Windows.Forms.Button();
            this.bStop = new System.Windows.Forms.Button();
            this.lDrop = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // bPlay
            // 
            this.bPlay.BackgroundImage = myApp.Properties.Resources.media_playback_start_4_32;
            this.bPlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bPlay.Dock = System.Windows.Forms.DockStyle.Left;
            this.bPlay.Name = "bPlay";
            this.bPlay.Size = new System.Drawing.Size(63, 40);
            this.bPlay.UseVisualStyleBackColor = true;
            this.bPlay.Click += new System.EventHandler(this.bPlay_Click);
            // 
            // bStop
            // 
            this.bStop.BackgroundImage = myApp.Properties.Resources.media_playback_stop_4_32;
            this.bStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bStop.Dock = System.Windows.Forms.DockStyle.Left;
            this.bStop.Name = "bStop";
            this.bStop.Size = new System.Drawing.Size(63, 40);
            this.bStop.UseVisualStyleBackColor = true;
            this.bStop.Click += new System.EventHandler(this.bStop_Click);
            // 
            // lDrop
            // 
            this.lDrop.AllowDrop = true;
            this.lDrop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lDrop.Name = "lDrop";
            this.lDrop.Text = "Drop here to replace";
            this.lDrop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lDrop.DragDrop += new System.Windows.Forms.DragEventHandler(this.preView_DragDrop);
            this.lDrop.DragEnter += new System.Windows.Forms.DragEventHandler(this.preView_DragEnter);
            // 
            // preViewAudio
            // 
            this.ClientSize = new System.Drawing.Size(300, 40);
            this.Controls.Add(this.lDrop);
            this.Controls.Add(this.bStop);
            this.Controls.Add(this.bPlay);
            this.Name = "preViewAudio";
            this.Text = "drop a file to replace";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.preViewAudio_FormClosing);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A base-constructor argument cannot use an instance field. The private overload therefore
        /// receives the one new player, hands its isCompatible to preView and then stores it.
        /// </summary>
        public preViewAudio(string path) : this(path, new mediaPlayer()) {
        }

        private preViewAudio(string path, mediaPlayer mp) : base(path, mp.isCompatible) {
            InitializeComponent();
            this.mp = mp;
            mp.setHandle(this.Handle, this);
        }

        /// <summary>
        /// path comes from preView. Play is called without stopping the player first.
        /// </summary>
        private void bPlay_Click(object sender, EventArgs e) {
            mp.play(path);
        }

        private void bStop_Click(object sender, EventArgs e) {
            mp.stop();
        }

        /// <summary>
        /// Stops playback so the sound ends together with the form.
        /// </summary>
        private void preViewAudio_FormClosing(object sender, FormClosingEventArgs e) {
            mp.stop();
        }
    }
}
