/*
 * Builds the report pages of the DIWA3_E310.ecu sample and checks their HTML: each page's header,
 * values read from the sample, chart images, the "not available" messages of blocks marked
 * invalid, and the event memory under another unit system. Every test first deletes the settings
 * file, so it starts from the default settings whatever an earlier test left. The test that saves
 * settings deletes the file again in finally, because all tests share the one data folder and run
 * one at a time.
 */
using System.IO;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.Settings;
using Xunit;
using static VALLAREX.Tests.ReportTestHelper;

namespace VALLAREX.Tests
{
    public class DIWA3ReportPagesTests
    {
        [Fact]
        public void PagesOfTheSampleNameTheirPageAndShowTheFilesAndTheManagersValues()
        {
            File.Delete(Settings.FilenameSettings);
            // The callback gets the folder of the written report, from which Page reads each page
            // by name.
            CheckSampleReport("DIWA3_E310.ecu", "Configuration.htm", folder =>
            {
                // overview: key figures of runtime field 0, the rated adaption (a shift pressure
                // past its warning limit), the Scourcer state and the switch programs
                string overview = Page(folder, "Overview.htm");
                // Style0 is the first argument of every header on these pages; the DIWA5H pages
                // pass null.
                Assert.Contains(Header("Style0", "Overview", "Overview"), overview);
                Assert.Contains(">920.0 h</td>", overview);
                Assert.Contains(">38876.5 km</td>", overview);
                // The lazy .*? stops at the first row cell after Adaption; the rating Warning sits
                // in the third cell after two empty ones.
                Assert.Matches("Adaption</td>.*?<td[^>]*></td><td[^>]*></td><td[^>]*>Warning</td>", overview);
                // The protocol cell and the state cell sit in one row, so the regex ties J1939 to
                // Error.
                Assert.Matches("Protocol:</td><td[^>]*>J1939</td><td[^>]*>Error</td>", overview);
                Assert.Matches("SP \\+24V:</td><td[^>]*>SP 6</td>", overview);

                // the configuration page shows the switch-position configuration of the SID data
                string config = Page(folder, "Configuration.htm");
                Assert.Contains(Header("Style0", "Config", "Configuration"), config);
                // Three columns, one per switch position, as the selector row below shows.
                Assert.Matches("Switch program</td><td[^>]*>SP 2</td><td[^>]*>SP 4</td><td[^>]*>SP 6</td>", config);
                Assert.Matches("SensoTop slider</td><td[^>]*>20%</td><td[^>]*>50%</td><td[^>]*>80%</td>", config);
                // The third column has no value for this setting and shows n.a.
                Assert.Matches("braking in 1st gear</td><td[^>]*>OFF</td><td[^>]*>OFF</td><td[^>]*>n.a.</td>", config);
                // Only the third column names a selector position; the first two cells stay empty.
                Assert.Matches("SP selector position</td><td[^>]*></td><td[^>]*></td><td[^>]*>\\+24V</td>", config);

                Assert.Contains(Header("Style0", "Identification", "Identification"), Page(folder, "Identification.htm"));
                Assert.Contains(">SR 446 391 01</td>", Page(folder, "Identification.htm"));

                // events: texts of the E310 event descriptions, mileage in km from metres, the
                // SPN of the software's event table
                string events = Page(folder, "EventMemoryGeneral.htm");
                // The second header argument differs from the title here: Ereignisspeicher against
                // Event Memory.
                Assert.Contains(Header("Style0", "Ereignisspeicher", "Event Memory"), events);
                Assert.Contains(">Solenoid valve MV3 (converter lock-up)</td>", events);
                // Mileage in km with a thousands separator: the same value is 38,250,000 m in the
                // unit test below, divided by 1000.
                Assert.Contains(">38,250 km</td>", events);
                Assert.Contains("Early warnings (1)", events);
                // Per-event pages are named by number; the first one shows the SPN in hex.
                Assert.Contains(">0x1B21</td>", Page(folder, "1_EventMemoryError.htm"));

                string history = Page(folder, "HistoryTrace.htm");
                Assert.Contains(Header("Style0", "HistoryTrace", "History Trace"), history);
                // (?s) lets . cross line breaks, so the two entries may be in different rows but
                // must come in this order.
                Assert.Matches("(?s)Data set loaded.*Event memory deleted", history);

                Assert.Contains(Header("Style0", "ServiceData", "Service Data"), Page(folder, "ServiceData.htm"));
                Assert.Contains("+49 170 5550100", Page(folder, "ServiceData.htm"));
                Assert.Contains(Header("Style0", "Adaption", "Adaption"), Page(folder, "Adaption.htm"));
                Assert.Contains("Status:&nbsp;&nbsp;&nbsp;Scourcer-Error!", Page(folder, "Scourcer.htm"));
                Assert.Contains(Header("Style0", "SORT", "SORT"), Page(folder, "SORT.htm"));
                Assert.Contains(Header("Style0", "LID", "LID"), Page(folder, "LID0B.htm"));

                // EOL values are read from the SID bytes by the shipped DIWA3 EOL XML, which is
                // older than the software
                string eol = Page(folder, "EOL.htm");
                Assert.Contains(Header("Style0", "EOL", "EOL"), eol);
                Assert.Contains("older than the controller software", eol);
                // {2} skips two cells of any text before the two values 1 and 3.
                Assert.Matches("P_ShiftProgram</a></td>(<td[^>]*>[^<]*</td>){2}<td[^>]*>1</td><td[^>]*>3</td>", eol);
                Assert.Matches("P_CruiseControlMode</a></td><td[^>]*>n.a.</td>", eol);

                // data set values are read from the image by the VDD entries of the software
                string dataset = Page(folder, "DataSet.htm");
                Assert.Contains(Header("Style0", "EOL-Configuration (Dataset)", "Dataset"), dataset);
                Assert.Matches("P_TemperatureCorrection</td><td[^>]*>-10</td>", dataset);
                // An array value is shown as its items joined by spaces.
                Assert.Matches("P_ShiftSpeeds</td><td[^>]*>80 60 40 30</td>", dataset);

                string keydata = Page(folder, "KeyData.htm");
                Assert.Contains(Header("Style0", "Keydata", "Key Data"), keydata);
                Assert.Contains(">0x405E00</td>", keydata);
                Assert.Contains(">3.80</td>", keydata);

                // stop times with their shares, runtime tables and the charts
                string stop = Page(folder, "Stop.htm");
                Assert.Contains(Header("Style0", "Stoptimes", "Stop Times"), stop);
                // The three shares add up to 100: 46.15 + 39.01 + 14.84 = 100.00.
                Assert.Matches("Total</td><td[^>]*>46.15%</td><td[^>]*>39.01%</td><td[^>]*>14.84%</td>", stop);
                // The chart is written as an image in a Stoptimes subfolder of the report.
                Assert.True(File.Exists(Path.Combine(folder, "Stoptimes", "StopTimes.png")));
                Assert.Contains(Header("Style0", "Runtime", "Runtime Data"), Page(folder, "RuntimeData.htm"));
                Assert.Contains("Cruise control programs", Page(folder, "RuntimeData.htm"));
                // 420 h of a total 920 h (the overview's 920.0 h) is 420 / 920 = 0.45652, shown as
                // 45.65 %.
                Assert.Matches("80 - 100  °C</td><td[^>]*>420 : 00 : 00</td><td[^>]*>45.65 %</td>", Page(folder, "Runtime_ID_0010.htm"));
                Assert.Matches("Program 1</td><td[^>]*>412</td><td[^>]*>26 : 00 : 00</td>", Page(folder, "Runtime_ID_0050.htm"));
                // Large counts carry thousands separators.
                Assert.Matches("Output revolutions</td><td[^>]*>13,640,000</td>", Page(folder, "Runtime_ID_E200.htm"));
                Assert.True(File.Exists(Path.Combine(folder, "Runtime", "DiagramPie_16_Main.png")));
                Assert.True(File.Exists(Path.Combine(folder, "Runtime", "DiagramXY_32_Y.png")));

                // Covers every page written, including per-event and per-field pages checked by no
                // line above.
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
            // The extra argument marks the named blocks invalid while the read-out as a whole
            // stays valid.
            CheckSampleReport("DIWA3_E310.ecu", "Configuration.htm", folder =>
            {
                // The Key Data row of the overview shows n.a. in its third cell in place of a
                // rating.
                Assert.Matches("Key Data</td><td[^>]*></td><td[^>]*></td><td[^>]*>n.a.</td>", Page(folder, "Overview.htm"));
                Assert.Contains("The EOL data are not available.", Page(folder, "EOL.htm"));
                Assert.Contains("The SID data are not available.", Page(folder, "LID0B.htm"));
                Assert.Contains("The event memory data are not available.", Page(folder, "EventMemoryGeneral.htm"));
                Assert.Contains("The history trace could not be read.", Page(folder, "HistoryTrace.htm"));
                Assert.Contains("The data set is not available.", Page(folder, "DataSet.htm"));
                // The key data page depends on the runtime block, so it shows the runtime message,
                // not a key data one.
                Assert.Contains("The runtime data are not available.", Page(folder, "KeyData.htm"));
                Assert.Contains("The stop times are not available.", Page(folder, "Stop.htm"));
                Assert.Contains("The runtime data are not available.", Page(folder, "RuntimeData.htm"));
                // The message replaces the values: the key data value seen in the full report is
                // absent.
                Assert.DoesNotContain("0x405E00", Page(folder, "KeyData.htm"));
                // No chart image is written when the stop times are unavailable.
                Assert.False(File.Exists(Path.Combine(folder, "Stoptimes", "StopTimes.png")));
            }, Invalid("RuntimeData", "SIDData", "EventMemory", "HistoryData", "DataSetData"));
        }

        /// <summary>
        /// The event memory shows its environment values in the unit system of the settings; the
        /// third one (the pages' Units.Metric) shows the raw values: mileage in metres.
        /// </summary>
        [Fact]
        public void EventMemoryShowsTheRawMileageInTheThirdUnitSystem()
        {
            File.Delete(Settings.FilenameSettings);
            Settings settings = new Settings();
            // Units.CUST1 is set and saved to the settings file before the report is built.
            settings.AllSettings.ApplicationSets.Unit = Units.CUST1;
            settings.SaveSettings();
            try
            {
                CheckSampleReport("DIWA3_E310.ecu", "Configuration.htm", folder =>
                {
                    string events = Page(folder, "EventMemoryGeneral.htm");
                    // The raw mileage in metres, 1000 times the 38,250 km of the default units.
                    Assert.Contains(">38,250,000 m</td>", events);
                    // The temperature stays in °C in this unit system.
                    Assert.Contains(">88 °C</td>", events);
                    // The space and closing tag make sure no cell ends in km.
                    Assert.DoesNotContain(" km</td>", events);
                });
            }
            finally
            {
                // Removed so later tests start again from the default units.
                File.Delete(Settings.FilenameSettings);
            }
        }
    }
}
