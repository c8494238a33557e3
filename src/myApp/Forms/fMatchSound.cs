/*
 * A dialog that compares two sound files through one shared mediaPlayer. Each play button stops
 * the current sound before starting its own file, so only one plays at a time. Stop and closing
 * the form also stop playback. bSame returns OK and bCancel returns Cancel.
 */
namespace myApp.Forms {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Declarations;
    using myApp.classes;
    
    public class fMatchSound : Form {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bSame;
        private System.Windows.Forms.Button bPlay1;
        private System.Windows.Forms.Button bStop;
        private System.Windows.Forms.Button bPlay2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bSame = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.bStop = new System.Windows.Forms.Button();
            this.bPlay1 = new System.Windows.Forms.Button();
            this.bPlay2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // bSame
            // 
            this.bSame.BackgroundImage = myApp.Properties.Resources.dialog_ok_3_32;
            this.bSame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bSame.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bSame.Dock = System.Windows.Forms.DockStyle.Left;
            this.bSame.Location = new System.Drawing.Point(0, 0);
            this.bSame.Name = "bSame";
            this.bSame.Size = new System.Drawing.Size(75, 42);
            this.bSame.TabIndex = 0;
            this.bSame.UseVisualStyleBackColor = true;
            // 
            // bCancel
            // 
            this.bCancel.BackgroundImage = myApp.Properties.Resources.dialog_cancel_3_32;
            this.bCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.bCancel.Location = new System.Drawing.Point(289, 0);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 42);
            this.bCancel.TabIndex = 1;
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // bStop
            // 
            this.bStop.BackgroundImage = myApp.Properties.Resources.media_playback_stop_4_32;
            this.bStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bStop.Location = new System.Drawing.Point(219, 1);
            this.bStop.Name = "bStop";
            this.bStop.Size = new System.Drawing.Size(63, 40);
            this.bStop.TabIndex = 1;
            this.bStop.UseVisualStyleBackColor = true;
            this.bStop.Click += new System.EventHandler(this.bStop_Click);
            // 
            // bPlay1
            // 
            this.bPlay1.BackgroundImage = myApp.Properties.Resources.media_playback_start_4_32;
            this.bPlay1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bPlay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bPlay1.ForeColor = System.Drawing.Color.Black;
            this.bPlay1.Location = new System.Drawing.Point(81, 1);
            this.bPlay1.Name = "bPlay1";
            this.bPlay1.Size = new System.Drawing.Size(63, 40);
            this.bPlay1.TabIndex = 0;
            this.bPlay1.Text = "new ";
            this.bPlay1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bPlay1.UseVisualStyleBackColor = true;
            this.bPlay1.Click += new System.EventHandler(this.bPlay1_Click);
            // 
            // bPlay2
            // 
            this.bPlay2.BackgroundImage = myApp.Properties.Resources.media_playback_start_4_32;
            this.bPlay2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bPlay2.Location = new System.Drawing.Point(150, 1);
            this.bPlay2.Name = "bPlay2";
            this.bPlay2.Size = new System.Drawing.Size(63, 40);
            this.bPlay2.TabIndex = 0;
            this.bPlay2.Text = "old";
            this.bPlay2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bPlay2.UseVisualStyleBackColor = true;
            this.bPlay2.Click += new System.EventHandler(this.bPlay2_Click);
            // 
            // fMatchSound
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 42);
            this.Controls.Add(this.bSame);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bStop);
            this.Controls.Add(this.bPlay1);
            this.Controls.Add(this.bPlay2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(380, 81);
            this.MinimumSize = new System.Drawing.Size(380, 81);
            this.Name = "fMatchSound";
            this.Text = "Matched sounds?";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMatchSound_FormClosing);
            this.ResumeLayout(false);
        }

        string path1 = "";
        string path2 = "";
        /// <summary>
        /// private protected lets fmatchVideo rebind this player to its own panel. The player is
        /// created before the constructor body runs.
        /// </summary>
        private protected mediaPlayer mp = new mediaPlayer();
        public fMatchSound(string pathNew, string pathOld) {
            InitializeComponent();
            path1 = pathNew;
            path2 = pathOld;
            // Reading Handle forces the form's window to exist, so the player receives a valid
            // window handle for output.
            mp.setHandle(this.Handle, this);
        }

        /// <summary>
        /// Stopping first means switching between the new and old file never overlaps two sounds.
        /// </summary>
        private void bPlay1_Click(System.Object sender, System.EventArgs e) {
            mp.stop();
            mp.play(path1);
        }

        private void bPlay2_Click(object sender, System.EventArgs e) {
            mp.stop();
            mp.play( path2);
        }

        private void bStop_Click(System.Object sender, System.EventArgs e)
        {
            mp.stop();
        }
        
        /// <summary>
        /// Without this, a sound started from the dialog would keep playing after the dialog has
        /// closed.
        /// </summary>
        private void fMatchSound_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            mp.stop();
        }
    }
}
