/*
 * Runs the report jobs through Program.BuildReport or the CheckReport helper and then reads the
 * written HTML pages back. Each job is a lambda that calls one Create…Report method of a Report,
 * passing the worker and its event arguments. Most tests first delete the settings file, so that a
 * new Settings starts from its shipped defaults. Files and folders the tests create get unique
 * Guid names and are removed in finally blocks.
 */
using System;
using System.IO;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.Reporter;
using VALLAREX.Reporter.Pages;
using Xunit;
using static VALLAREX.Tests.ReportTestHelper;

namespace VALLAREX.Tests
{
    /// <summary>
    /// The report jobs as the program's start runs them: a new Report in a BackgroundWorker. The
    /// report of each family's sample is checked by the family's ReportPagesTests.
    /// </summary>
    public class ReportTests
    {
        [Fact]
        public void FileWithInvalidDataGivesDataErrorAndBrokenFileSystemError()
        {
            // The first file is well-formed XML whose DataIsValid flag is false. The second sets
            // the flag to true but never closes its root element, so it cannot be parsed.
            string invalid = Path.Combine(Path.GetTempPath(), "invalid_" + Guid.NewGuid().ToString("N") + ".ecu");
            File.WriteAllText(invalid, "<KWP_VIAB_ECUFile><DataIsValid>false</DataIsValid><User>Depot Mitte</User></KWP_VIAB_ECUFile>");
            string broken = Path.Combine(Path.GetTempPath(), "broken_" + Guid.NewGuid().ToString("N") + ".ecu");
            File.WriteAllText(broken, "<KWP_VIAB_ECUFile><DataIsValid>true</DataIsValid>");
            try
            {
                // A false validity flag ends as a data error and an unreadable file as a system
                // error; neither result is valid.
                ReportingResult result = Program.BuildReport((report, worker, e) => report.CreateReport(invalid, worker, e));
                Assert.False(result.ResultIsValid);
                Assert.Equal(ReportPageState.PageDataError, result.PageState);
                result = Program.BuildReport((report, worker, e) => report.CreateReport(broken, worker, e));
                Assert.False(result.ResultIsValid);
                Assert.Equal(ReportPageState.PageSystemError, result.PageState);
            }
            finally
            {
                // Runs even when an assertion fails, so no temp file is left behind.
                File.Delete(invalid);
                File.Delete(broken);
            }
        }

        [Fact]
        public void EventMemoryReportFramesTheEventMemoryOfTheFile()
        {
            // File.Delete does nothing when the file is missing, so this only makes sure the
            // defaults are used.
            File.Delete(Settings.FilenameSettings);
            CheckReport((report, worker, e) => report.CreateEventMemReport(Sample("DIWA5.ecu"), worker, e), folder =>
            {
                Assert.Contains("<frame src='EventMemoryGeneral.htm'", Page(folder, "start.htm"));
                Assert.False(File.Exists(Path.Combine(folder, "Overview.htm")));
                string events = Page(folder, "EventMemoryGeneral.htm");
                // The page separates words with &nbsp;, so the text is compared with plain spaces.
                Assert.Contains("Workshop Nord", events.Replace("&nbsp;", " "));
                Assert.Contains("All events (4)", events);
            });
        }

        [Fact]
        public void BDSReportShowsTheFilesRuntimeDataWithTheGivenAxleAndTyreRadius()
        {
            File.Delete(Settings.FilenameSettings);
            // 478 must reappear on KeyData.htm as the tyre radius in mm. The [^>]* in the patterns
            // lets each cell carry any attributes.
            CheckReport((report, worker, e) => report.CreateBDSReport(Sample("DIWA3_E200.bds"), 4110, 478, worker, e), folder =>
            {
                Assert.Contains("<frame src='KeyData.htm'", Page(folder, "start.htm"));
                string keyData = Page(folder, "KeyData.htm");
                Assert.Contains(">DIWA3_E200.bds</td>", keyData);
                Assert.Matches(">478</td><td[^>]*>mm<", keyData);
                Assert.Matches(">Total mileage</td><td[^>]*>28345.6</td>", keyData);
                Assert.Matches(">Operating time</td><td[^>]*>1350 : 00 : 00</td>", Page(folder, "RuntimeData.htm"));
            });
        }

        /// <summary>
        /// With graded colours (neither full nor major colours) each family shades the rows and
        /// columns of the XY field within their group, the last group's end included, and draws
        /// both diagrams.
        /// </summary>
        [Theory]
        [InlineData("DIWA3_E310.ecu")]
        [InlineData("DIWA5.ecu")]
        [InlineData("DIWA5H.ecu")]
        public void GradedXYDiagramsAreDrawnUpToTheLastGroupsEnd(string sample)
        {
            // The third argument of CheckSampleReport rewrites the sample's XML before the report
            // is built: setting both MajorColor flags to false gives the graded colours.
            File.Delete(Settings.FilenameSettings);
            CheckSampleReport(sample, "Configuration.htm", folder =>
            {
                Assert.True(File.Exists(Path.Combine(folder, "Runtime", "DiagramXY_32_X.png")));
                Assert.True(File.Exists(Path.Combine(folder, "Runtime", "DiagramXY_32_Y.png")));
            }, xml => xml.Replace("<MajorColorX>true</MajorColorX><MajorColorY>true</MajorColorY>", "<MajorColorX>false</MajorColorX><MajorColorY>false</MajorColorY>"));
        }

        [Fact]
        public void ReportFoldersNotAccessedForTwoDaysAreRemoved()
        {
            File.Delete(Settings.FilenameSettings);
            string pathReports = new Settings().AllSettings.PathsAndFilesSets.PathReports;
            string old = Path.Combine(pathReports, "Process_old_" + Guid.NewGuid().ToString("N"));
            string recent = Path.Combine(pathReports, "Process_recent_" + Guid.NewGuid().ToString("N"));
            // The old folder gets a subfolder and a file, so it only goes if the removal is
            // recursive.
            Directory.CreateDirectory(Path.Combine(old, "SORT"));
            File.WriteAllText(Path.Combine(old, "start.htm"), "");
            Directory.CreateDirectory(recent);
            // The access times are set after the contents are written, since writing them could
            // touch the folders' times. 3 days lies beyond the two-day limit and 1 day within it.
            Directory.SetLastAccessTime(old, DateTime.Today.AddDays(-3));
            Directory.SetLastAccessTime(recent, DateTime.Today.AddDays(-1));
            try
            {
                // Only the constructor runs here, so the clean-up happens when a Report is
                // created.
                new Report();
                Assert.False(Directory.Exists(old));
                Assert.True(Directory.Exists(recent));
            }
            finally
            {
                // Only the recent folder is removed by hand, because the old one is expected to be
                // gone already.
                Directory.Delete(recent, true);
            }
        }
    }
}
