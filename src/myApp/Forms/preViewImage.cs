/*
 * Shows an image in a zoomed picture box that accepts drops. The public constructor creates one
 * imageWorker and passes it to the private constructor, which hands its isCompatible check to
 * preView and then loads the picture.
 */
namespace myApp.Forms {
    using System;
    using System.Windows.Forms;
    using WindowsFormsApplication1;

    /// <summary>
    /// Shows an image of the new version; drop an image to replace it.
    /// </summary>
    public class preViewImage : preView {
        private System.Windows.Forms.PictureBox pbPreview;

        private void InitializeComponent()
        {
            this.pbPreview = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // pbPreview
            // 
            this.pbPreview.AllowDrop = true;
            this.pbPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbPreview.Name = "pbPreview";
            this.pbPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPreview.DragDrop += new System.Windows.Forms.DragEventHandler(this.preView_DragDrop);
            this.pbPreview.DragEnter += new System.Windows.Forms.DragEventHandler(this.preView_DragEnter);
            // 
            // preViewImage
            // 
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.pbPreview);
            this.Name = "preViewImage";
            this.Text = "drop an image to replace";
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).EndInit();
            this.ResumeLayout(false);
        }

        public preViewImage(string path) : this(path, new imageWorker()) {
        }

        private preViewImage(string path, imageWorker imageTool) : base(path, imageTool.isCompatible) {
            InitializeComponent();
            // This runs after InitializeComponent because pbPreview is null until that call
            // creates it.
            pbPreview.Image = imageTool.getPictureAsImage(path);
        }
    }
}
