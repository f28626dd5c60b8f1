/*
 * Drives the service data window through its menu items as a user would, typing into its controls
 * and answering the file dialogs the items open. It then checks the fields. One test saves a
 * template from one window and opens it in a second. The other loads an ECU read-out, fills in the
 * identification data and compares the service data the window hands back on close.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.IxmeRio;
using Xunit;
using static VALLAREX.Tests.ReportTestHelper;

namespace VALLAREX.Tests
{
    public class ServiceDataWindowTests
    {
        /// <summary>
        /// Clicks a menu item; when answer is given, the file dialog the item opens is answered
        /// with it as a user would.
        /// </summary>
        private static void Click(ServiceDataWindow window, string item, string answer = null)
        {
            // The answer is prepared before the click, because the dialog opens during
            // PerformClick.
            if (answer != null)
            {
                AnswerNextFileDialog(window, answer);
            }
            Member<ToolStripMenuItem>(window, item).PerformClick();
        }

        [Fact]
        public void SavedTemplateFillsANewWindowAgainAndNewEmptiesIt()
        {
            string template = Path.Combine(Path.GetTempPath(), "service_" + Guid.NewGuid().ToString("N") + ".hex");
            using (ServiceDataWindow window = new ServiceDataWindow())
            {
                window.Show();
                Member<Control>(window, "cTBVehicleVIN").Text = "WMAA12ZZ34X567890";
                Member<Control>(window, "cCBTransmissiontype").Text = "864.5";
                Member<Control>(window, "cTBServiceComment").Text = "Oil changed";
                Click(window, "toolStripMenuItemSave", template);
            }

            using (ServiceDataWindow window = new ServiceDataWindow())
            {
                window.Show();
                // Typed before the template is opened, so the empty field afterwards shows that
                // opening also clears fields the template does not fill.
                Member<Control>(window, "cTBVehicleBusNr").Text = "217";
                Click(window, "toolStripMenuItemOpen", template);

                Assert.Equal("WMAA12ZZ34X567890", Member<Control>(window, "cTBVehicleVIN").Text);
                Assert.Equal("864.5", Member<Control>(window, "cCBTransmissiontype").Text);
                Assert.Equal("Oil changed", Member<Control>(window, "cTBServiceComment").Text);
                Assert.Equal("", Member<Control>(window, "cTBVehicleBusNr").Text);

                // New clears the fields that the template had filled.
                Click(window, "toolStripMenuItemNew");
                Assert.Equal("", Member<Control>(window, "cTBVehicleVIN").Text);
                Assert.Equal("", Member<Control>(window, "cTBServiceComment").Text);
            }
            // The template is only deleted when both windows ran through without failing.
            File.Delete(template);
        }

        [Fact]
        public void EcuFileFillsTheFieldsAndCloseHandsTheDataBack()
        {
            string ecuFile = Sample("DIWA5.ecu");
            using (ServiceDataWindow window = new ServiceDataWindow())
            {
                window.Show();
                Click(window, "toolStripMenuItemOpenECUfile", ecuFile);

                Assert.Equal("WMAA12ZZ34X567890", Member<Control>(window, "cTBVehicleVIN").Text);
                Assert.Equal("Oil changed, shift points checked", Member<Control>(window, "cTBServiceComment").Text);
                // Loading the file leaves the transmission version empty; only the fill-ident-data
                // item sets it.
                Assert.Equal("", Member<Control>(window, "cTBTRansmissionVersion").Text);

                Click(window, "toolStripMenuItemFillIdentData");
                Assert.Equal("2.1", Member<Control>(window, "cTBTRansmissionVersion").Text);

                Click(window, "toolStripMenuItemClose");
                Assert.Equal(DialogResult.OK, window.DialogResult);
                // The expected list is every service data entry of the file plus the one carrying
                // the filled-in version 2.1, written as "group key value" texts and sorted
                // ordinally; the window's list must have the same order.
                var expected = ((KWP_DIWA5_ECUFile)new ECUfileManager(ecuFile).GetECUData()).ServiceData.ServiceData
                    .Select(v => v.Group + " " + v.Key + " " + v.Value).Concat(new[] { "3 305 2.1" }).OrderBy(v => v, StringComparer.Ordinal);
                Assert.Equal(expected, window.ServiceData.ServiceData.Select(v => v.Group + " " + v.Key + " " + v.Value));
            }
        }
    }
}
