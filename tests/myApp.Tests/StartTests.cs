/*
 * Opens the form through Harness.WithForm and checks the first start twice: settings.ini in the
 * harness directory must hold the default values, and the form's controls must show those same
 * values, with the video save button disabled.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace myApp.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartWritesDefaultSettingsAndShowsThem()
        {
            Harness.WithForm(h =>
            {
                // Each key is checked as a substring of the whole file, so key order and any other
                // lines do not affect the result.
                string ini = File.ReadAllText(Path.Combine(h.Dir, "settings.ini"));
                Assert.Contains("Audio_SamplingRateInKHz=44", ini);
                Assert.Contains("Audio_Channels=2", ini);
                Assert.Contains("Video_BitrateInKbps=1024", ini);
                Assert.Contains("Video_FPS=30", ini);
                Assert.Contains("Video_Filter=kerndeint", ini);
                Assert.Contains("useDefaultAnytime=False", ini);
                Assert.Contains("version=1.0.9.10", ini);
                Assert.Contains("nightly=False", ini);

                // NumericUpDown.Value is a decimal, so the integer defaults are compared as
                // decimals against the ini values checked above.
                Assert.Equal(44, h.Get<NumericUpDown>("vSamplingRate").Value);
                Assert.Equal(2, h.Get<NumericUpDown>("vChannels").Value);
                Assert.Equal(1024, h.Get<NumericUpDown>("vBitrate").Value);
                Assert.Equal(30, h.Get<NumericUpDown>("vFPS").Value);
                Assert.Equal("kerndeint", h.Get<TextBox>("vFilter").Text);
                Assert.False(h.Get<CheckBox>("vUseStd").Checked);
                Assert.False(h.Get<Button>("bSaveVideoSettings").Enabled);
            });
        }
    }
}
