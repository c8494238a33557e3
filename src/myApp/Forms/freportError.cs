/*
 * An error-report dialog. The caller may fill errormsg, and the user adds an e-mail and a message.
 * Send posts all three as form fields named error, email and message. The result or the failure
 * text appears in lStatus and the dialog stays open.
 */
namespace myApp.Forms {
    using System;
    using System.Collections.Specialized;
    using System.Net;
    using System.Windows.Forms;
    using myApp.Wrapper;

    /// <summary>
    /// Sends an error report or a message: the error text, the sender's e-mail and a message are
    /// posted to the report address of settings.ini ([custom] reportUrl).
    /// </summary>
    public class freportError : Form {
        private System.Windows.Forms.RichTextBox rtbError;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.RichTextBox rtbMessage;
        private System.Windows.Forms.Button bSend;
        private System.Windows.Forms.Label lStatus;

        private void InitializeComponent()
        {
            this.rtbError = new System.Windows.Forms.RichTextBox();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.rtbMessage = new System.Windows.Forms.RichTextBox();
            this.bSend = new System.Windows.Forms.Button();
            this.lStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(new Label { Text = "error:", Location = new System.Drawing.Point(12, 9), AutoSize = true });
            this.Controls.Add(new Label { Text = "your e-mail:", Location = new System.Drawing.Point(12, 145), AutoSize = true });
            this.Controls.Add(new Label { Text = "message:", Location = new System.Drawing.Point(12, 175), AutoSize = true });
            // 
            // rtbError
            // 
            this.rtbError.Location = new System.Drawing.Point(12, 28);
            this.rtbError.Name = "rtbError";
            this.rtbError.Size = new System.Drawing.Size(400, 110);
            // 
            // tbEmail
            // 
            this.tbEmail.Location = new System.Drawing.Point(100, 142);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(312, 20);
            // 
            // rtbMessage
            // 
            this.rtbMessage.Location = new System.Drawing.Point(12, 194);
            this.rtbMessage.Name = "rtbMessage";
            this.rtbMessage.Size = new System.Drawing.Size(400, 110);
            // 
            // bSend
            // 
            this.bSend.BackgroundImage = myApp.Properties.Resources.document_send_24;
            this.bSend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bSend.Location = new System.Drawing.Point(12, 310);
            this.bSend.Name = "bSend";
            this.bSend.Size = new System.Drawing.Size(54, 40);
            this.bSend.UseVisualStyleBackColor = true;
            this.bSend.Click += new System.EventHandler(this.bSend_Click);
            // 
            // lStatus
            // 
            this.lStatus.Location = new System.Drawing.Point(72, 322);
            this.lStatus.Name = "lStatus";
            this.lStatus.Size = new System.Drawing.Size(340, 20);
            // 
            // freportError
            // 
            this.ClientSize = new System.Drawing.Size(424, 360);
            this.Controls.Add(this.rtbError);
            this.Controls.Add(this.tbEmail);
            this.Controls.Add(this.rtbMessage);
            this.Controls.Add(this.bSend);
            this.Controls.Add(this.lStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "freportError";
            this.Text = "error report / contact";
            this.ResumeLayout(false);
        }

        // used when settings.ini names no report address: the program's update host
        const string defaultReportUrl = "http://updates.example/files/sc2/translate/report/";

        public freportError() {
            InitializeComponent();
        }

        /// <summary>
        /// Reads and writes the error box directly, so it can be set before or after the form is
        /// shown.
        /// </summary>
        public string errormsg {
            get { return rtbError.Text; }
            set { rtbError.Text = value; }
        }

        private void bSend_Click(object sender, EventArgs e) {
            // Only a null result from GetSetting falls back to defaultReportUrl.
            string url = new IniParser(fMain.pIni).GetSetting("custom", "reportUrl") ?? defaultReportUrl;
            NameValueCollection report = new NameValueCollection();
            report.Add("error", rtbError.Text);
            report.Add("email", tbEmail.Text);
            report.Add("message", rtbMessage.Text);
            try {
                // UploadValues posts the fields form-encoded and blocks the UI thread until the
                // server answers.
                using (WebClient client = new WebClient()) {
                    client.UploadValues(url, report);
                }
                lStatus.Text = "sent, thank you";
            } catch (WebException ex) {
                lStatus.Text = "not sent: " + ex.Message;
            }
        }
    }
}
