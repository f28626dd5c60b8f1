/*
 * Builds reports from the DIWA5.ecu sample through ReportTestHelper and checks headers, values,
 * chart files and which page the start frame loads. It then calls the adaption, EOL and service
 * report managers directly on built or read data. Tests that depend on settings delete the
 * settings file first, save their own settings when they need them, and delete the file again in
 * finally. The report and the managers are constructed without a settings object, so the file is
 * what carries the settings into them. Page texts are matched as regular expressions in which
 * [^>]* skips a cell's attributes.
 */
using System.IO;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.AdaptionData;
using VALLAREX.DiagnosticLayer.DIWAServiceReport;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.EOL;
using VALLAREX.DiagnosticLayer.Defines;
using Xunit;
using static VALLAREX.Tests.ReportTestHelper;

namespace VALLAREX.Tests
{
    public class DIWA5ReportPagesTests
    {
        [Fact]
        public void PagesOfTheSampleNameTheirPageAndShowTheFilesAndTheManagersValues()
        {
            File.Delete(Settings.FilenameSettings);
            // Configuration.htm is the family page that Content.htm must link into the frame that
            // shows the overview.
            CheckSampleReport("DIWA5.ecu", "Configuration.htm", folder =>
            {
                // overview: key figures of runtime field 0, the rated adaption (a shift pressure past
                // its error limit), the EOL changes and the switch programs of the SID data
                string overview = Page(folder, "Overview.htm");
                // This family's anchors use the HL3 style, where the DIWA3 E200 report uses h3.
                Assert.Contains(Header("HL3", "Overview", "Overview"), overview);
                Assert.Contains(">1257.0 h</td>", overview);
                Assert.Contains(">51234.5 km</td>", overview);
                // The lazy .*? skips the cells between the label and the three state cells without
                // reaching past the first fit. Without RegexOptions.Singleline it stays on one
                // line.
                Assert.Matches("Adaption</td>.*?<td[^>]*></td><td[^>]*></td><td[^>]*>Error</td>", overview);
                Assert.Matches("EOL</td>.*?<td[^>]*>Changes</td>", overview);
                // The switch program for the GND selector position comes from the SID data, as the
                // Configuration page checks below.
                Assert.Matches("SP GND:</td><td[^>]*>SP 3</td>", overview);

                string config = Page(folder, "Configuration.htm");
                Assert.Contains(Header("HL3", "Config", "Configuration"), config);
                Assert.Matches("Switch program</td><td[^>]*>SP 1</td><td[^>]*>SP 3</td><td[^>]*>SP 5</td>", config);
                Assert.Matches("SP selector position</td><td[^>]*></td><td[^>]*>GND</td>", config);

                Assert.Contains(Header("HL3", "Identification", "Identification"), Page(folder, "Identification.htm"));
                Assert.Contains(">81.25811-7013</td>", Page(folder, "Identification.htm"));

                string events = Page(folder, "EventMemoryGeneral.htm");
                Assert.Contains(Header("HL3", "Ereignisspeicher", "Event Memory"), events);
                Assert.Contains(">Pressure regulator clutch A</td>", events);
                Assert.Contains("Errors (1)", events);

                string history = Page(folder, "HistoryTrace.htm");
                Assert.Contains(Header("HL3", "HistoryTrace", "History Trace"), history);
                // (?s) lets . cross line breaks, so the pattern only requires the deleted entry to
                // come before the loaded entry somewhere on the page.
                Assert.Matches("(?s)Event memory deleted.*Data set loaded", history);

                Assert.Contains(Header("HL3", "ServiceData", "Service Data"), Page(folder, "ServiceData.htm"));
                Assert.Contains("Stadtwerke Nord", Page(folder, "ServiceData.htm"));
                Assert.Contains("only available for experts", Page(folder, "ServiceReport.htm"));
                Assert.Contains(Header("HL3", "Adaption", "Adaption"), Page(folder, "Adaption.htm"));
                // The page name is used as it stands; the page writes &nbsp; between the label and
                // the protocol.
                Assert.Contains("Protocol:&nbsp;J1939", Page(folder, "Scourcer.htm"));
                Assert.Contains(Header("HL3", "SORT", "SORT"), Page(folder, "SORT.htm"));

                // EOL values are read from the SID bytes by the shipped EOL XML
                string eol = Page(folder, "EOL.htm");
                Assert.Contains(Header("HL3", "EOL", "EOL"), eol);
                // The group skips two cells of any text, so 4 and 5 must be the third and fourth
                // cells after the parameter's link.
                Assert.Matches("P_NumberOfGears</a></td>(<td[^>]*>[^<]*</td>){2}<td[^>]*>4</td><td[^>]*>5</td>", eol);
                // This parameter shows n.a. in the first cell after its link.
                Assert.Matches("P_PTOSpeedLimit</a></td><td[^>]*>n.a.</td>", eol);

                // data set values are read from the image by the VDD entries
                string dataset = Page(folder, "DataSet.htm");
                Assert.Contains(Header("HL3", "EOL-Configuration (Dataset)", "Dataset"), dataset);
                Assert.Matches("P_ShiftPoints</td><td[^>]*>10 20 30 40</td>", dataset);
                // The value is shown signed.
                Assert.Matches("P_OilTemperatureOffset</td><td[^>]*>-12</td>", dataset);

                string keydata = Page(folder, "KeyData.htm");
                Assert.Contains(Header("HL3", "Keydata", "Key Data"), keydata);
                // The value is written in hexadecimal with the 0x prefix.
                Assert.Contains(">0x405E00</td>", keydata);
                Assert.Contains(">00 : 02 : 05</td>", keydata);

                // charts: oil level trend, stop times, the runtime field's pie and XY bars
                Assert.Contains(Header("HL3", "LID", "LID"), Page(folder, "LID0B.htm"));
                Assert.True(File.Exists(Path.Combine(folder, "LID_Measurement", "oillevel100.png")));
                Assert.True(File.Exists(Path.Combine(folder, "LID_Measurement", "oillevel20.png")));
                Assert.Contains(Header("HL3", "Stoptimes", "Stop Times"), Page(folder, "Stop.htm"));
                Assert.True(File.Exists(Path.Combine(folder, "Stoptimes", "StopTimes.png")));
                Assert.Contains(Header("HL3", "Runtime", "Runtime Data"), Page(folder, "RuntimeData.htm"));
                Assert.Contains("Transmission oil temperature classes", Page(folder, "RuntimeData.htm"));
                Assert.Matches("80 - 100  °C</td><td[^>]*>527 : 46 : 40</td><td[^>]*>46.17 %</td>", Page(folder, "Runtime_ID_0010.htm"));
                Assert.True(File.Exists(Path.Combine(folder, "Runtime", "DiagramPie_16_Main.png")));
                Assert.True(File.Exists(Path.Combine(folder, "Runtime", "DiagramXY_32_X.png")));
                // Large counts are written with comma thousands separators.
                Assert.Matches("Output revolutions</td><td[^>]*>18,050,000</td>", Page(folder, "Runtime_ID_E200.htm"));

                // Runs over every written page, including the runtime subpages checked above.
                Assert.All(Directory.GetFiles(folder, "*.htm"), page => Assert.DoesNotContain("???", File.ReadAllText(page)));
            });
        }

