/*
 * Stores an offset through Settings, then opens the settings dialog, checks that it shows the
 * value and changes it. A fresh Settings then reads the new value, so the change is stored without
 * a save step by the time the dialog is disposed. The settings file is deleted before and after,
 * so other tests see defaults.
 */
using System.IO;
using System.Windows.Forms;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.GaldeRel;
using Xunit;
using static VALLAREX.Tests.ReportTestHelper;

namespace VALLAREX.Tests
{
    public class SettingsGUITests
    {
        [Fact]
        public void DialogShowsTheStoredOffsetAndStoresAChange()
        {
            File.Delete(Settings.FilenameSettings);
            try
            {
                Settings stored = new Settings();
                stored.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_7 = 0.3;
                stored.SaveSettings();

                using (SettingsGUI dialog = new SettingsGUI())
                {
                    dialog.Show();
                    NumericUpDown offset = Member<NumericUpDown>(dialog, "numericUpDownPR4_3M7");
                    // The double 0.3 shows as the decimal 0.3m in the NumericUpDown.
                    Assert.Equal(0.3m, offset.Value);

                    offset.Value = 1.5m;
                }

                Assert.Equal(1.5, new Settings().AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_7);
            }
            finally
            {
                File.Delete(Settings.FilenameSettings);
            }
        }
    }
}
