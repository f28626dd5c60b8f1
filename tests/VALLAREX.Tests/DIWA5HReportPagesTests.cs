using System;
using System.IO;
using System.Text.RegularExpressions;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.AdaptionData;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.Reporter;
using VALLAREX.Reporter.Pages;
using Xunit;
using DIWA5H = VALLAREX.Reporter.Pages.DIWA5H;

namespace VALLAREX.Tests
{
    public class DIWA5HReportPagesTests
    {
        private static readonly string DataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        private static KWP_DIWA5H_ECUFile Sample()
        {
            File.Delete(Settings.FilenameSettings);
            return (KWP_DIWA5H_ECUFile)new ECUfileManager(Path.Combine(DataFolder, "DIWA5H.ecu")).GetECUData();
        }

        /// <summary>
        /// Builds the DIWA5H pages in the order of Report.cs's DIWA5H branch (every page is switched
        /// on in the default settings) into a new folder of the reports path and returns the folder.
        /// </summary>
        private static string CreateReport(KWP_DIWA5H_ECUFile ecuData)
        {
            string pathReports = new Settings().AllSettings.PathsAndFilesSets.PathReports;
            string folder = Path.Combine(pathReports, "Process_test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            ReportImages.WriteImagesFolder(pathReports);

            Assert.True(new ReportPageUnderConstuction(folder).CreatePage().ResultIsValid);
            Assert.True(new DIWA5H.ReportPageStart(folder).CreatePage().ResultIsValid);
            Assert.True(new DIWA5H.ReportPageBanner(folder).CreatePage().ResultIsValid);
            Assert.True(new DIWA5H.ReportPageContent(folder).CreatePage().ResultIsValid);
            Assert.True(new DIWA5H.ReportPageOverview(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new DIWA5H.ReportPageEventMemory(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new DIWA5H.ReportPageIdentification(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new DIWA5H.ReportPageService(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new DIWA5H.ReportPageHistory(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new DIWA5H.ReportPageAdaption(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new DIWA5H.ReportPageScourcer(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new DIWA5H.ReportPageEOL(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new DIWA5H.ReportPageDataSet(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new DIWA5H.ReportPageKeydata(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new DIWA5H.ReportPageSORT(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new DIWA5H.ReportPageConfiguration(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new DIWA5H.ReportPageLID(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new DIWA5H.ReportPageStop(folder).CreatePage(ecuData).ResultIsValid);
            Assert.True(new DIWA5H.ReportPageRuntime(folder).CreatePage(ecuData).ResultIsValid);
            return folder;
        }

        private static string Page(string folder, string name)
        {
            return File.ReadAllText(Path.Combine(folder, name));
        }

        private static string Header(string anchor, string title)
        {
            return "<a name='" + anchor + "'>" + title + "</a>";
        }

        [Fact]
        public void PagesOfTheSampleNameTheirPageAndShowTheFilesAndTheManagersValues()
        {
            string folder = CreateReport(Sample());
            try
            {
                string frame = Regex.Match(Page(folder, "start.htm"), "<frame src='Overview.htm' name='(\\w+)'").Groups[1].Value;
                Assert.Contains("<a href='Configuration.htm' target='" + frame + "'>", Page(folder, "Content.htm"));

                // overview: key figures of runtime field 0, the rated hybrid adaption (a shift
                // pressure past its error limit), the EOL changes and the switch programs
                string overview = Page(folder, "Overview.htm");
                Assert.Contains(Header("Overview", "Overview"), overview);
                Assert.Contains(">1257.0 h</td>", overview);
                Assert.Contains(">51234.5 km</td>", overview);
                Assert.Matches("Adaption</td>.*?<td[^>]*></td><td[^>]*></td><td[^>]*>Error</td>", overview);
                Assert.Matches("EOL</td>.*?<td[^>]*>Changes</td>", overview);
                Assert.Matches("SP GND:</td><td[^>]*>SP 3</td>", overview);

                string config = Page(folder, "Configuration.htm");
                Assert.Contains(Header("Config", "Configuration"), config);
                Assert.Matches("Switch program</td><td[^>]*>SP 1</td><td[^>]*>SP 3</td><td[^>]*>SP 5</td>", config);
                Assert.Matches("1st gear</td><td[^>]*>OFF</td><td[^>]*>OFF</td><td[^>]*>n.a.</td>", config);
                Assert.Matches("SP selector position</td><td[^>]*></td><td[^>]*>GND</td>", config);

                // adaption: the kickdown and the negative moment columns of the hybrid
                string adaption = Page(folder, "Adaption.htm");
                Assert.Contains(Header("Adaption", "Adaption"), adaption);
                Assert.Matches(">Kickdown</td><td[^>]*>-M0</td>", adaption);
                Assert.Matches(">0.10</td><td[^>]*>-0.14</td>", adaption);
                Assert.Matches(">156</td><td[^>]*>12</td><td[^>]*>140</td>", adaption);

                Assert.Contains(Header("Identification", "Identification"), Page(folder, "Identification.htm"));
                Assert.Contains(">82.41100-0131</td>", Page(folder, "Identification.htm"));

                // event memory: texts of the family's event descriptions, expert values as hex
                // with the low byte first
                string events = Page(folder, "EventMemoryGeneral.htm");
                Assert.Contains(Header("Ereignisspeicher", "Event Memory"), events);
                Assert.Contains(">Electric motor speed sensor</td>", events);
                Assert.Contains("Errors (1)", events);
                Assert.Matches(">2870</td><td[^>]*>mA</td><td[^>]*>0011011000001011</td><td[^>]*>360B</td>", Page(folder, "1_EventMemoryError.htm"));

                string history = Page(folder, "HistoryTrace.htm");
                Assert.Contains(Header("HistoryTrace", "History Trace"), history);
                Assert.True(history.IndexOf("Event memory deleted") < history.IndexOf("Data set DS-5H-0112 loaded"));

                Assert.Contains(Header("ServiceData", "Service Data"), Page(folder, "ServiceData.htm"));
                Assert.Contains("INV-20-3311", Page(folder, "ServiceData.htm"));
                Assert.Contains(Header("Scourcer", "Scourcer"), Page(folder, "Scourcer.htm"));
                Assert.Contains("Protocol:&nbsp;J1939", Page(folder, "Scourcer.htm"));
                Assert.Contains(Header("SORT", "SORT"), Page(folder, "SORT.htm"));

                // EOL values are read from the SID bytes by the shipped EOL XML
                string eol = Page(folder, "EOL.htm");
                Assert.Contains(Header("EOL", "EOL"), eol);
                Assert.Matches("P_ElectricLaunchSpeed</a></td>(<td[^>]*>[^<]*</td>){2}<td[^>]*>20</td><td[^>]*>30</td>", eol);
                Assert.Matches("P_PTOSpeedLimit</a></td><td[^>]*>n.a.</td>", eol);

                // data set values are read from the image by the VDD entries
                string dataset = Page(folder, "DataSet.htm");
                Assert.Contains(Header("EOL-Configuration (Dataset)", "Dataset"), dataset);
                Assert.Matches("P_ElectricLaunchSpeeds</td><td[^>]*>10 20 30 40</td>", dataset);
                Assert.Matches("P_OilTemperatureOffset</td><td[^>]*>-12</td>", dataset);

                string keydata = Page(folder, "KeyData.htm");
                Assert.Contains(Header("Keydata", "Key Data"), keydata);
                Assert.Contains(">0x405E00</td>", keydata);
                Assert.Contains(">00 : 02 : 05</td>", keydata);

                // charts: oil level trend, stop times, the runtime field's pie and XY bars
                Assert.Contains(Header("LID", "LID"), Page(folder, "LID0B.htm"));
                Assert.True(File.Exists(Path.Combine(folder, "LID_Measurement", "oillevel100.png")));
                Assert.True(File.Exists(Path.Combine(folder, "LID_Measurement", "oillevel20.png")));
                Assert.Contains(Header("Stoptimes", "Stop Times"), Page(folder, "Stop.htm"));
                Assert.True(File.Exists(Path.Combine(folder, "Stoptimes", "StopTimes.png")));
                Assert.Contains(Header("Runtime", "Runtime Data"), Page(folder, "RuntimeData.htm"));
                Assert.Contains("Transmission oil temperature classes", Page(folder, "RuntimeData.htm"));
                Assert.Contains("<br>TIMESLICE_LIST_DATATYPE<br>", Page(folder, "Runtime_ID_0010.htm"));
                Assert.True(File.Exists(Path.Combine(folder, "Runtime", "DiagramPie_16_Main.png")));
                Assert.True(File.Exists(Path.Combine(folder, "Runtime", "DiagramXY_32_X.png")));
                Assert.Matches("Output revolutions</td><td[^>]*>18,050,000</td>", Page(folder, "Runtime_ID_E200.htm"));

                foreach (string page in Directory.GetFiles(folder, "*.htm"))
                {
                    Assert.DoesNotContain("???", File.ReadAllText(page));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// A page never reports invalid data itself (only Report.CreateReport turns an invalid
        /// read-out into PageDataError): an invalid block gives its page's "not available" message.
        /// </summary>
        [Fact]
        public void InvalidBlocksShowTheNotAvailableMessageInsteadOfValues()
        {
            KWP_DIWA5H_ECUFile ecuData = Sample();
            ecuData.RuntimeData.DataIsValid = false;
            ecuData.SIDData.DataIsValid = false;
            ecuData.AdaptionData.DataIsValid = false;
            ecuData.DataSetData.DataIsValid = false;
            ecuData.HistoryData.DataIsValid = false;
            string folder = CreateReport(ecuData);
            try
            {
                Assert.Matches("Key Data</td><td[^>]*></td><td[^>]*></td><td[^>]*>n.a.</td>", Page(folder, "Overview.htm"));
                Assert.Matches("Adaption</td><td[^>]*></td><td[^>]*></td><td[^>]*>n.a.</td>", Page(folder, "Overview.htm"));
                Assert.Contains("The SID data are not available.", Page(folder, "Configuration.htm"));
                Assert.Contains("The EOL data are not available.", Page(folder, "EOL.htm"));
                Assert.Contains("The data set is not available.", Page(folder, "DataSet.htm"));
                Assert.Contains("The adaption data are not available.", Page(folder, "Adaption.htm"));
                Assert.Contains("The history trace could not be read.", Page(folder, "HistoryTrace.htm"));
                Assert.Contains("The runtime data are not available.", Page(folder, "KeyData.htm"));
                Assert.Contains("The runtime data are not available.", Page(folder, "RuntimeData.htm"));
                Assert.DoesNotContain("0x405E00", Page(folder, "KeyData.htm"));
                Assert.False(File.Exists(Path.Combine(folder, "LID_Measurement", "oillevel100.png")));
                Assert.False(File.Exists(Path.Combine(folder, "Stoptimes", "StopTimes.png")));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// The hybrid's positive and negative moment of a mass class are rated with that class's
        /// warning offset and evaluation flag, the kickdown column with M7's.
        /// </summary>
        [Fact]
        public void HybridAdaptionColumnsAreRatedWithTheSettingsOfTheirMassClass()
        {
            File.Delete(Settings.FilenameSettings);
            KWP_DIWA5H_AdaptionData data = new KWP_DIWA5H_AdaptionData() { DataIsValid = true };
            Assert.Equal(DIWAAdaptionStatus.NoAdaptionDone, new DIWAAdaptionManager().GetDIWAAdaptionAnalysis(data).Status);

            // defaults: shift PA warning 0.5, error 1
            data.ShiftPA[0, 9] = -0.7;
            data.ShiftPA[1, 1] = 0.7;
            data.ShiftPA[2, 7] = 1.2;
            Settings settings = new Settings();
            settings.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_1 = 0.3;
            settings.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_3_M_7 = false;
            settings.SaveSettings();
            try
            {
                DIWA5HybridAdaptionAnalysis analysis = new DIWAAdaptionManager().GetDIWAAdaptionAnalysis(data);
                Assert.Equal(DIWAAdaptionStatus.SupplierAdaption, analysis.Shift_PA_1_2_M1_NM.Status);
                Assert.Equal(-0.7, analysis.Shift_PA_1_2_M1_NM.Value);
                Assert.Equal(DIWAAdaptionStatus.Ok, analysis.Shift_PA_2_1_M1_PM.Status);
                Assert.Equal(DIWAAdaptionStatus.Ok, analysis.Shift_PA_2_3_M_KD.Status);
                Assert.Equal(DIWAAdaptionStatus.AdaptionForMinimumNeccessary, analysis.Status);

                data.BrakePR[3] = 1.5;
                analysis = new DIWAAdaptionManager().GetDIWAAdaptionAnalysis(data);
                Assert.Equal(DIWAAdaptionStatus.AutoLearning, analysis.Brake_PR_M3.Status);
                Assert.Equal(DIWAAdaptionStatus.NotOk, analysis.Status);
            }
            finally
            {
                File.Delete(Settings.FilenameSettings);
            }
        }
    }
}
