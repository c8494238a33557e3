/*
 * Loads both files through one imageWorker into 256x256 boxes that zoom each picture while keeping
 * its aspect ratio. The caller reads DialogResult, which is OK from bSame and Cancel from bCancel.
 */
namespace myApp.Forms {
    using System;
    using System.Windows.Forms;
    using WindowsFormsApplication1;

    /// <summary>
    /// Shows the new and the old image side by side: OK means they are the same.
    /// </summary>
    public class fMatchImages : Form {
        private System.Windows.Forms.PictureBox pbNew;
        private System.Windows.Forms.PictureBox pbOld;
        private System.Windows.Forms.Button bSame;
        private System.Windows.Forms.Button bCancel;

        private void InitializeComponent()
        {
            this.pbNew = new System.Windows.Forms.PictureBox();
            this.pbOld = new System.Windows.Forms.PictureBox();
            this.bSame = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOld)).BeginInit();
            this.SuspendLayout();
            // 
            // pbNew
            // 
            this.pbNew.Location = new System.Drawing.Point(0, 0);
            this.pbNew.Name = "pbNew";
            this.pbNew.Size = new System.Drawing.Size(256, 256);
            this.pbNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // pbOld
            // 
            this.pbOld.Location = new System.Drawing.Point(262, 0);
            this.pbOld.Name = "pbOld";
            this.pbOld.Size = new System.Drawing.Size(256, 256);
            this.pbOld.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // bSame
            // 
            this.bSame.BackgroundImage = myApp.Properties.Resources.dialog_ok_3_32;
            this.bSame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bSame.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bSame.Location = new System.Drawing.Point(0, 262);
            this.bSame.Name = "bSame";
            this.bSame.Size = new System.Drawing.Size(75, 42);
            this.bSame.UseVisualStyleBackColor = true;
            // 
            // bCancel
            // 
            this.bCancel.BackgroundImage = myApp.Properties.Resources.dialog_cancel_3_32;
            this.bCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(443, 262);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 42);
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // fMatchImages
            // 
            this.ClientSize = new System.Drawing.Size(518, 304);
            this.Controls.Add(this.pbNew);
            this.Controls.Add(this.pbOld);
            this.Controls.Add(this.bSame);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "fMatchImages";
            this.Text = "Matched images? (new | old)";
            ((System.ComponentModel.ISupportInitialize)(this.pbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOld)).EndInit();
            this.ResumeLayout(false);
        }

        public fMatchImages(string pathNew, string pathOld) {
            InitializeComponent();
            imageWorker imageTool = new imageWorker();
            pbNew.Image = imageTool.getPictureAsImage(pathNew);
            pbOld.Image = imageTool.getPictureAsImage(pathOld);
        }
    }
}
