/*
 * Fills a label with the installed and the new version and shows the changelog read-only. The
 * caller proceeds with the update only when DialogResult is OK.
 */
namespace myApp.Forms {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// A found update: the versions and the changelog; OK starts the update.
    /// </summary>
    public class fUpdate : Form {
        private System.Windows.Forms.Label lVersions;
        private System.Windows.Forms.RichTextBox rtbChangelog;
        private System.Windows.Forms.Button bOk;
        private System.Windows.Forms.Button bCancel;

        private void InitializeComponent()
        {
            this.lVersions = new System.Windows.Forms.Label();
            this.rtbChangelog = new System.Windows.Forms.RichTextBox();
            this.bOk = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lVersions
            // 
            this.lVersions.Dock = System.Windows.Forms.DockStyle.Top;
            this.lVersions.Name = "lVersions";
            this.lVersions.Size = new System.Drawing.Size(400, 24);
            // 
            // rtbChangelog
            // 
            this.rtbChangelog.Location = new System.Drawing.Point(0, 24);
            this.rtbChangelog.Name = "rtbChangelog";
            this.rtbChangelog.ReadOnly = true;
            this.rtbChangelog.Size = new System.Drawing.Size(400, 200);
            // 
            // bOk
            // 
            this.bOk.BackgroundImage = myApp.Properties.Resources.dialog_ok_3_32;
            this.bOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOk.Location = new System.Drawing.Point(0, 230);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(75, 42);
            this.bOk.UseVisualStyleBackColor = true;
            // 
            // bCancel
            // 
            this.bCancel.BackgroundImage = myApp.Properties.Resources.dialog_cancel_3_32;
            this.bCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(325, 230);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 42);
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // fUpdate
            // 
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(400, 272);
            this.Controls.Add(this.rtbChangelog);
            this.Controls.Add(this.lVersions);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "fUpdate";
            this.Text = "update found";
            this.ResumeLayout(false);
        }

        public fUpdate(string currentVersion, string latestVersion, string changelog) {
            InitializeComponent();
            // Four spaces separate the two parts on a single line.
            lVersions.Text = "installed: " + currentVersion + "    new: " + latestVersion;
            rtbChangelog.Text = changelog;
        }
    }
}
