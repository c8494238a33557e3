/*
 * A modal dialog that edits one ConverterSettings. The caller assigns cvs before showing it, and
 * Load copies cvs into the inputs. OK builds new settings from the inputs and closes with OK.
 * Ignore and Cancel close through their DialogResult and leave cvs untouched. AddRow places the
 * controls in the order they are created.
 */
namespace myApp.Forms {
    using System;
    using System.Windows.Forms;
    using myApp.classes;

    /// <summary>
    /// Asks for the settings of one conversion: OK gives cvs as new settings with the entered
    /// values, Ignore uses the defaults, Cancel stops the conversion.
    /// </summary>
    public class fConvertionSettings : Form {
        private System.Windows.Forms.NumericUpDown nSamplingRate;
        private System.Windows.Forms.NumericUpDown nChannels;
        private System.Windows.Forms.NumericUpDown nBitrate;
        private System.Windows.Forms.NumericUpDown nFPS;
        private System.Windows.Forms.TextBox tbFilter;
        private System.Windows.Forms.Button bOk;
        private System.Windows.Forms.Button bIgnore;
        private System.Windows.Forms.Button bCancel;

        private void InitializeComponent()
        {
            this.nSamplingRate = new System.Windows.Forms.NumericUpDown();
            this.nChannels = new System.Windows.Forms.NumericUpDown();
            this.nBitrate = new System.Windows.Forms.NumericUpDown();
            this.nFPS = new System.Windows.Forms.NumericUpDown();
            this.tbFilter = new System.Windows.Forms.TextBox();
            this.bOk = new System.Windows.Forms.Button();
            this.bIgnore = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // the Settings tab's limits (fMain.Designer.cs), so any saved setting can be shown
            this.AddRow("sampling rate (kHz):", this.nSamplingRate, 1, 1000);
            this.AddRow("channels:", this.nChannels, 0, 20);
            this.AddRow("video bitrate (kbps):", this.nBitrate, 1, 1000000);
            this.AddRow("video fps:", this.nFPS, 15, 1000);
            this.AddRow("video filter:", this.tbFilter, 0, 0);
            // 
            // bOk
            // 
            this.bOk.BackgroundImage = myApp.Properties.Resources.dialog_ok_3_32;
            this.bOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bOk.Location = new System.Drawing.Point(12, 160);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(75, 42);
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bIgnore
            // 
            this.bIgnore.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.bIgnore.Location = new System.Drawing.Point(93, 160);
            this.bIgnore.Name = "bIgnore";
            this.bIgnore.Size = new System.Drawing.Size(96, 42);
            this.bIgnore.Text = "use standard";
            this.bIgnore.UseVisualStyleBackColor = true;
            // 
            // bCancel
            // 
            this.bCancel.BackgroundImage = myApp.Properties.Resources.dialog_cancel_3_32;
            this.bCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(195, 160);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 42);
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // fConvertionSettings
            // 
            this.AcceptButton = this.bOk;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(284, 214);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.bIgnore);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "fConvertionSettings";
            this.Text = "conversion settings";
            this.Load += new System.EventHandler(this.fConvertionSettings_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Each row adds one label and one input, so Controls.Count / 2 is the index of the row
        /// being added. Before the third row four controls exist, giving top = 12 + 2 * 28 = 68.
        /// Rows must be added before the buttons, or the count shifts every later row down.
        /// </summary>
        private void AddRow(string text, Control input, int minimum, int maximum)
        {
            int top = 12 + this.Controls.Count / 2 * 28;
            this.Controls.Add(new Label { Text = text, Location = new System.Drawing.Point(12, top + 3), Size = new System.Drawing.Size(130, 20) });
            input.Location = new System.Drawing.Point(150, top);
            input.Size = new System.Drawing.Size(120, 20);
            // For the filter TextBox the cast yields null, so its 0, 0 range is skipped.
            NumericUpDown number = input as NumericUpDown;
            if (number != null)
            {
                number.Minimum = minimum;
                number.Maximum = maximum;
            }
            this.Controls.Add(input);
        }

        /// <summary>the settings shown; after OK new settings with the entered values</summary>
        public ConverterSettings cvs = new ConverterSettings();

        public fConvertionSettings(bool showIgnore) {
            InitializeComponent();
            bIgnore.Visible = showIgnore;
        }

        /// <summary>
        /// Load runs when the form is first shown, so cvs must be set before ShowDialog. Setting a
        /// Value outside the Minimum..Maximum range given in AddRow throws, so every saved setting
        /// must lie within those ranges.
        /// </summary>
        private void fConvertionSettings_Load(object sender, EventArgs e)
        {
            nSamplingRate.Value = cvs.aSamplingRateInKHz;
            nChannels.Value = cvs.aChannels;
            nBitrate.Value = cvs.vBitrateInKbps;
            nFPS.Value = cvs.vFPS;
            tbFilter.Text = cvs.vFilter;
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // A new object replaces cvs instead of changing it, so a reference the caller still
            // holds to the old settings keeps its values. useDefault has no control on the form
            // and is carried over unchanged.
            cvs = new ConverterSettings
            {
                useDefault = cvs.useDefault,
                aSamplingRateInKHz = Convert.ToInt32(nSamplingRate.Value),
                aChannels = Convert.ToInt32(nChannels.Value),
                vBitrateInKbps = Convert.ToInt32(nBitrate.Value),
                vFPS = Convert.ToInt32(nFPS.Value),
                vFilter = tbFilter.Text
            };
            // bOk has no DialogResult of its own, so setting it here closes the dialog, and only
            // after cvs is complete.
            DialogResult = DialogResult.OK;
        }
    }
}
