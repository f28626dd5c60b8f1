using System;
using System.IO;
using System.Text.RegularExpressions;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.Reporter;
using VALLAREX.Reporter.Pages;
using Xunit;

namespace VALLAREX.Tests
{
    /// <summary>
    /// The report jobs as the program's start runs them: a new Report in a BackgroundWorker.
    /// </summary>
    public class ReportTests
    {
        private static readonly string DataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        /// <summary>
        /// Checks that the report is valid and its start page written, that every link and image of
        /// every written page reaches a file, and that the navigation's links load into a frame of
        /// the start page; returns the report folder.
        /// </summary>
        internal static string AssertReportWritten(ReportingResult result)
        {
            Assert.True(result.ResultIsValid, result.PageState.ToString());
            Assert.Equal("start.htm", Path.GetFileName(result.ReportFilename));
            string folder = Path.GetDirectoryName(result.ReportFilename);
            foreach (string page in Directory.GetFiles(folder, "*.htm"))
            {
                foreach (Match link in Regex.Matches(File.ReadAllText(page), "(?:href|src)=['\"](?:file:///)?([^'\"#]+)['\"]", RegexOptions.IgnoreCase))
                {
                    string target = link.Groups[1].Value.Trim().Replace('\\', '/');
                    if (!target.StartsWith("javascript:") && !target.StartsWith("http"))
                    {
                        Assert.True(File.Exists(Path.Combine(folder, target)), Path.GetFileName(page) + ": " + link.Value);
                    }//if
                }//foreach
            }//foreach
            string start = File.ReadAllText(result.ReportFilename);
            foreach (Match target in Regex.Matches(File.ReadAllText(Path.Combine(folder, "Content.htm")), "target='(\\w+)'"))
            {
                Assert.Contains("name='" + target.Groups[1].Value + "'", start);
            }//foreach
            return folder;
        }

        [Theory]
        [InlineData("DIWA5.ecu", "Stop.htm")]
        [InlineData("DIWA5H.ecu", "Stop.htm")]
        [InlineData("DIWA3_E310.ecu", "Stop.htm")]
        [InlineData("DIWA3_E200.ecu", "SORT.htm")]
        [InlineData("VIAB.ecu", "Identification.htm")]
        [InlineData("DIWAhybrid.ecu", "ServiceData.htm")]
        public void ReportOfEachFamilysSampleFramesItsPagesWithTheFilesValues(string file, string optionalPage)
        {
            File.Delete(Settings.FilenameSettings);
            string folder = AssertReportWritten(Program.BuildReport((report, worker, e) => report.CreateReport(Path.Combine(DataFolder, file), worker, e)));
            try
            {
                Assert.Contains("<frame src='Content.htm'", File.ReadAllText(Path.Combine(folder, "start.htm")));
                Assert.Contains("href='" + optionalPage + "'", File.ReadAllText(Path.Combine(folder, "Content.htm")));
                string user = Regex.Match(File.ReadAllText(Path.Combine(DataFolder, file)), "<User>(.*)</User>").Groups[1].Value;
                Assert.Contains(user, File.ReadAllText(Path.Combine(folder, "Overview.htm")).Replace("&nbsp;", " "));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void FileWithInvalidDataGivesDataErrorAndBrokenFileSystemError()
        {
            string invalid = Path.Combine(Path.GetTempPath(), "invalid_" + Guid.NewGuid().ToString("N") + ".ecu");
            File.WriteAllText(invalid, "<KWP_VIAB_ECUFile><DataIsValid>false</DataIsValid><User>Depot Mitte</User></KWP_VIAB_ECUFile>");
            string broken = Path.Combine(Path.GetTempPath(), "broken_" + Guid.NewGuid().ToString("N") + ".ecu");
            File.WriteAllText(broken, "<KWP_VIAB_ECUFile><DataIsValid>true</DataIsValid>");
            try
            {
                ReportingResult result = Program.BuildReport((report, worker, e) => report.CreateReport(invalid, worker, e));
                Assert.False(result.ResultIsValid);
                Assert.Equal(ReportPageState.PageDataError, result.PageState);
                result = Program.BuildReport((report, worker, e) => report.CreateReport(broken, worker, e));
                Assert.False(result.ResultIsValid);
                Assert.Equal(ReportPageState.PageSystemError, result.PageState);
            }
            finally
            {
                File.Delete(invalid);
                File.Delete(broken);
            }
        }

        [Fact]
        public void EventMemoryReportFramesTheEventMemoryOfTheFile()
        {
            File.Delete(Settings.FilenameSettings);
            string folder = AssertReportWritten(Program.BuildReport((report, worker, e) => report.CreateEventMemReport(Path.Combine(DataFolder, "DIWA5.ecu"), worker, e)));
            try
            {
                Assert.Contains("<frame src='EventMemoryGeneral.htm'", File.ReadAllText(Path.Combine(folder, "start.htm")));
                Assert.False(File.Exists(Path.Combine(folder, "Overview.htm")));
                string events = File.ReadAllText(Path.Combine(folder, "EventMemoryGeneral.htm"));
                Assert.Contains("Workshop Nord", events.Replace("&nbsp;", " "));
                Assert.Contains("All events (4)", events);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void BDSReportShowsTheFilesRuntimeDataWithTheGivenAxleAndTyreRadius()
        {
            File.Delete(Settings.FilenameSettings);
            string folder = AssertReportWritten(Program.BuildReport((report, worker, e) => report.CreateBDSReport(Path.Combine(DataFolder, "DIWA3_E200.bds"), 4110, 478, worker, e)));
            try
            {
                Assert.Contains("<frame src='KeyData.htm'", File.ReadAllText(Path.Combine(folder, "start.htm")));
                string keyData = File.ReadAllText(Path.Combine(folder, "KeyData.htm"));
                Assert.Contains(">DIWA3_E200.bds</td>", keyData);
                Assert.Matches(">478</td><td[^>]*>mm<", keyData);
                Assert.Matches(">Total mileage</td><td[^>]*>28345.6</td>", keyData);
                Assert.Matches(">Operating time</td><td[^>]*>1350 : 00 : 00</td>", File.ReadAllText(Path.Combine(folder, "RuntimeData.htm")));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ReportFoldersNotAccessedForTwoDaysAreRemoved()
        {
            File.Delete(Settings.FilenameSettings);
            string pathReports = new Settings().AllSettings.PathsAndFilesSets.PathReports;
            string old = Path.Combine(pathReports, "Process_old_" + Guid.NewGuid().ToString("N"));
            string recent = Path.Combine(pathReports, "Process_recent_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(old, "SORT"));
            File.WriteAllText(Path.Combine(old, "start.htm"), "");
            Directory.CreateDirectory(recent);
            Directory.SetLastAccessTime(old, DateTime.Today.AddDays(-3));
            Directory.SetLastAccessTime(recent, DateTime.Today.AddDays(-1));
            try
            {
                new Report();
                Assert.False(Directory.Exists(old));
                Assert.True(Directory.Exists(recent));
            }
            finally
            {
                Directory.Delete(recent, true);
            }
        }
    }
}
