/*
 * With no settings file, a new Settings reads the shipped defaults, checked here on two adaption
 * values. The file is removed before and after the test.
 */
using System.IO;
using VALLAREX.BasisApplicationLayer.Settings;
using Xunit;

namespace VALLAREX.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void FirstStartReadsTheShippedDefaults()
        {
            File.Delete(Settings.FilenameSettings);
            try
            {
                Settings settings = new Settings();
                Assert.Equal(0.5, settings.AllSettings.DIWAAdaptionSets.LimitShiftPRWarning);
                Assert.True(settings.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PA_M_7);
            }
            finally
            {
                File.Delete(Settings.FilenameSettings);
            }
        }
    }
}
