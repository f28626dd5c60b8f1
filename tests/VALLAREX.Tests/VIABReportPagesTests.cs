using System;
using System.IO;
using System.Text.RegularExpressions;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.Reporter;
using VALLAREX.Reporter.Pages;
using Xunit;
using VIAB = VALLAREX.Reporter.Pages.VIAB;

namespace VALLAREX.Tests
{
    public class VIABReportPagesTests
    {
        private static readonly string DataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        /// <summary>
        /// Builds the VIAB pages in the order of Report.cs's VIAB branch into a new folder of the
        /// reports path, as Report does, and returns the folder.
        /// </summary>
        private static string CreateReport(KWP_VIAB_ECUFile ecuData)
        {
            string pathReports = new Settings().AllSettings.PathsAndFilesSets.PathReports;
            string folder = Path.Combine(pathReports, "Process_test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            ReportImages.WriteImagesFolder(pathReports);

            Assert.True(new VIAB.ReportPageStart(folder).CreatePage().ResultIsValid);
            Assert.True(new VIAB.ReportPageBanner(folder).CreatePage().ResultIsValid);
            Assert.True(new VIAB.ReportPageContent(folder).CreatePage().ResultIsValid);
            Assert.True(new VIAB.ReportPageOverview(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new VIAB.ReportPageEventMemory(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new VIAB.ReportPageIdentification(folder).CreatePage(ecuData).ResultIsValid);
            return folder;
        }

        private static string Page(string folder, string name)
        {
            return File.ReadAllText(Path.Combine(folder, name));
        }

        [Fact]
        public void PagesOfTheSampleNameTheirPageAndShowItsIdentificationAndEvents()
        {
            File.Delete(Settings.FilenameSettings);
            string folder = CreateReport((KWP_VIAB_ECUFile)new ECUfileManager(Path.Combine(DataFolder, "VIAB.ecu")).GetECUData());
            try
            {
                // the start page shows the overview in the frame the navigation's links load into
                string frame = Regex.Match(Page(folder, "start.htm"), "<frame src='Overview.htm' name='(\\w+)'>").Groups[1].Value;
                Assert.NotEqual("", frame);
                Assert.Contains("<a href='Identification.htm' target='" + frame + "'>", Page(folder, "Content.htm"));
                Assert.Contains("Zenririx Diagnostic Tools", Page(folder, "BannerZenririx.htm"));

                string overview = Page(folder, "Overview.htm");
                Assert.Contains("<a name='Overview' class='h1pageheader'>Overview</a>", overview);
                Assert.Contains("Depot&nbsp;Mitte", overview.Replace(" ", "&nbsp;"));
                Assert.Matches("Nr. of errors:</td><td[^>]*>2</td>", overview);
                Assert.Contains("02.10.00", overview);

                string ident = Page(folder, "Identification.htm");
                Assert.Contains("<a name='Identification' class='h1pageheader'>Identification</a>", ident);
                Assert.Contains(">VB-1002-02</td>", ident);
                Assert.Contains(">SN-000815</td>", ident);
                string rawData = Page(folder, "Identification2.htm");
                Assert.Contains(">Vehicle identification number</td><td class='czbb4'>WZR12345678901234</td>", rawData);
                Assert.Contains(">Identifier C0</td><td class='czbb4'>---</td>", rawData);

                string events = Page(folder, "EventMemoryGeneral.htm");
                Assert.Contains("<a name='Ereignisspeicher' class='h1pageheader'>Event Memory</a>", events);
                Assert.Contains("Errors (2)", events);
                Assert.Contains(">Solenoid valve MV1</td>", events);
                Assert.Contains(">000A05</td>", events);
                Assert.Contains("Possible causes", events);
                Assert.Contains("Damaged wiring harness<br>Defective solenoid valve", events);

                string secondError = Page(folder, "2_EventMemoryError.htm");
                Assert.Contains(">Retarder oil temperature sensor</td>", secondError);
                Assert.Contains(">0x1F41</td>", secondError);
                Assert.Contains(">Sensor voltage</td><td class='czbb4'>4870</td>", secondError);
                Assert.Contains("id='EventMemTabID5'", secondError);
                Assert.True(File.Exists(Path.Combine(folder, "Timing", "EventTimingFlagsRelative12.png")));
                Assert.True(File.Exists(Path.Combine(folder, "1_EventMemoryEarlyWarning.htm")));
                Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(folder), "Images", "Prio1.png")));

                foreach (string page in new[] { "Overview.htm", "Identification.htm", "Identification2.htm", "EventMemoryGeneral.htm", "1_EventMemoryFault.htm" })
                {
                    Assert.DoesNotContain("???", Page(folder, page));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void InvalidBlocksShowTheNotAvailableMessageInsteadOfValues()
        {
            File.Delete(Settings.FilenameSettings);
            KWP_VIAB_ECUFile ecuData = (KWP_VIAB_ECUFile)new ECUfileManager(Path.Combine(DataFolder, "VIAB.ecu")).GetECUData();
            ecuData.IdentificationData.DataIsValid = false;
            ecuData.IdentificationDataScalingList.DataIsValid = false;
            ecuData.EventMemory.DataIsValid = false;
            string folder = CreateReport(ecuData);
            try
            {
                string ident = Page(folder, "Identification.htm");
                Assert.Contains("<a name='Identification' class='h1pageheader'>Identification</a>", ident);
                Assert.Contains("<td class='ConventionalFormat'>Data is not available!</td>", ident);
                Assert.DoesNotContain("VB-1002-02", ident);
                Assert.Contains("Data is not available!", Page(folder, "Identification2.htm"));
                Assert.Contains("<td class='specificInfoText'>The event memory data are not available.</td>", Page(folder, "EventMemoryGeneral.htm"));
                Assert.False(File.Exists(Path.Combine(folder, "1_EventMemoryError.htm")));
                Assert.Matches("Identification Data</td><td[^>]*>-</td><td[^>]*>-</td><td[^>]*>n.a.</td>", Page(folder, "Overview.htm"));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