        /// <summary>
        /// Invalid blocks of a valid read-out still give a report (only a read-out invalid as a
        /// whole gives PageDataError): each block's page shows its "not available" message.
        /// </summary>
        [Fact]
        public void InvalidBlocksShowTheNotAvailableMessageInsteadOfValues()
        {
            File.Delete(Settings.FilenameSettings);
            // Invalid sets DataIsValid to false for the five named blocks of a temporary copy. The
            // report as a whole stays valid, as CheckReport asserts.
            CheckSampleReport("DIWA5.ecu", "Configuration.htm", folder =>
            {
                Assert.Matches("Key Data</td><td[^>]*></td><td[^>]*></td><td[^>]*>n.a.</td>", Page(folder, "Overview.htm"));
                Assert.Contains("The SID data are not available.", Page(folder, "Configuration.htm"));
                Assert.Contains("The EOL data are not available.", Page(folder, "EOL.htm"));
                Assert.Contains("The data set is not available.", Page(folder, "DataSet.htm"));
                Assert.Contains("The adaption data are not available.", Page(folder, "Adaption.htm"));
                // The key data are computed from the runtime data, so the key data page shows the
                // runtime message.
                Assert.Contains("The runtime data are not available.", Page(folder, "KeyData.htm"));
                Assert.Contains("The runtime data are not available.", Page(folder, "RuntimeData.htm"));
                Assert.DoesNotContain("0x405E00", Page(folder, "KeyData.htm"));
                // With these blocks invalid, no oil level chart is written at all.
                Assert.False(File.Exists(Path.Combine(folder, "LID_Measurement", "oillevel100.png")));
            }, Invalid("RuntimeData", "SIDData", "AdaptionData", "DataSetData", "HistoryData"));
        }

