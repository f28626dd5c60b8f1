/*
 * Builds the report pages of the DIWA5H.ecu sample and checks their HTML: headers with a null
 * first argument, the hybrid adaption columns, event memory expert values, oil level and runtime
 * charts, and the "not available" messages of blocks marked invalid. A third test calls
 * DIWAAdaptionManager directly on hand-filled adaption data and checks how each hybrid column is
 * rated against the warning offsets and evaluation flags saved in the settings. Every test deletes
 * the settings file first, so it starts from the defaults; the one that saves settings deletes the
 * file again in finally.
 */
using System.IO;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.AdaptionData;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using Xunit;
using static VALLAREX.Tests.ReportTestHelper;

namespace VALLAREX.Tests
{
    public class DIWA5HReportPagesTests
    {
        [Fact]
        public void PagesOfTheSampleNameTheirPageAndShowTheFilesAndTheManagersValues()
        {
            File.Delete(Settings.FilenameSettings);
            CheckSampleReport("DIWA5H.ecu", "Configuration.htm", folder =>
            {
                // overview: key figures of runtime field 0, the rated hybrid adaption (a shift
                // pressure past its error limit), the EOL changes and the switch programs
                string overview = Page(folder, "Overview.htm");
                // A null first argument, where the DIWA3 pages pass Style0.
                Assert.Contains(Header(null, "Overview", "Overview"), overview);
                Assert.Contains(">1257.0 h</td>", overview);
                Assert.Contains(">51234.5 km</td>", overview);
                // This sample's adaption is rated Error, where the DIWA3 sample gives Warning.
                Assert.Matches("Adaption</td>.*?<td[^>]*></td><td[^>]*></td><td[^>]*>Error</td>", overview);
                // The lazy .*? finds the first cell reading Changes after the EOL label.
                Assert.Matches("EOL</td>.*?<td[^>]*>Changes</td>", overview);
                Assert.Matches("SP GND:</td><td[^>]*>SP 3</td>", overview);

                string config = Page(folder, "Configuration.htm");
                Assert.Contains(Header(null, "Config", "Configuration"), config);
                Assert.Matches("Switch program</td><td[^>]*>SP 1</td><td[^>]*>SP 3</td><td[^>]*>SP 5</td>", config);
                Assert.Matches("1st gear</td><td[^>]*>OFF</td><td[^>]*>OFF</td><td[^>]*>n.a.</td>", config);
                // Here the selector position is in the second of the columns, GND, where the DIWA3
                // sample has +24V in the third.
                Assert.Matches("SP selector position</td><td[^>]*></td><td[^>]*>GND</td>", config);

                // adaption: the kickdown and the negative moment columns of the hybrid
                string adaption = Page(folder, "Adaption.htm");
                Assert.Contains(Header(null, "Adaption", "Adaption"), adaption);
                // The kickdown column is followed directly by the negative moment column -M0.
                Assert.Matches(">Kickdown</td><td[^>]*>-M0</td>", adaption);
                // Values shown with two decimals, negative ones with a minus sign.
                Assert.Matches(">0.10</td><td[^>]*>-0.14</td>", adaption);
                Assert.Matches(">156</td><td[^>]*>12</td><td[^>]*>140</td>", adaption);

                Assert.Contains(Header(null, "Identification", "Identification"), Page(folder, "Identification.htm"));
                Assert.Contains(">82.41100-0131</td>", Page(folder, "Identification.htm"));

                // event memory: texts of the family's event descriptions, expert values as hex
                // with the low byte first
                string events = Page(folder, "EventMemoryGeneral.htm");
                Assert.Contains(Header(null, "Ereignisspeicher", "Event Memory"), events);
                Assert.Contains(">Electric motor speed sensor</td>", events);
                Assert.Contains("Errors (1)", events);
                // The binary and hex cells hold the same 16 bits: 0011 0110 0000 1011 grouped by
                // four reads 3, 6, 0, B, giving 360B.
                Assert.Matches(">2870</td><td[^>]*>mA</td><td[^>]*>0011011000001011</td><td[^>]*>360B</td>", Page(folder, "1_EventMemoryError.htm"));

                string history = Page(folder, "HistoryTrace.htm");
                Assert.Contains(Header(null, "HistoryTrace", "History Trace"), history);
                // The order is the reverse of the DIWA3 sample: the delete comes before the data
                // set load.
                Assert.Matches("(?s)Event memory deleted.*Data set DS-5H-0112 loaded", history);

                Assert.Contains(Header(null, "ServiceData", "Service Data"), Page(folder, "ServiceData.htm"));
                Assert.Contains("INV-20-3311", Page(folder, "ServiceData.htm"));
                Assert.Contains(Header(null, "Scourcer", "Scourcer"), Page(folder, "Scourcer.htm"));
                // A single &nbsp; between label and value on this page.
                Assert.Contains("Protocol:&nbsp;J1939", Page(folder, "Scourcer.htm"));
                Assert.Contains(Header(null, "SORT", "SORT"), Page(folder, "SORT.htm"));

                // EOL values are read from the SID bytes by the shipped EOL XML
                string eol = Page(folder, "EOL.htm");
                Assert.Contains(Header(null, "EOL", "EOL"), eol);
                // {2} skips two cells before the values 20 and 30.
                Assert.Matches("P_ElectricLaunchSpeed</a></td>(<td[^>]*>[^<]*</td>){2}<td[^>]*>20</td><td[^>]*>30</td>", eol);
                // The first cell after the parameter name shows n.a.
                Assert.Matches("P_PTOSpeedLimit</a></td><td[^>]*>n.a.</td>", eol);

                // data set values are read from the image by the VDD entries
                string dataset = Page(folder, "DataSet.htm");
                Assert.Contains(Header(null, "EOL-Configuration (Dataset)", "Dataset"), dataset);
                // An array value is shown as its items joined by spaces.
                Assert.Matches("P_ElectricLaunchSpeeds</td><td[^>]*>10 20 30 40</td>", dataset);
                Assert.Matches("P_OilTemperatureOffset</td><td[^>]*>-12</td>", dataset);

                string keydata = Page(folder, "KeyData.htm");
                Assert.Contains(Header(null, "Keydata", "Key Data"), keydata);
                Assert.Contains(">0x405E00</td>", keydata);
                // Key data here include a time in the hh : mm : ss form.
                Assert.Contains(">00 : 02 : 05</td>", keydata);

                // charts: oil level trend, stop times, the runtime field's pie and XY bars
                Assert.Contains(Header(null, "LID", "LID"), Page(folder, "LID0B.htm"));
                // The oil level trend is written as two images, one per file name, in a
                // LID_Measurement subfolder.
                Assert.True(File.Exists(Path.Combine(folder, "LID_Measurement", "oillevel100.png")));
                Assert.True(File.Exists(Path.Combine(folder, "LID_Measurement", "oillevel20.png")));
                Assert.Contains(Header(null, "Stoptimes", "Stop Times"), Page(folder, "Stop.htm"));
                Assert.True(File.Exists(Path.Combine(folder, "Stoptimes", "StopTimes.png")));
                Assert.Contains(Header(null, "Runtime", "Runtime Data"), Page(folder, "RuntimeData.htm"));
                Assert.Contains("Transmission oil temperature classes", Page(folder, "RuntimeData.htm"));
                // The page shows a data type name between line breaks.
                Assert.Contains("<br>TIMESLICE_LIST_DATATYPE<br>", Page(folder, "Runtime_ID_0010.htm"));
                Assert.True(File.Exists(Path.Combine(folder, "Runtime", "DiagramPie_16_Main.png")));
                Assert.True(File.Exists(Path.Combine(folder, "Runtime", "DiagramXY_32_X.png")));
                // Large counts carry thousands separators.
                Assert.Matches("Output revolutions</td><td[^>]*>18,050,000</td>", Page(folder, "Runtime_ID_E200.htm"));

                // Covers every page written, not only the ones checked above.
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
            // Besides the blocks in the DIWA3 test, AdaptionData is marked invalid here, which the
            // overview's Adaption row and the adaption page must show.
            CheckSampleReport("DIWA5H.ecu", "Configuration.htm", folder =>
            {
                Assert.Matches("Key Data</td><td[^>]*></td><td[^>]*></td><td[^>]*>n.a.</td>", Page(folder, "Overview.htm"));
                // The Adaption row shows n.a. in its third cell in place of a rating.
                Assert.Matches("Adaption</td><td[^>]*></td><td[^>]*></td><td[^>]*>n.a.</td>", Page(folder, "Overview.htm"));
                Assert.Contains("The EOL data are not available.", Page(folder, "EOL.htm"));
                Assert.Contains("The data set is not available.", Page(folder, "DataSet.htm"));
                Assert.Contains("The adaption data are not available.", Page(folder, "Adaption.htm"));
                Assert.Contains("The history trace could not be read.", Page(folder, "HistoryTrace.htm"));
                Assert.Contains("The runtime data are not available.", Page(folder, "KeyData.htm"));
                Assert.Contains("The runtime data are not available.", Page(folder, "RuntimeData.htm"));
                Assert.DoesNotContain("0x405E00", Page(folder, "KeyData.htm"));
                // With these blocks invalid, neither the oil level image nor the stop times chart
                // is written.
                Assert.False(File.Exists(Path.Combine(folder, "LID_Measurement", "oillevel100.png")));
                Assert.False(File.Exists(Path.Combine(folder, "Stoptimes", "StopTimes.png")));
            }, Invalid("RuntimeData", "SIDData", "AdaptionData", "DataSetData", "HistoryData"));
        }

        /// <summary>
        /// The hybrid's positive and negative moment of a mass class are rated with that class's
        /// warning offset and evaluation flag, the kickdown column with M7's.
        /// </summary>
        [Fact]
        public void HybridAdaptionColumnsAreRatedWithTheSettingsOfTheirMassClass()
        {
            File.Delete(Settings.FilenameSettings);
            // DataIsValid is true but every value is left at zero.
            KWP_DIWA5H_AdaptionData data = new KWP_DIWA5H_AdaptionData() { DataIsValid = true };
            // All-zero valid data is rated NoAdaptionDone as a whole.
            Assert.Equal(DIWAAdaptionStatus.NoAdaptionDone, new DIWAAdaptionManager().GetDIWAAdaptionAnalysis(data).Status);

            // defaults: shift PA warning 0.5, error 1
            data.ShiftPA[0, 9] = -0.7;
            data.ShiftPA[1, 1] = 0.7;
            // 1.2 is above the default error limit of 1; the M7 flag set off below is expected to
            // leave the kickdown column Ok anyway.
            data.ShiftPA[2, 7] = 1.2;
            Settings settings = new Settings();
            // Settings are saved to the file before the manager below is created, so that analysis
            // runs with them; the manager at the start ran with the defaults.
            settings.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_1_M_1 = 0.3;
            settings.AllSettings.DIWAAdaptionSets.EvalutateStateShift_PA_2_3_M_7 = false;
            settings.SaveSettings();
            try
            {
                DIWA5HybridAdaptionAnalysis analysis = new DIWAAdaptionManager().GetDIWAAdaptionAnalysis(data);
                // -0.7 lies between the default warning 0.5 and error 1 in size, and is rated
                // SupplierAdaption.
                Assert.Equal(DIWAAdaptionStatus.SupplierAdaption, analysis.Shift_PA_1_2_M1_NM.Status);
                // The value keeps its sign as stored in the data.
                Assert.Equal(-0.7, analysis.Shift_PA_1_2_M1_NM.Value);
                Assert.Equal(DIWAAdaptionStatus.Ok, analysis.Shift_PA_2_1_M1_PM.Status);
                Assert.Equal(DIWAAdaptionStatus.Ok, analysis.Shift_PA_2_3_M_KD.Status);
                // The ratings of the columns give AdaptionForMinimumNeccessary as the overall
                // status.
                Assert.Equal(DIWAAdaptionStatus.AdaptionForMinimumNeccessary, analysis.Status);

                // 1.5 is above the default error limit of 1; it makes the brake column
                // AutoLearning and the whole analysis NotOk.
                data.BrakePR[3] = 1.5;
                analysis = new DIWAAdaptionManager().GetDIWAAdaptionAnalysis(data);
                Assert.Equal(DIWAAdaptionStatus.AutoLearning, analysis.Brake_PR_M3.Status);
                Assert.Equal(DIWAAdaptionStatus.NotOk, analysis.Status);
            }
            finally
            {
                // Removed so later tests start again from the default settings.
                File.Delete(Settings.FilenameSettings);
            }
        }
    }
}
