/*
 * Builds reports from the DIWAhybrid sample through CheckSampleReport and checks the written HTML
 * pages with substring and regex matches. The first test reads the sample as shipped with no
 * settings file. The second saves a settings file that turns off the priority-7 filter, and edits
 * the sample's XML so that the event memory is marked deleted. The third marks blocks invalid,
 * then replaces the OEM id with a non-number. Every test first deletes the settings file, so that
 * a filter saved earlier cannot change the counts checked here.
 */
using System.IO;
using VALLAREX.BasisApplicationLayer.Settings;
using Xunit;
using static VALLAREX.Tests.ReportTestHelper;

namespace VALLAREX.Tests
{
    public class DIWAhybridReportPagesTests
    {
        [Fact]
        public void PagesOfTheSampleNameTheirPageAndShowIdentificationServiceAndEventMemory()
        {
            // Without this, a settings file left by another test, such as the second test's, could
            // drop priority 7 and turn the early-warning count of 5 into 0.
            File.Delete(Settings.FilenameSettings);
            CheckSampleReport("DIWAhybrid.ecu", "ServiceData.htm", folder =>
            {
                Assert.Contains("<a href='EventMemoryGeneral.htm' target=", Page(folder, "Content.htm"));

                string overview = Page(folder, "Overview.htm");
                Assert.Contains(Header("Title", "Overview", "Overview"), overview);
                // The pattern [^>]* lets the cell carry any attributes, but its text must be
                // exactly MAN.
                Assert.Matches("OEM:</td><td[^>]*>MAN</td>", overview);
                Assert.Contains(">H1-2200</td>", overview);
                // errors are priorities 1 and 2, faults 3 and 4, early warnings 7, notes 5, 6 and 8
                Assert.Matches("Nr. of errors:</td><td[^>]*>3</td>", overview);
                Assert.Matches("Nr. of faults:</td><td[^>]*>4</td>", overview);
                Assert.Matches("Nr. of early warnings:</td><td[^>]*>5</td>", overview);
                Assert.Matches("Nr. of notes:</td><td[^>]*>4</td>", overview);
                // Two cells follow ECU: an empty one, then the state. The second test flips this
                // state by editing the sample's XML.
                Assert.Matches("ECU:</td><td[^>]*></td><td[^>]*>Not deleted</td>", overview);

                string service = Page(folder, "ServiceData.htm");
                Assert.Contains(Header("Title", "ServiceData", "Service Data"), service);
                // Without RegexOptions.Singleline the dot does not match a newline, so the whole
                // run from Vehicle to the inverter serial number must sit on one line of the page
                // and appear in this order.
                Assert.Matches(">Vehicle</td>.*>Manufacturer</td><td[^>]*>Volvo</td>.*>Transmission</td>.*>Inverter</td>.*>Inverter serial number</td><td[^>]*>INV-21-0007</td>", service);
                // the service comment needs the ServiceComment right, which no registration grants here
                Assert.DoesNotContain("Clutch checked", service);

                string ident = Page(folder, "Identification.htm");
                Assert.Contains(Header("Title", "Identification", "Identification"), ident);
                // The four cells hold the row's name and three identifiers, and they must be
                // adjacent in this order.
                Assert.Matches(">Safety control data set</td><td[^>]*>SCD-0011</td><td[^>]*>6089 001 206</td><td[^>]*>81 22 701 0006</td>", ident);
                Assert.Matches(">Transmission</td><td[^>]*>H1-2200</td>", ident);
                Assert.Matches(">Vehicle identification number</td><td[^>]*>WZR98765432109876</td>", Page(folder, "Identification2.htm"));

                string events = Page(folder, "EventMemoryGeneral.htm");
                // The anchor name and the shown title differ: Header gives <a
                // name='Ereignisspeicher' class='Title'>Event Memory</a>.
                Assert.Contains(Header("Title", "Ereignisspeicher", "Event Memory"), events);
                Assert.Matches(">3</td><td[^>]*>Fault, latched</td><td[^>]*>4</td>", events);
                // The count of 5 for priority 7 equals the overview's early-warning count, because
                // priority 7 alone makes up the early warnings.
                Assert.Matches(">7</td><td[^>]*>Early warning system</td><td[^>]*>5</td>", events);
                Assert.Matches(">State</td><td[^>]*>stored</td>", events);
                Assert.Matches(">Filter</td><td[^>]*>ON</td>", events);

                // "???" is the fallback text that event lookups give for a missing entry, so no
                // page may contain it.
                Assert.All(Directory.GetFiles(folder, "*.htm"), page => Assert.DoesNotContain("???", File.ReadAllText(page)));
            });
        }

