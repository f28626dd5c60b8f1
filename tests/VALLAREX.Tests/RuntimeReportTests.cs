using System.IO;
using System.Text.RegularExpressions;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.Reporter;
using Xunit;
using static VALLAREX.Tests.ReportTestHelper;

namespace VALLAREX.Tests
{
    /// <summary>
    /// The reports of the runtime analysis window (BDanalysis) other than the difference, which
    /// BDanalysisTests makes through the window: through Report's calls as its workers make them, with the file descriptions the window hands over. Field 0x10 of the
    /// samples counts the seconds per oil temperature class: 1200 s in class 1 in DIWA5.ecu, 1567 s
    /// in DIWA5_2.ecu, a later read-out of the same unit.
    /// </summary>
    public class RuntimeReportTests
    {
        private static BDHeaderFileDescription Description(string file, string slot, int color)
        {
            return new BDHeaderFileDescription(file, "", "", "", "", ProjectTyp.DIWA5, ECUHardwareTyp.unknown, slot, color, "8");
        }

        [Theory]
        [InlineData("DIWA5.ecu")]
        [InlineData("DIWA5H.ecu")]
        public void RuntimeReportFramesTheFilesRuntimeData(string file)
        {
            File.Delete(Settings.FilenameSettings);
            CheckReport((report, worker, e) => report.CreateRuntimeReport(Sample(file), worker, e), folder =>
            {
                Assert.Contains("<frame src='RuntimeData.htm'", Page(folder, "start.htm"));
                Assert.Contains("Runtime_ID_0010", Page(folder, "RuntimeData.htm"));
                Assert.Contains("1 00 : 20 : 00 ", PageText(folder, "Runtime_ID_0010.htm"));
            });
        }

        [Fact]
        public void CompareReportShowsBothFilesSideBySide()
        {
            File.Delete(Settings.FilenameSettings);
            CheckReport((report, worker, e) => report.CreateCompareReport(
                Sample("DIWA5.ecu"), Description("DIWA5.ecu", "File A", 1), Sample("DIWA5_2.ecu"), Description("DIWA5_2.ecu", "File B", 3),
                "Comparison of A and B", worker, e), folder =>
            {
                string page = PageText(folder, "Runtime_ID_0010.htm");
                Assert.Contains("File A File B File: DIWA5.ecu DIWA5_2.ecu ", page);
                Assert.Contains("Comparison of A and B", page);
                Assert.Matches("1 00 : 20 : 00 [^:]* 00 : 20 : 00 00 : 26 : 07 ", page);
            });
        }

        [Fact]
        public void DifferenceComparisonReportComparesTheDifferencesOfBothPairs()
        {
            File.Delete(Settings.FilenameSettings);
            CheckReport((report, worker, e) => report.CreateDifferenzComparisonReport(
                Sample("DIWA5.ecu"), Description("DIWA5.ecu", "File A", 1), Sample("DIWA5_2.ecu"), Description("DIWA5_2.ecu", "File B", 1),
                Sample("DIWA5_2.ecu"), Description("DIWA5_2.ecu", "File C", 3), Sample("DIWA5_2.ecu"), Description("DIWA5_2.ecu", "File D", 3),
                "A-B against C-D", worker, e), folder =>
            {
                string page = PageText(folder, "Runtime_ID_0010.htm");
                Assert.Contains("File A File B File C File D ", page);
                Assert.Matches("1 00 : 06 : 07 [^:]* 00 : 06 : 07 00 : 00 : 00 ", page);
            });
        }
    }
}
