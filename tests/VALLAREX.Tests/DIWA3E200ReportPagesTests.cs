/*
 * Builds reports from the DIWA3_E200.ecu sample through ReportTestHelper.CheckSampleReport and
 * checks the text of each written page, then computes key figures straight from a runtime field
 * object. Each test deletes the settings file first so that the report runs on default settings. A
 * test that saves settings deletes the file again in finally, so no other test sees them. The
 * adaption test and the invalid-blocks test pass a change function; the helper writes the changed
 * XML to a temporary .ecu file and removes it after the check.
 */
using System.Collections.Generic;
using System.IO;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;
using Xunit;
using static VALLAREX.Tests.ReportTestHelper;

namespace VALLAREX.Tests
{
    public class DIWA3E200ReportPagesTests
    {
        [Fact]
        public void PagesOfTheSampleNameTheirPageAndShowEventsKeyFiguresAndAdaption()
        {
            // File.Delete does not throw when the file is missing, so this only clears settings
            // that an earlier test left behind.
            File.Delete(Settings.FilenameSettings);
            CheckSampleReport("DIWA3_E200.ecu", "SORT.htm", folder =>
            {
                // Each page must carry its anchor with its title, in this family's h3 style. The
                // anchor and the visible title can differ, as they do for the event memory page.
                var titles = new Dictionary<string, string>
                {
                    { "Overview.htm", Header("h3", "Overview", "Overview") },
                    { "EventMemoryGeneral.htm", Header("h3", "Ereignisspeicher", "Event Memory") },
                    { "Identification.htm", Header("h3", "Identification", "Identification") },
                    { "RuntimeData.htm", Header("h3", "Runtime", "Runtime Data") },
                    { "KeyData.htm", Header("h3", "Keydata", "Key Data") },
                    { "SORT.htm", Header("h3", "SORT", "SORT") },
                    { "Adaption.htm", Header("h3", "Adaption", "Adaption") },
                };
                Assert.All(titles, title => Assert.Contains(title.Value, Page(folder, title.Key)));
                // Runs over every .htm file of the report folder, not only the pages named above.
                Assert.All(Directory.GetFiles(folder, "*.htm"), page => Assert.DoesNotContain("???", File.ReadAllText(page)));

                // the events decoded from the event INI file; 0FFh 0FFh has no entry
                string events = Page(folder, "EventMemoryGeneral.htm");
                Assert.Contains("Errors (2)", events);
                Assert.Contains("Early warnings (1)", events);
                // [^>]* accepts any attributes of the value cell, so only the label and the text
                // are tied down.
                Assert.Matches(">Event code</td><td[^>]*>01Ah   005h</td>", events);
                Assert.Matches(">Fault location</td><td[^>]*>Solenoid valve Y1</td><td[^>]*>Output speed sensor</td>", events);
                // Without RegexOptions.Singleline the .* stops at line breaks, so the label and
                // all three values must sit on one line of the page. The other two columns show
                // --- and n.a.
                Assert.Matches(">Fault type</td>.*>Signal above range</td><td[^>]*>---</td><td[^>]*>n.a.</td>", events);
                Assert.Matches(">Oil temperature</td><td[^>]*>85 °C</td>", events);
                Assert.Matches(">Operating state</td><td[^>]*>Retarder braking</td>", events);
                Assert.Contains("Signal above range", Page(folder, "1_EventMemoryEarlyWarning.htm"));

                // key figures from the runtime data with the SmartBox's axle ratio and tyre radius
                string overview = Page(folder, "Overview.htm");
                Assert.Matches("Nr. of errors:</td><td[^>]*>2</td>", overview);
                // The ECU row has an empty middle cell before its state.
                Assert.Matches("ECU:</td><td[^>]*></td><td[^>]*>Not deleted</td>", overview);
                Assert.Contains(">28345.6 km</td>", overview);
                Assert.Contains(">21.0 km/h</td>", overview);
                // Under the default settings this sample's adaption is rated Warning.
                // AdaptionStateFollowsTheLimitsOfTheSettings gets OK and Error from the same
                // sample.
                Assert.Matches("Adaption</td><td[^>]*></td><td[^>]*></td><td[^>]*>Warning</td>", overview);
                Assert.Contains("48°  47'   05.25  N", overview);
                string keydata = Page(folder, "KeyData.htm");
                Assert.Matches(">Total mileage</td><td[^>]*>28345.6</td><td[^>]*>km</td>", keydata);
                Assert.Matches(">Stops per distance</td><td[^>]*>2.00</td>", keydata);
                Assert.Matches(">Average speed without stops</td><td[^>]*>30.0</td>", keydata);
                // The axle ratio is shown as an integer with *1000 in the unit column; the doubled
                // backslash makes the regex star a literal.
                Assert.Matches(">Axle ratio</td><td[^>]*>4110</td><td[^>]*>\\*1000</td>", keydata);

                string runtime = Page(folder, "RuntimeData.htm");
                Assert.Matches(">Operating time</td><td[^>]*>1350 : 00 : 00</td>", runtime);
                Assert.Matches(">Operating time at reset</td><td[^>]*>1349 : 15 : 00</td>", runtime);
                // 383 : 20 : 00 is 383.33 h, which is 28.40 % of the 1350 h operating time checked
                // above.
                Assert.Matches(">80 to 89 °C</td><td[^>]*>383 : 20 : 00</td><td[^>]*>28.40 %</td>", runtime);
                // The chart images sit in a SORT subfolder; the image name is passed as the
                // failure message.
                Assert.All(new[] { "SORTvs.png", "SORTvt.png", "SORTts.png" }, image => Assert.True(File.Exists(Path.Combine(folder, "SORT", image)), image));

                Assert.Matches(">Hardware</td><td[^>]*>E200 HW 3.1</td><td[^>]*>H56.321.07</td><td[^>]*>16-0412-0173</td>", Page(folder, "Identification.htm"));
                Assert.Contains(">0.62</td>", Page(folder, "Adaption.htm"));
            });
        }