        [Fact]
        public void EventMemoryPageLeavesOutFilteredPrioritiesAndShowsDeletedMemory()
        {
            File.Delete(Settings.FilenameSettings);
            Settings settings = new Settings();
            // Only priority 7 is turned off, and SaveSettings writes the file that the report
            // reads.
            settings.AllSettings.ReportingSets.EventMemoryFilter.Prio7 = false;
            settings.SaveSettings();
            try
            {
                // The XML change turns every EventMemoryIsDeleted false into true, which makes the
                // State read deleted.
                CheckSampleReport("DIWAhybrid.ecu", "ServiceData.htm", folder =>
                {
                    string events = Page(folder, "EventMemoryGeneral.htm");
                    Assert.DoesNotContain("Early warning system", events);
                    // Priority 8 is still listed, so the filter removes only the priority turned
                    // off.
                    Assert.Matches(">8</td><td[^>]*>Message without context</td><td[^>]*>1</td>", events);
                    Assert.Matches(">State</td><td[^>]*>deleted</td>", events);
                    Assert.Matches(">Filter</td><td[^>]*>OFF</td>", events);
                    // The overview counts only unfiltered priorities, so 5 early warnings become
                    // 0.
                    Assert.Matches("Nr. of early warnings:</td><td[^>]*>0</td>", Page(folder, "Overview.htm"));
                }, xml => xml.Replace("<EventMemoryIsDeleted>false", "<EventMemoryIsDeleted>true"));
            }
            finally
            {
                // The filtered settings are removed so that later tests start without them.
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
            // Invalid sets DataIsValid to false only where it is the first child of the named
            // block.
            CheckSampleReport("DIWAhybrid.ecu", "ServiceData.htm", folder =>
            {
                string ident = Page(folder, "Identification.htm");
                Assert.Contains(Header("Title", "Identification", "Identification"), ident);
                // Each page shows the missing-data message in its own style class: Default here,
                // ConventionalFormat for service data and specificInfoText for the event memory.
                Assert.Contains("<td class='Default'>Data is not available!</td>", ident);
                Assert.DoesNotContain("SCD-0011", ident);
                Assert.Contains("Data is not available!", Page(folder, "Identification2.htm"));
                Assert.Contains("<td class='ConventionalFormat'>The service data are not available.</td>", Page(folder, "ServiceData.htm"));
                Assert.Contains("<td class='specificInfoText'>The event memory data are not available.</td>", Page(folder, "EventMemoryGeneral.htm"));
                string overview = Page(folder, "Overview.htm");
                // In the overview, identification shows "-" in both value cells, while the event
                // memory leaves them empty.
                Assert.Matches("Identification Data</td><td[^>]*>-</td><td[^>]*>-</td><td[^>]*>n.a.</td>", overview);
                Assert.Matches("Event Memory</td><td[^>]*></td><td[^>]*></td><td[^>]*>n.a.</td>", overview);
            }, Invalid("IdentificationData", "IdentificationDataScalingList", "ServiceData", "EventMemory"));

            // an OEM id that is no number replaces the whole overview table with the message
            CheckSampleReport("DIWAhybrid.ecu", "ServiceData.htm", folder =>
            {
                // The change matches the closing "<" too, so it replaces only an id of exactly 1.
                string overview = Page(folder, "Overview.htm");
                Assert.Contains("<td class='Attention'>Data is not available!</td>", overview);
                // The transmission that the first test finds here is gone, because the whole table
                // is replaced.
                Assert.DoesNotContain("H1-2200", overview);
            }, xml => xml.Replace("<ZenririxSystemSupplierOEMid>1<", "<ZenririxSystemSupplierOEMid>MAN<"));
        }
    }
}
