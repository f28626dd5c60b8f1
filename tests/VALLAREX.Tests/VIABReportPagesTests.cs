/*
 * Builds the report of the VIAB sample and reads its HTML pages back: the banner, the overview,
 * both identification pages, the event memory and the pages of single events. A second test marks
 * the identification and event memory blocks invalid through the XML rewrite. It then checks that
 * each page shows its not-available text instead of values.
 */
using System.IO;
using VALLAREX.BasisApplicationLayer.Settings;
using Xunit;
using static VALLAREX.Tests.ReportTestHelper;

namespace VALLAREX.Tests
{
    public class VIABReportPagesTests
    {
        [Fact]
        public void PagesOfTheSampleNameTheirPageAndShowItsIdentificationAndEvents()
        {
            File.Delete(Settings.FilenameSettings);
            CheckSampleReport("VIAB.ecu", "Identification.htm", folder =>
            {
                Assert.Contains("Zenririx Diagnostic Tools", Page(folder, "BannerZenririx.htm"));

                string overview = Page(folder, "Overview.htm");
                // Header builds the page heading from its CSS class and two texts, here both
                // "Overview".
                Assert.Contains(Header("h1pageheader", "Overview", "Overview"), overview);
                // The overview's error count matches the two errors listed on the event memory
                // page.
                Assert.Matches("Nr. of errors:</td><td[^>]*>2</td>", overview);
                Assert.Contains("02.10.00", overview);

                string ident = Page(folder, "Identification.htm");
                Assert.Contains(Header("h1pageheader", "Identification", "Identification"), ident);
                Assert.Contains(">VB-1002-02</td>", ident);
                Assert.Contains(">SN-000815</td>", ident);
                string rawData = Page(folder, "Identification2.htm");
                Assert.Contains(">Vehicle identification number</td><td class='czbb4'>WZR12345678901234</td>", rawData);
                Assert.Contains(">Identifier C0</td><td class='czbb4'>---</td>", rawData);

                string events = Page(folder, "EventMemoryGeneral.htm");
                Assert.Contains(Header("h1pageheader", "Ereignisspeicher", "Event Memory"), events);
                Assert.Contains("Errors (2)", events);
                Assert.Contains(">Solenoid valve MV1</td>", events);
                Assert.Contains(">000A05</td>", events);
                Assert.Contains("Possible causes", events);
                Assert.Contains("Damaged wiring harness<br>Defective solenoid valve", events);

                // the tab strip names each event of the group; the version table shows each version's own entry
                string firstError = Page(folder, "1_EventMemoryError.htm");
                // The first error page links to the second through its tab. The version row
                // pattern allows any attributes on the cells.
                Assert.Contains("<a href='2_EventMemoryError.htm'>Errors 000523</a>", firstError);
                Assert.Matches("01.06.00</td><td[^>]*>0x1F40</td><td[^>]*>0x05</td><td[^>]*>02</td>", firstError);

                string secondError = Page(folder, "2_EventMemoryError.htm");
                Assert.Contains(">Retarder oil temperature sensor</td>", secondError);
                Assert.Contains(">0x1F41</td>", secondError);
                Assert.Contains(">Sensor voltage</td><td class='czbb4'>4870</td>", secondError);
                Assert.Contains("id='EventMemTabID5'", secondError);
                // Timing charts go to a Timing subfolder of the report.
                Assert.True(File.Exists(Path.Combine(folder, "Timing", "EventTimingFlagsRelative12.png")));
                Assert.True(File.Exists(Path.Combine(folder, "1_EventMemoryEarlyWarning.htm")));
                // The Images folder lies one level above the report folder, beside it rather than
                // inside it.
                Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(folder), "Images", "Prio1.png")));

                // the note's event, 000A05, has no entry in VIAB_VIAB.ini: its page shows ??? for the texts
                Assert.All(new[] { "Overview.htm", "Identification.htm", "Identification2.htm", "EventMemoryGeneral.htm", "1_EventMemoryFault.htm" },
                    page => Assert.DoesNotContain("???", Page(folder, page)));
            });
        }

        [Fact]
        public void InvalidBlocksShowTheNotAvailableMessageInsteadOfValues()
        {
            File.Delete(Settings.FilenameSettings);
            // The last argument marks the three named blocks of the sample invalid before the
            // report is built.
            CheckSampleReport("VIAB.ecu", "Identification.htm", folder =>
            {
                string ident = Page(folder, "Identification.htm");
                Assert.Contains(Header("h1pageheader", "Identification", "Identification"), ident);
                Assert.Contains("<td class='ConventionalFormat'>Data is not available!</td>", ident);
                // The part number must not appear when the block is invalid.
                Assert.DoesNotContain("VB-1002-02", ident);
                Assert.Contains("Data is not available!", Page(folder, "Identification2.htm"));
                Assert.Contains("<td class='specificInfoText'>The event memory data are not available.</td>", Page(folder, "EventMemoryGeneral.htm"));
                // No error detail page is written when the event memory is invalid.
                Assert.False(File.Exists(Path.Combine(folder, "1_EventMemoryError.htm")));
                // The overview lists the invalid identification block with dashes and n.a. instead
                // of its values.
                Assert.Matches("Identification Data</td><td[^>]*>-</td><td[^>]*>-</td><td[^>]*>n.a.</td>", Page(folder, "Overview.htm"));
            }, Invalid("IdentificationData", "IdentificationDataScalingList", "EventMemory"));
        }
    }
}
