using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.IxmeRio;
using Xunit;

namespace VALLAREX.Tests
{
    public class ServiceDataWindowTests
    {
        private static readonly string DataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        private static T Member<T>(ServiceDataWindow window, string name)
        {
            return (T)typeof(ServiceDataWindow).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
        }

        /// <summary>
        /// Clicks a menu item; when answer is given, the file dialog the item opens is answered
        /// with it as a user would: the file's name in the editable name box, then the dialog's
        /// accept button.
        /// </summary>
        private static void Click(ServiceDataWindow window, string item, string answer = null)
        {
            if (answer != null)
            {
                Timer timer = new Timer() { Interval = 300 };
                timer.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(form => form != window && form.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    foreach (ComboBox box in Descendants(dialog).OfType<ComboBox>().Where(box => box.DropDownStyle == ComboBoxStyle.DropDown))
                        box.Text = answer;
                    dialog.AcceptButton.PerformClick();
                };
                timer.Start();
            }
            Member<ToolStripMenuItem>(window, item).PerformClick();
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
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
                Member<Control>(window, "cTBVehicleBusNr").Text = "217";
                Click(window, "toolStripMenuItemOpen", template);

                Assert.Equal("WMAA12ZZ34X567890", Member<Control>(window, "cTBVehicleVIN").Text);
                Assert.Equal("864.5", Member<Control>(window, "cCBTransmissiontype").Text);
                Assert.Equal("Oil changed", Member<Control>(window, "cTBServiceComment").Text);
                Assert.Equal("", Member<Control>(window, "cTBVehicleBusNr").Text);

                Click(window, "toolStripMenuItemNew");
                Assert.Equal("", Member<Control>(window, "cTBVehicleVIN").Text);
                Assert.Equal("", Member<Control>(window, "cTBServiceComment").Text);
            }
            File.Delete(template);
        }

        [Fact]
        public void EcuFileFillsTheFieldsAndCloseHandsTheDataBack()
        {
            string ecuFile = Path.Combine(DataFolder, "DIWA5.ecu");
            using (ServiceDataWindow window = new ServiceDataWindow())
            {
                window.Show();
                Click(window, "toolStripMenuItemOpenECUfile", ecuFile);

                Assert.Equal("WMAA12ZZ34X567890", Member<Control>(window, "cTBVehicleVIN").Text);
                Assert.Equal("Oil changed, shift points checked", Member<Control>(window, "cTBServiceComment").Text);
                Assert.Equal("", Member<Control>(window, "cTBTRansmissionVersion").Text);

                Click(window, "toolStripMenuItemFillIdentData");
                Assert.Equal("2.1", Member<Control>(window, "cTBTRansmissionVersion").Text);

                Click(window, "toolStripMenuItemClose");
                Assert.Equal(DialogResult.OK, window.DialogResult);
                var expected = ((KWP_DIWA5_ECUFile)new ECUfileManager(ecuFile).GetECUData()).ServiceData.ServiceData
                    .Select(v => v.Group + " " + v.Key + " " + v.Value).Concat(new[] { "3 305 2.1" }).OrderBy(v => v, StringComparer.Ordinal);
                Assert.Equal(expected, window.ServiceData.ServiceData.Select(v => v.Group + " " + v.Key + " " + v.Value));
            }
        }
    }
}
