using System;
using System.IO;
using System.Text.RegularExpressions;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.Reporter;
using VALLAREX.Reporter.Pages;
using Xunit;
using DIWAhybrid = VALLAREX.Reporter.Pages.DIWAhybrid;

namespace VALLAREX.Tests
{
    public class DIWAhybridReportPagesTests
    {
        private static readonly string DataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        private static KWP_DIWAhybrid LoadSample()
        {
            return (KWP_DIWAhybrid)new ECUfileManager(Path.Combine(DataFolder, "DIWAhybrid.ecu")).GetECUData();
        }

        /// <summary>
        /// Builds the DIWAhybrid pages in the order of Report.cs's hybrid branch (start, banner,
        /// content, overview, service, identification, event memory) into a new folder of the
        /// reports path, as Report does, and returns the folder.
        /// </summary>
        private static string CreateReport(KWP_DIWAhybrid ecuData)
        {
            string pathReports = new Settings().AllSettings.PathsAndFilesSets.PathReports;
            string folder = Path.Combine(pathReports, "Process_test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            ReportImages.WriteImagesFolder(pathReports);

            Assert.True(new DIWAhybrid.ReportPageStart(folder).CreatePage().ResultIsValid);
            Assert.True(new DIWAhybrid.ReportPageBanner(folder).CreatePage().ResultIsValid);
            Assert.True(new DIWAhybrid.ReportPageContent(folder).CreatePage().ResultIsValid);
            Assert.True(new DIWAhybrid.ReportPageOverview(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new DIWAhybrid.ReportPageService(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new DIWAhybrid.ReportPageIdentification(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new DIWAhybrid.ReportPageEventMemory(folder).CreatePage(ecuData).ResultIsValid);
            return folder;
        }

        private static string Page(string folder, string name)
        {
            return File.ReadAllText(Path.Combine(folder, name));
        }

        [Fact]
        public void PagesOfTheSampleNameTheirPageAndShowIdentificationServiceAndEventMemory()
        {
            File.Delete(Settings.FilenameSettings);
            string folder = CreateReport(LoadSample());
            try
            {
                // the start page shows the overview in the frame the navigation's links load into,
                // and the navigation links the event memory page
                string frame = Regex.Match(Page(folder, "start.htm"), "<frame src='Overview.htm' name='(\\w+)'>").Groups[1].Value;
                Assert.NotEqual("", frame);
                Assert.Contains("<a href='EventMemoryGeneral.htm' target='" + frame + "'>", Page(folder, "Content.htm"));
                Assert.Contains("<a href='ServiceData.htm' target='" + frame + "'>", Page(folder, "Content.htm"));

                string overview = Page(folder, "Overview.htm");
                Assert.Contains("<a name='Overview' class='Title'>Overview</a>", overview);
                Assert.Contains("Depot&nbsp;Hafen", overview.Replace(" ", "&nbsp;"));
                Assert.Matches("OEM:</td><td[^>]*>MAN</td>", overview);
                Assert.Contains(">H1-2200</td>", overview);
                // errors are priorities 1 and 2, faults 3 and 4, early warnings 7, notes 5, 6 and 8
                Assert.Matches("Nr. of errors:</td><td[^>]*>3</td>", overview);
                Assert.Matches("Nr. of faults:</td><td[^>]*>4</td>", overview);
                Assert.Matches("Nr. of early warnings:</td><td[^>]*>5</td>", overview);
                Assert.Matches("Nr. of notes:</td><td[^>]*>4</td>", overview);
                Assert.Matches("ECU:</td><td[^>]*></td><td[^>]*>Not deleted</td>", overview);

                string service = Page(folder, "ServiceData.htm");
                Assert.Contains("<a name='ServiceData' class='Title'>Service Data</a>", service);
                Assert.Matches(">Vehicle</td>.*>Manufacturer</td><td[^>]*>Volvo</td>.*>Transmission</td>.*>Inverter</td>.*>Inverter serial number</td><td[^>]*>INV-21-0007</td>", service);
                // the service comment needs the ServiceComment right, which no registration grants here
                Assert.DoesNotContain("Clutch checked", service);

                string ident = Page(folder, "Identification.htm");
                Assert.Contains("<a name='Identification' class='Title'>Identification</a>", ident);
                Assert.Matches(">Safety control data set</td><td[^>]*>SCD-0011</td><td[^>]*>6089 001 206</td><td[^>]*>81 22 701 0006</td>", ident);
                Assert.Matches(">Transmission</td><td[^>]*>H1-2200</td>", ident);
                Assert.Matches(">Vehicle identification number</td><td[^>]*>WZR98765432109876</td>", Page(folder, "Identification2.htm"));

                string events = Page(folder, "EventMemoryGeneral.htm");
                Assert.Contains("<a name='Ereignisspeicher' class='Title'>Event Memory</a>", events);
                Assert.Matches(">3</td><td[^>]*>Fault, latched</td><td[^>]*>4</td>", events);
                Assert.Matches(">7</td><td[^>]*>Early warning system</td><td[^>]*>5</td>", events);
                Assert.Matches(">State</td><td[^>]*>stored</td>", events);
                Assert.Matches(">Filter</td><td[^>]*>ON</td>", events);

                foreach (string page in new[] { "Overview.htm", "ServiceData.htm", "Identification.htm", "Identification2.htm", "EventMemoryGeneral.htm" })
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
        public void EventMemoryPageLeavesOutFilteredPrioritiesAndShowsDeletedMemory()
        {
            Settings settings = new Settings();
            settings.AllSettings.ReportingSets.EventMemoryFilter.Prio7 = false;
            settings.SaveSettings();
            KWP_DIWAhybrid ecuData = LoadSample();
            ecuData.EventMemory.EventMemoryIsDeleted = true;
            string folder = CreateReport(ecuData);
            try
            {
                string events = Page(folder, "EventMemoryGeneral.htm");
                Assert.DoesNotContain("Early warning system", events);
                Assert.Matches(">8</td><td[^>]*>Message without context</td><td[^>]*>1</td>", events);
                Assert.Matches(">State</td><td[^>]*>deleted</td>", events);
                Assert.Matches(">Filter</td><td[^>]*>OFF</td>", events);
                Assert.Matches("Nr. of early warnings:</td><td[^>]*>0</td>", Page(folder, "Overview.htm"));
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
            KWP_DIWAhybrid ecuData = LoadSample();
            ecuData.DataIsValid = false;
            ecuData.IdentificationData.DataIsValid = false;
            ecuData.IdentificationDataScalingList.DataIsValid = false;
            ecuData.ServiceData.DataIsValid = false;
            ecuData.EventMemory.DataIsValid = false;
            string folder = CreateReport(ecuData);
            try
            {
                string ident = Page(folder, "Identification.htm");
                Assert.Contains("<a name='Identification' class='Title'>Identification</a>", ident);
                Assert.Contains("<td class='Default'>Data is not available!</td>", ident);
                Assert.DoesNotContain("SCD-0011", ident);
                Assert.Contains("Data is not available!", Page(folder, "Identification2.htm"));
                Assert.Contains("<td class='ConventionalFormat'>The service data are not available.</td>", Page(folder, "ServiceData.htm"));
                Assert.Contains("<td class='specificInfoText'>The event memory data are not available.</td>", Page(folder, "EventMemoryGeneral.htm"));
                string overview = Page(folder, "Overview.htm");
                Assert.Matches("Identification Data</td><td[^>]*>-</td><td[^>]*>-</td><td[^>]*>n.a.</td>", overview);
                Assert.Matches("Event Memory</td><td[^>]*></td><td[^>]*></td><td[^>]*>n.a.</td>", overview);
            }
            finally
            {
                Directory.Delete(folder, true);
            }

            // an OEM id that is no number replaces the whole overview table with the message
            ecuData = LoadSample();
            ecuData.IdentificationData.ZenririxSystemSupplierOEMid = "MAN";
            folder = CreateReport(ecuData);
            try
            {
                string overview = Page(folder, "Overview.htm");
                Assert.Contains("<td class='Attention'>Data is not available!</td>", overview);
                Assert.DoesNotContain("H1-2200", overview);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
