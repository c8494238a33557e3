using System;
using System.Diagnostics;
using System.Windows.Forms;
using HtmlAgilityPack;

using myApp.Forms;
using myApp.Wrapper;
using myApp.P;
using myApp.types;

using updateSystemDotNet.appEventArgs;
using updateSystemDotNet;

namespace myApp
{
    public partial class fMain : Form
    {
        public static bool inDebugMode = false;

        public static String pIni = "settings.ini";

        IniParser ini;

        // initOnFirstLoad runs its work only once per form.
        bool isInit = false;

        /// <summary>
        /// Brings the form that owns the handle to the front (through Windows Forms, so it also
        /// works where there is no user32.dll).
        /// </summary>
        void SetForegroundWindow(IntPtr handle)
        {
            Form form = Control.FromHandle(handle) as Form;
            if (form != null)
            {
                form.Activate();
            }
        }

        #region Update Handling
        void upctrlMain_checkForUpdatesCompleted(object sender, checkForUpdatesCompletedEventArgs e)
        {
            // Detached first, so this handler runs for only one completed check; later checks on
            // this controller will not reach it.
            updateController1.checkForUpdatesCompleted -= upctrlMain_checkForUpdatesCompleted;
            if (e.Error != null)
            {
                // A failed update check (e.g. offline) is shown; the program goes on.
                MessageBox.Show("update check failed:\n" + e.Error.Message);
            }
        }
        #endregion Update Handling

        private void bSaveVideoSettings_Click(object sender, EventArgs e)
        {
            settingsConvert.useDefault = vUseStd.Checked;
            // Convert.ToInt32 on a decimal rounds half to even, so 2.5 becomes 2 and 3.5 becomes
            // 4.
            settingsConvert.aChannels = Convert.ToInt32(vChannels.Value);
            settingsConvert.aSamplingRateInKHz = Convert.ToInt32(vSamplingRate.Value);
            settingsConvert.vFPS = Convert.ToInt32(vFPS.Value);
            settingsConvert.vBitrateInKbps = Convert.ToInt32(vBitrate.Value);
            settingsConvert.vFilter = vFilter.Text;

            // Fields are all assigned before the write so the file gets one consistent set.
            settingsConvert.writeToFile();

            initConvertSettings();
        }

        private void vUseStd_CheckStateChanged(object sender, EventArgs e)
        {
            // Any edit enables saving; these handlers never disable it again.
            bSaveVideoSettings.Enabled = true;
        }

        private void vChannels_ValueChanged(object sender, EventArgs e)
        {
            bSaveVideoSettings.Enabled = true;
        }

        private void vSamplingRate_ValueChanged(object sender, EventArgs e)
        {
            bSaveVideoSettings.Enabled = true;
        }

        private void vFPS_ValueChanged(object sender, EventArgs e)
        {
            bSaveVideoSettings.Enabled = true;
        }

        private void vBitrate_ValueChanged(object sender, EventArgs e)
        {
            bSaveVideoSettings.Enabled = true;
        }

        private void vFilter_TextChanged(object sender, EventArgs e)
        {
            bSaveVideoSettings.Enabled = true;
        }

        private void bCheckVLC_Click(object sender, EventArgs e)
        {
            initVLC();
        }

        private void bDownloadVLC_Click(object sender, EventArgs e)
        {
            // Mono cannot start an address: off Windows it goes to xdg-open, as mediaPlayer.play does for videos
            if (Environment.OSVersion.Platform == PlatformID.Win32NT) Process.Start("http://www.videolan.org/vlc/");
            else Process.Start("xdg-open", "http://www.videolan.org/vlc/");
        }

        private void cbUpdateNightly_CheckedChanged(object sender, EventArgs e)
        {
            // Saved on every toggle, as "True" or "False", into settings.ini as it is now.
            ini = new IniParser(pIni);
            ini.AddSetting("custom", "nightly", cbUpdateNightly.Checked.ToString());

            ini.SaveSettings();
        }

        private void bSendError_Click(object sender, EventArgs e)
        {
            using (freportError report = new freportError { errormsg = rtbErrors.Text ?? "" })
            {
                report.ShowDialog();
            }
        }
    }
}
