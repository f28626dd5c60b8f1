using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.Reporter;
using Xunit;

namespace VALLAREX.Tests
{
    public class BDanalysisTests
    {
        private static readonly string DataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        private static T Member<T>(BDanalysis window, string name)
        {
            return (T)typeof(BDanalysis).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
        }

        private static string[] States(BDanalysis window)
        {
            return Enumerable.Range(1, 4).Select(slot => Member<ALADIN.ALADINWinForms.ALADINCheckerSymbol.ALADINCheckerSymbol>(window, "aladinCheckerSymbol" + slot).State).ToArray();
        }

        /// <summary>
        /// Picks a file for a slot as a user does: its button, then the file's name in the file
        /// dialog's editable name box and the dialog's accept button.
        /// </summary>
        private static void Pick(BDanalysis window, int slot, string file)
        {
            Timer timer = new Timer() { Interval = 300 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(form => form != window && form.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                foreach (ComboBox box in Descendants(dialog).OfType<ComboBox>().Where(box => box.DropDownStyle == ComboBoxStyle.DropDown))
                    box.Text = file;
                dialog.AcceptButton.PerformClick();
            };
            timer.Start();
            Member<Button>(window, "glassButtonSelectFile" + slot).PerformClick();
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }

        /// <summary>
        /// A slot is OK for a DIWA file with valid runtime data; files of one unit (same total
        /// control number) stay "ok", a file of another unit puts every usable slot under
        /// reservation; the picks come back at the next start.
        /// </summary>
        [Fact]
        public void PickedFilesAreCheckedForOneUnitAndComeBackAtTheNextStart()
        {
            File.Delete(Settings.FilenameSettings);
            string broken = Path.Combine(Path.GetTempPath(), "broken_" + Guid.NewGuid().ToString("N") + ".ecu");
            File.WriteAllText(broken, "no read-out");
            try
            {
                using (BDanalysis window = new BDanalysis())
                {
                    window.Show();
                    Assert.Equal(new[] { "Idle", "Idle", "Idle", "Idle" }, States(window));
                    Pick(window, 1, Path.Combine(DataFolder, "DIWA5.ecu"));
                    Pick(window, 2, Path.Combine(DataFolder, "DIWA5_2.ecu"));
                    Pick(window, 4, broken);
                    Assert.Equal(new[] { "ok", "ok", "Idle", "NotOK" }, States(window));
                    Assert.True(Member<Control>(window, "customButtonCompareAB").Enabled);
                    Assert.True(Member<Control>(window, "customButtonDiffAB").Enabled);
                    Assert.False(Member<Control>(window, "customButtonShowFile4").Enabled);
                    Assert.False(Member<Control>(window, "customButtonCompareDiffABCD").Enabled);
                    window.Close();
                }

                using (BDanalysis window = new BDanalysis())
                {
                    window.Show();
                    Assert.Equal(Path.Combine(DataFolder, "DIWA5_2.ecu"), Member<Control>(window, "customTextBoxFile2").Text);
                    Assert.Equal(new[] { "ok", "ok", "Idle", "NotOK" }, States(window));
                    Pick(window, 3, Path.Combine(DataFolder, "DIWA3_E310.ecu"));
                    Assert.Equal(new[] { "okreservation", "okreservation", "okreservation", "NotOK" }, States(window));
                    window.Close();
                }
            }
            finally
            {
                File.Delete(broken);
                File.Delete(Settings.FilenameSettings);
            }
        }
    }
}