        /// <summary>
        /// With the service report the first page that the settings select, the report opens on it.
        /// </summary>
        [Fact]
        public void ServiceReportSelectedBeforeAnyOtherPageOpensTheReport()
        {
            File.Delete(Settings.FilenameSettings);
            Settings settings = new Settings();
            // With the overview, event and Service selections off, ServiceReport.htm is the first
            // selected page, and the start page must frame it.
            settings.AllSettings.ReportingSets.SelectedPages.Overview = false;
            settings.AllSettings.ReportingSets.SelectedPages.Event = false;
            settings.AllSettings.ReportingSets.SelectedPages.Service = false;
            settings.SaveSettings();
            try
            {
                // CheckReport is called directly because CheckSampleReport would also require a
                // frame that loads Overview.htm and the user's name on the overview page, and this
                // selection turns the overview off.
                CheckReport((report, worker, e) => report.CreateReport(Sample("DIWA5.ecu"), worker, e),
                    folder => Assert.Contains("<frame src='ServiceReport.htm'", Page(folder, "start.htm")));
            }
            finally
            {
                File.Delete(Settings.FilenameSettings);
            }
        }

        [Fact]
        public void AdaptionValuesAreRatedAgainstTheLimitsAndWarningOffsetsOfTheSettings()
        {
            File.Delete(Settings.FilenameSettings);
            KWP_AdaptionData data = new KWP_AdaptionData() { DataIsValid = true };
            // A valid block whose values stay as the constructor sets them is rated
            // NoAdaptionDone.
            Assert.Equal(DIWAAdaptionStatus.NoAdaptionDone, new DIWAAdaptionManager().GetDIWAAdaptionAnalysis(data).Status);

            // defaults: shift PA warning 0.5, error 1
            data.ShiftPA[0, 0] = -0.7;
            data.ShiftPA[1, 2] = 0.7;
            Settings settings = new Settings();
            // Only the warning offset of this one value is raised; the other values keep the
            // defaults, so the two changed values are rated differently.
            settings.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_2 = 0.3;
            settings.SaveSettings();
            try
            {
                DIWAAdaptionAnalysis analysis = new DIWAAdaptionManager().GetDIWAAdaptionAnalysis(data);
                Assert.Equal(DIWAAdaptionStatus.SupplierAdaption, analysis.Shift_PA_1_2_M0.Status);
                Assert.Equal(DIWAAdaptionStatus.Ok, analysis.Shift_PA_2_1_M2.Status);
                // The overall status is a state of its own, not a copy of the state of any one
                // value.
                Assert.Equal(DIWAAdaptionStatus.AdaptionForMinimumNeccessary, analysis.Status);

                data.BrakePR[3] = 1.2;
                // With the evaluation of this value turned off, it is rated Ok whatever it holds,
                // while its Value still reports 1.2.
                settings.AllSettings.DIWAAdaptionSets.EvalutateStateBrake_PR_M_3 = false;
                settings.SaveSettings();
                // A new manager is built after the save, so it rates against the file just
                // written.
                analysis = new DIWAAdaptionManager().GetDIWAAdaptionAnalysis(data);
                Assert.Equal(DIWAAdaptionStatus.Ok, analysis.Brake_PR_M3.Status);
                Assert.Equal(1.2, analysis.Brake_PR_M3.Value);
            }
            finally
            {
                File.Delete(Settings.FilenameSettings);
            }
        }

