/*
 * A modal editor for one key=value line. The constructor fills both boxes, and after OK the caller
 * reads key and value, which return the boxes' current text. disableKeyBox makes the key read-only
 * so that only the value can be edited.
 */
namespace myApp.Forms {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Edits one key=value line; the key keeps its trailing "=".
    /// </summary>
    public class fIniItem : Form {
        private System.Windows.Forms.TextBox tbKey;
        private System.Windows.Forms.RichTextBox rtbValue;
        private System.Windows.Forms.Button bOk;
        private System.Windows.Forms.Button bCancel;

        private void InitializeComponent()
        {
            this.tbKey = new System.Windows.Forms.TextBox();
            this.rtbValue = new System.Windows.Forms.RichTextBox();
            this.bOk = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbKey
            // 
            this.tbKey.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbKey.Name = "tbKey";
            // 
            // rtbValue
            // 
            this.rtbValue.Location = new System.Drawing.Point(0, 24);
            this.rtbValue.Name = "rtbValue";
            this.rtbValue.Size = new System.Drawing.Size(420, 120);
            this.rtbValue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // 
            // bOk
            // 
            this.bOk.BackgroundImage = myApp.Properties.Resources.dialog_ok_3_32;
            this.bOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOk.Location = new System.Drawing.Point(0, 150);
            this.bOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(75, 42);
            this.bOk.UseVisualStyleBackColor = true;
            // 
            // bCancel
            // 
            this.bCancel.BackgroundImage = myApp.Properties.Resources.dialog_cancel_3_32;
            this.bCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(345, 150);
            this.bCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 42);
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // fIniItem
            // 
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(420, 192);
            this.Controls.Add(this.rtbValue);
            this.Controls.Add(this.tbKey);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.bCancel);
            this.Name = "fIniItem";
            this.Text = "edit item";
            this.ResumeLayout(false);
        }

        public fIniItem(string key, string value) {
            InitializeComponent();
            tbKey.Text = key;
            rtbValue.Text = value;
        }

        public string key {
            get { return tbKey.Text; }
        }

        public string value {
            get { return rtbValue.Text; }
        }

        public void disableKeyBox() {
            tbKey.ReadOnly = true;
        }
    }
}
