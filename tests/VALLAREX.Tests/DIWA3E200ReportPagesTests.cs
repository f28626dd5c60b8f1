using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.Reporter;
using Xunit;
using E2 = VALLAREX.Reporter.Pages.DIWA3_E2;

namespace VALLAREX.Tests
{
    public class DIWA3E200ReportPagesTests
    {
        private static readonly string DataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        private static KWP_DIWA3_E200_ECUFile LoadSample()
        {
            return (KWP_DIWA3_E200_ECUFile)new ECUfileManager(Path.Combine(DataFolder, "DIWA3_E200.ecu")).GetECUData();
        }

        /// <summary>
        /// A new folder of the reports path, as Report makes one, with the images folder beside it.
        /// </summary>
        private static string NewReportFolder()
        {
            string pathReports = new Settings().AllSettings.PathsAndFilesSets.PathReports;
            string folder = Path.Combine(pathReports, "Process_test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            ReportImages.WriteImagesFolder(pathReports);
            return folder;
        }

        /// <summary>
        /// Builds the pages in the order of Report.cs's E200 branch (start, banner, content,
        /// overview, event memory, identification, runtime, key data, SORT, adaption) and returns
        /// the folder.
        /// </summary>
        private static string CreateReport(KWP_DIWA3_E200_ECUFile ecuData)
        {
            string folder = NewReportFolder();
            Assert.True(new E2.ReportPageStart(folder).CreatePage().ResultIsValid);
            Assert.True(new E2.ReportPageBanner(folder).CreatePage().ResultIsValid);
            Assert.True(new E2.ReportPageContent(folder).CreatePage().ResultIsValid);
            Assert.True(new E2.ReportPageOverview(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new E2.ReportPageEventMemory(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new E2.ReportPageIdentification(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new E2.ReportPageRuntime(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new E2.ReportPageKeydata(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new E2.ReportPageSORT(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new E2.ReportPageAdaption(folder).CreatePage(ecuData).ResultIsValid);
            return folder;
        }

        private static string Page(string folder, string name)
        {
            return File.ReadAllText(Path.Combine(folder, name));
        }

        [Fact]
        public void PagesOfTheSampleNameTheirPageAndShowEventsKeyFiguresAndAdaption()
        {
            File.Delete(Settings.FilenameSettings);
            string folder = CreateReport(LoadSample());
            try
            {
                string frame = Regex.Match(Page(folder, "start.htm"), "<frame src='Overview.htm' name='(\\w+)'>").Groups[1].Value;
                Assert.NotEqual("", frame);
                Assert.Contains("<a href='SORT.htm' target='" + frame + "'>", Page(folder, "Content.htm"));

                var titles = new Dictionary<string, string>
                {
                    { "Overview.htm", "<a name='Overview' class='h3'>Overview</a>" },
                    { "EventMemoryGeneral.htm", "<a name='Ereignisspeicher' class='h3'>Event Memory</a>" },
                    { "Identification.htm", "<a name='Identification' class='h3'>Identification</a>" },
                    { "RuntimeData.htm", "<a name='Runtime' class='h3'>Runtime Data</a>" },
                    { "KeyData.htm", "<a name='Keydata' class='h3'>Key Data</a>" },
                    { "SORT.htm", "<a name='SORT' class='h3'>SORT</a>" },
                    { "Adaption.htm", "<a name='Adaption' class='h3'>Adaption</a>" },
                };
                foreach (var title in titles)
                {
                    Assert.Contains(title.Value, Page(folder, title.Key));
                    Assert.DoesNotContain("???", Page(folder, title.Key));
                }

                // the events decoded from the event INI file; 0FFh 0FFh has no entry
                string events = Page(folder, "EventMemoryGeneral.htm");
                Assert.Contains("Errors (2)", events);
                Assert.Contains("Early warnings (1)", events);
                Assert.Matches(">Event code</td><td[^>]*>01Ah   005h</td>", events);
                Assert.Matches(">Fault location</td><td[^>]*>Solenoid valve Y1</td><td[^>]*>Output speed sensor</td>", events);
                Assert.Matches(">Fault type</td>.*>Signal above range</td><td[^>]*>---</td><td[^>]*>n.a.</td>", events);
                Assert.Matches(">Oil temperature</td><td[^>]*>85 °C</td>", events);
                Assert.Matches(">Operating state</td><td[^>]*>Retarder braking</td>", events);
                Assert.Contains("Signal above range", Page(folder, "1_EventMemoryEarlyWarning.htm"));

                // key figures from the runtime data with the SmartBox's axle ratio and tyre radius
                string overview = Page(folder, "Overview.htm");
                Assert.Matches("Nr. of errors:</td><td[^>]*>2</td>", overview);
                Assert.Matches("ECU:</td><td[^>]*></td><td[^>]*>Not deleted</td>", overview);
                Assert.Contains(">28345.6 km</td>", overview);
                Assert.Contains(">21.0 km/h</td>", overview);
                Assert.Matches("Adaption</td><td[^>]*></td><td[^>]*></td><td[^>]*>Warning</td>", overview);
                Assert.Contains("48°  47'   05.25  N", overview);
                string keydata = Page(folder, "KeyData.htm");
                Assert.Matches(">Total mileage</td><td[^>]*>28345.6</td><td[^>]*>km</td>", keydata);
                Assert.Matches(">Stops per distance</td><td[^>]*>2.00</td>", keydata);
                Assert.Matches(">Average speed without stops</td><td[^>]*>30.0</td>", keydata);
                Assert.Matches(">Axle ratio</td><td[^>]*>4110</td><td[^>]*>\\*1000</td>", keydata);

                string runtime = Page(folder, "RuntimeData.htm");
                Assert.Matches(">Operating time</td><td[^>]*>1350 : 00 : 00</td>", runtime);
                Assert.Matches(">80 to 89 °C</td><td[^>]*>383 : 20 : 00</td><td[^>]*>28.40 %</td>", runtime);
                foreach (string image in new[] { "SORTvs.png", "SORTvt.png", "SORTts.png" })
                {
                    Assert.True(File.Exists(Path.Combine(folder, "SORT", image)), image);
                }

                string ident = Page(folder, "Identification.htm");
                Assert.Matches(">Hardware</td><td[^>]*>E200 HW 3.1</td><td[^>]*>H56.321.07</td><td[^>]*>16-0412-0173</td>", ident);
                Assert.Contains(">0.62</td>", Page(folder, "Adaption.htm"));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// The adaption state of the overview rates the adaption values against the limits and
        /// warning offsets of the settings.
        /// </summary>
        [Fact]
        public void AdaptionStateFollowsTheLimitsOfTheSettings()
        {
            Settings settings = new Settings();
            settings.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_2 = 0.2;
            settings.SaveSettings();
            KWP_DIWA3_E200_ECUFile ecuData = LoadSample();
            string folder = CreateReport(ecuData);
            try
            {
                Assert.Matches("Adaption</td><td[^>]*></td><td[^>]*></td><td[^>]*>OK</td>", Page(folder, "Overview.htm"));
            }
            finally
            {
                Directory.Delete(folder, true);
            }

            ecuData.AdaptionData.BrakePR[4] = -1.3;
            folder = CreateReport(ecuData);
            try
            {
                Assert.Matches("Adaption</td><td[^>]*></td><td[^>]*></td><td[^>]*>Error</td>", Page(folder, "Overview.htm"));
            }
            finally
            {
                File.Delete(Settings.FilenameSettings);
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// The pages give no PageDataError themselves (Report.CreateReport gives it for a file whose
        /// DataIsValid is false): an invalid block still writes its page, with a message instead of
        /// the values.
        /// </summary>
        [Fact]
        public void InvalidBlocksShowTheNotAvailableMessageInsteadOfValues()
        {
            File.Delete(Settings.FilenameSettings);
            KWP_DIWA3_E200_ECUFile ecuData = LoadSample();
            ecuData.DataIsValid = false;
            ecuData.IdentificationData.DataIsValid = false;
            ecuData.EventMemoryData.DataIsValid = false;
            ecuData.RuntimeData.DataIsValid = false;
            ecuData.AdaptionData.DataIsValid = false;
            string folder = CreateReport(ecuData);
            try
            {
                Assert.Contains("Data is not available!", Page(folder, "Identification.htm"));
                Assert.DoesNotContain("E200 HW 3.1", Page(folder, "Identification.htm"));
                Assert.Contains("The event memory data are not available.", Page(folder, "EventMemoryGeneral.htm"));
                Assert.Contains("The runtime data are not available.", Page(folder, "RuntimeData.htm"));
                Assert.Contains("The runtime data are not available.", Page(folder, "KeyData.htm"));
                Assert.Contains("The runtime data are not available.", Page(folder, "SORT.htm"));
                Assert.Contains("The adaption data are not available.", Page(folder, "Adaption.htm"));
                string overview = Page(folder, "Overview.htm");
                Assert.Matches("Event Memory</td><td[^>]*></td><td[^>]*></td><td[^>]*>n.a.</td>", overview);
                Assert.Matches("Key Data</td><td[^>]*></td><td[^>]*></td><td[^>]*>n.a.</td>", overview);
                Assert.DoesNotContain("28345.6", overview);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// The BDS report as CreateBDSReport builds it: the BDS variants of start, banner and
        /// navigation, then the runtime, key data and SORT pages of an E200 file that holds the BDS
        /// file's runtime data and the given axle ratio and tyre radius.
        /// </summary>
    }
}