        /// <summary>
        /// The adaption state of the overview rates the adaption values against the limits and
        /// warning offsets of the settings.
        /// </summary>
        [Fact]
        public void AdaptionStateFollowsTheLimitsOfTheSettings()
        {
            File.Delete(Settings.FilenameSettings);
            Settings settings = new Settings();
            // Only this warning offset differs from a new Settings object; with it the sample's
            // adaption is rated OK instead of the Warning that the first test expects.
            settings.AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_2_3_M_2 = 0.2;
            // The report is given no settings object, so the change must be written to the file
            // before the report runs.
            settings.SaveSettings();
            try
            {
                CheckSampleReport("DIWA3_E200.ecu", "SORT.htm",
                    folder => Assert.Matches("Adaption</td><td[^>]*></td><td[^>]*></td><td[^>]*>OK</td>", Page(folder, "Overview.htm")));
                // The change replaces the last BrakePR value, 0.07, by -1.3, which under the same
                // settings rates the adaption Error. Replace only acts if the sample holds exactly
                // this text.
                CheckSampleReport("DIWA3_E200.ecu", "SORT.htm",
                    folder => Assert.Matches("Adaption</td><td[^>]*></td><td[^>]*></td><td[^>]*>Error</td>", Page(folder, "Overview.htm")),
                    xml => xml.Replace("<BrakePR>0.04 0.06 0.08 0.09 0.07", "<BrakePR>0.04 0.06 0.08 0.09 -1.3"));
            }
            finally
            {
                File.Delete(Settings.FilenameSettings);
            }
        }

        /// <summary>
        /// Invalid blocks of a valid read-out still give a report (only a read-out invalid as a
        /// whole gives PageDataError): each block's page shows its message instead of the values.
        /// </summary>
        [Fact]
        public void InvalidBlocksShowTheNotAvailableMessageInsteadOfValues()
        {
            File.Delete(Settings.FilenameSettings);
            // Invalid only flips a block whose DataIsValid element directly follows its opening
            // tag, whitespace aside. A block laid out otherwise stays valid, and these checks
            // would then fail.
            CheckSampleReport("DIWA3_E200.ecu", "SORT.htm", folder =>
            {
                Assert.Contains("Data is not available!", Page(folder, "Identification.htm"));
                Assert.DoesNotContain("E200 HW 3.1", Page(folder, "Identification.htm"));
                Assert.Contains("The event memory data are not available.", Page(folder, "EventMemoryGeneral.htm"));
                Assert.Contains("The runtime data are not available.", Page(folder, "RuntimeData.htm"));
                // The key data and SORT pages are built from the runtime data, so they show its
                // message too.
                Assert.Contains("The runtime data are not available.", Page(folder, "KeyData.htm"));
                Assert.Contains("The runtime data are not available.", Page(folder, "SORT.htm"));
                Assert.Contains("The adaption data are not available.", Page(folder, "Adaption.htm"));
                string overview = Page(folder, "Overview.htm");
                // An overview row whose block has no data shows n.a. in the state column.
                Assert.Matches("Event Memory</td><td[^>]*></td><td[^>]*></td><td[^>]*>n.a.</td>", overview);
                Assert.Matches("Key Data</td><td[^>]*></td><td[^>]*></td><td[^>]*>n.a.</td>", overview);
                // The total mileage that the first test finds on the overview must not appear.
                Assert.DoesNotContain("28345.6", overview);
            }, Invalid("IdentificationData", "EventMemoryData", "RuntimeData", "AdaptionData"));
        }

        /// <summary>
        /// A key figure whose runtime fields are missing is "n.a."; those whose fields are there
        /// are still computed.
        /// </summary>
        [Fact]
        public void KeyFigureWithoutItsRuntimeFieldsIsNotAvailable()
        {
            File.Delete(Settings.FilenameSettings);
            // DataFields[4] is the only runtime field set; the others stay as the constructor
            // leaves them.
            KWP_DIWA3_E200_EcuRuntimeDataField runtime = new KWP_DIWA3_E200_EcuRuntimeDataField() { DataIsValid = true };
            runtime.DataFields[4] = new E200_RuntimeField() { DataIsValid = true, Value = 1000000 };

            // 1e6 revolutions x 2 pi x 0.5 m / axle 5 = 628.3 km; no gear shift fields
            DIWAKeyData keyData = new KeyFigureManager().GetDIWAKeyFigures(runtime, ProjectTyp.DIWA3_E2, 5000, 500).E200keyData;
            Assert.Equal("628.3", keyData.TotalMileage.FormatedValue);
            Assert.Equal("n.a.", keyData.NumOfGearShifts.FormatedValue);
        }
    }
}
