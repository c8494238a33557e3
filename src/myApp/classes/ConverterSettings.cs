/*
 * Holds the conversion values, with defaults, and loads or stores them in the [convert] section of
 * the ini file at fMain.pIni through IniParser.
 */
using System;
using myApp.Wrapper;

namespace myApp.classes
{
    /// <summary>
    /// The conversion settings of the [convert] section of settings.ini.
    /// </summary>
    public class ConverterSettings
    {
        public bool useDefault = false;
        public int aSamplingRateInKHz = 44;
        public int aChannels = 2;
        public int vBitrateInKbps = 1024;
        public int vFPS = 30;
        public String vFilter = "kerndeint";

        /// <summary>
        /// When a key is missing, GetSetting returns null. Convert turns null into 0 or false, and
        /// vFilter becomes null, so the defaults are overwritten rather than kept. Text that is not
        /// a number throws FormatException.
        /// </summary>
        public void readFromFile()
        {
            IniParser ini = new IniParser(fMain.pIni);
            aSamplingRateInKHz = Convert.ToInt32(ini.GetSetting("convert", "Audio_SamplingRateInKHz"));
            aChannels = Convert.ToInt32(ini.GetSetting("convert", "Audio_Channels"));
            vBitrateInKbps = Convert.ToInt32(ini.GetSetting("convert", "Video_BitrateInKbps"));
            vFPS = Convert.ToInt32(ini.GetSetting("convert", "Video_FPS"));
            vFilter = ini.GetSetting("convert", "Video_Filter");
            useDefault = Convert.ToBoolean(ini.GetSetting("convert", "useDefaultAnytime"));
        }

        /// <summary>
        /// The file is read again first so that other sections and keys survive. The six keys are
        /// then replaced or appended, and the whole file is rewritten.
        /// </summary>
        public void writeToFile()
        {
            IniParser ini = new IniParser(fMain.pIni);
            ini.AddSetting("convert", "Audio_SamplingRateInKHz", aSamplingRateInKHz.ToString());
            ini.AddSetting("convert", "Audio_Channels", aChannels.ToString());
            ini.AddSetting("convert", "Video_BitrateInKbps", vBitrateInKbps.ToString());
            ini.AddSetting("convert", "Video_FPS", vFPS.ToString());
            ini.AddSetting("convert", "Video_Filter", vFilter);
            ini.AddSetting("convert", "useDefaultAnytime", useDefault.ToString());
            ini.SaveSettings();
        }
    }
}
