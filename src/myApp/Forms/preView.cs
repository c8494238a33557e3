namespace myApp.Forms {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Shows a file of the new version and takes a dropped replacement: after a drop the dialog
    /// closes with replace holding the drop and file the dropped file's path.
    /// </summary>
    public class preView : Form {
        public DragEventArgs replace = null;
        public string file = "";
        protected string path;
        private Func<string, DragEventArgs, bool> accepts;

        protected preView() {
        }

        protected preView(string path, Func<string, DragEventArgs, bool> accepts) {
            this.path = path;
            this.accepts = accepts;
        }

        protected void preView_DragEnter(object sender, DragEventArgs e) {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) && accepts(path, e) ? DragDropEffects.All : DragDropEffects.None;
        }

        protected void preView_DragDrop(object sender, DragEventArgs e) {
            replace = e;
            file = ((string[])e.Data.GetData(DataFormats.FileDrop))[0];
            DialogResult = DialogResult.OK;
        }
    }
}