        [Fact]
        public void EOLParametersAreReadFromTheirSIDBytesAndBits()
        {
            // The ints are the SID bytes; the expected values follow from the EOL XML shipped for
            // PTO1.
            EOLConfiguration config = new EOLManager().GetEOLData(new System.Collections.Generic.List<int> { 4, 0, 85, 0, 0x3A, 0, 0x2C, 0x01, 30 }, ProjectTyp.PTO1);
            Assert.True(config.DataIsOk);
            Assert.Equal(10, config.EOLData["Schaltprogramm"].EOLParameters.Find(p => p.Name == "P_ShiftMode").Value);
            Assert.Equal(300, config.EOLData["Retarder"].EOLParameters.Find(p => p.Name == "P_RetarderMaxSpeed").Value);
            // EOLisConfigured holds even though a group such as Zusatzfunktionen is not available.
            Assert.True(config.EOLisConfigured);
            Assert.False(config.EOLData["Zusatzfunktionen"].IsAvailable);

            // With an empty byte list for VIAB, no config file is found for that project and the
            // data are not OK.
            EOLConfiguration missing = new EOLManager().GetEOLData(new System.Collections.Generic.List<int>(), ProjectTyp.VIAB);
            Assert.False(missing.ConfigFileIsAvailable);
            Assert.False(missing.DataIsOk);
        }

        [Fact]
        public void ServiceReportRatesTheClassificationAndPicksTheNamedRuntimeFields()
        {
            File.Delete(Settings.FilenameSettings);
            // The sample is read through ECUfileManager; the cast throws InvalidCastException if
            // GetECUData returns another file type.
            DIWAServiceReportData report = new ServiceReportManager().GetServiceReportData((KWP_DIWA5_ECUFile)new ECUfileManager(Sample("DIWA5.ecu")).GetECUData());

            // Each classification value carries its own STATE, so a single report can mix error,
            // noError and dataNOTvalid.
            Assert.Equal(STATE.error, report.ServiceClassification.TretValue.ValueState);
            Assert.Equal(STATE.noError, report.ServiceClassification.TsumpMax.ValueState);
            Assert.Equal(STATE.noError, report.ServiceClassification.APPX.ValueState);
            Assert.Equal(STATE.error, report.ServiceClassification.T100Value.ValueState);
            Assert.Equal(STATE.dataNOTvalid, report.ServiceClassification.G4to3.ValueState);
            Assert.Equal(4, report.ServiceClassification.SpeedProfilRating.NinetyPercentValue);
            Assert.Equal("45.0", report.ServiceReportKeyData.FuelConsumptiomPer_100km.FormatedValue);
            Assert.Equal("180", report.ServiceReportKeyData.PartOfDriveTime1Gear_pm.FormatedValue);
            Assert.Equal(6, report.ServiceRuntimeData.TemperatureClassTransmissionOil.xNum);
            // ReasonsNoANS stays null for this sample, unlike the runtime fields picked above.
            Assert.Null(report.ServiceRuntimeData.ReasonsNoANS);
        }
    }
}
