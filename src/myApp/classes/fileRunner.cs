/*
 * Starts an external program with no window, collects its error output on a background thread, and
 * blocks the caller behind a modal window until the program ends or the user cancels. A 100 ms
 * timer polls HasExited and closes the dialog with OK, and the Cancel button closes it with
 * Cancel. The result comes back as a short code or the collected error text.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace myApp.classes
{
    /// <summary>
    /// Runs an external program (ffmpeg) without a console window while a small window with a
    /// Cancel button is shown.
    /// </summary>
    public class fileRunner
    {
        /// <summary>
        /// "0" when the program ends with exit code 0, "C" when Cancel was pressed (the program is
        /// ended), else the program's error output.
        /// </summary>
        public String RunExternalExe(String exe, String arguments)
        {
            Process process = new Process();
            // Backslashes become the system separator, so a Windows-style path also resolves where
            // the separator is '/'.
            process.StartInfo.FileName = exe.Replace('\\', Path.DirectorySeparatorChar);
            process.StartInfo.Arguments = arguments;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardError = true;
            StringBuilder errors = new StringBuilder();
            // The handler runs on a thread-pool thread, so appends are locked. A null Data marks
            // the end of the stream and is not appended.
            process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (errors) errors.AppendLine(e.Data); };

            try
            {
                process.Start();
            }
            catch (Exception ex)
            {
                // A start failure returns the exception text in the same place as the program's
                // error output.
                return ex.Message;
            }
            // Closing stdin at once means a program that reads from it sees end-of-input instead
            // of waiting.
            process.StandardInput.Close();
            process.BeginErrorReadLine();

            Form window = new Form { Text = "converting...", Size = new Size(240, 90), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, ControlBox = false };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Fill };
            window.Controls.Add(cancel);
            Timer poll = new Timer { Interval = 100 };
            poll.Tick += (s, e) => { if (process.HasExited) window.DialogResult = DialogResult.OK; };
            poll.Start();
            // If the program has already ended, the dialog is never shown. ShowDialog runs its own
            // message loop, which lets the timer tick while it is open.
            bool canceled = !process.HasExited && window.ShowDialog() == DialogResult.Cancel;
            poll.Dispose();
            window.Dispose();

            // HasExited is checked again because the program may have finished between the click
            // and this point; in that case its exit code decides the result.
            if (canceled && !process.HasExited)
            {
                process.Kill();
                process.WaitForExit();
                return "C";
            }
            // The parameterless WaitForExit also waits for the asynchronous error reads to finish,
            // so errors is complete before it is read.
            process.WaitForExit();
            if (process.ExitCode == 0)
            {
                return "0";
            }
            lock (errors)
            {
                return errors.ToString();
            }
        }
    }
}
