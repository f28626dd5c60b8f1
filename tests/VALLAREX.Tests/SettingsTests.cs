using System.IO;
using VALLAREX.BasisApplicationLayer.Settings;
using Xunit;

namespace VALLAREX.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void FirstStartReadsTheShippedDefaultsAndSavedSettingsAreReadBack()
        {
            File.Delete(Settings.FilenameSettings);
            try
            {
                Settings settings = new Settings();
                Assert.Equal(0.5, settings.AllSettings.DIWAAdaptionSets.LimitShiftPRWarning);
                Assert.True(settings.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PA_M_7);

                settings.AllSettings.PathsAndFilesSets.PathTemp = "/tmp/vallarex";
                settings.AllSettings.EOLSets.EOLShowValueHex = true;
                settings.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_7 = -1.25;
                settings.SaveSettings();

                Settings reread = new Settings();
                Assert.Equal("/tmp/vallarex", reread.AllSettings.PathsAndFilesSets.PathTemp);
                Assert.True(reread.AllSettings.EOLSets.EOLShowValueHex);
                Assert.Equal(-1.25, reread.AllSettings.DIWAAdaptionSets.OffsetWarningBrake_PA_M_7);
                Assert.Equal(0.5, reread.AllSettings.DIWAAdaptionSets.LimitShiftPRWarning);
            }
            finally
            {
                File.Delete(Settings.FilenameSettings);
            }
        }
    }
}
