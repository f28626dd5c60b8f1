using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.Reporter;
using Xunit;
using static VALLAREX.Tests.ReportTestHelper;

namespace VALLAREX.Tests
{
    public class BDanalysisTests
    {
        private static string[] States(BDanalysis window)
        {
            return Enumerable.Range(1, 4).Select(slot => Member<ALADIN.ALADINWinForms.ALADINCheckerSymbol.ALADINCheckerSymbol>(window, "aladinCheckerSymbol" + slot).State).ToArray();
        }

        /// <summary>
        /// Picks a file for a slot as a user does: its button, then the file in the file dialog.
        /// </summary>
        private static void Pick(BDanalysis window, int slot, string file)
        {
            AnswerNextFileDialog(window, file);
            Member<Button>(window, "glassButtonSelectFile" + slot).PerformClick();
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
                    Pick(window, 1, Sample("DIWA5.ecu"));
                    Pick(window, 2, Sample("DIWA5_2.ecu"));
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
                    Assert.Equal(Sample("DIWA5_2.ecu"), Member<Control>(window, "customTextBoxFile2").Text);
                    Assert.Equal(new[] { "ok", "ok", "Idle", "NotOK" }, States(window));
                    Pick(window, 3, Sample("DIWA3_E310.ecu"));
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

        /// <summary>
        /// Difference A-B as the runtime command runs it: the two files picked in slots A and B,
        /// the button clicked, the report handed back in HTMLLink. Field 0x10 of the samples counts
        /// the seconds per oil temperature class: 1200 s in class 1 in DIWA5.ecu, 1567 s in
        /// DIWA5_2.ecu, a later read-out of the same unit. A pick cancelled in the file dialog
        /// leaves slot A with its file.
        /// </summary>
        [Fact]
        public void DifferenceABReportNamesBothFilesWithTheirReadOutTimes()
        {
            File.Delete(Settings.FilenameSettings);
            using (BDanalysis window = new BDanalysis())
            {
                Assert.Equal(DialogResult.OK, ShowDialogDriven(window, () =>
                {
                    Pick(window, 1, Sample("DIWA5.ecu"));
                    Pick(window, 2, Sample("DIWA5_2.ecu"));
                    Pick(window, 1, null);
                    Member<Button>(window, "customButtonDiffAB").PerformClick();
                }));
                string folder = Path.GetDirectoryName(window.HTMLLink);
                try
                {
                    Assert.Equal("start.htm", Path.GetFileName(window.HTMLLink));
                    string page = PageText(folder, "Runtime_ID_0010.htm");
                    Assert.Contains("File A File B File: DIWA5.ecu DIWA5_2.ecu Time: 09:30 11:45 ", page);
                    Assert.Contains("Difference of the runtime data of file A and file B", page);
                    Assert.Contains("1 00 : 06 : 07 ", page);
                    Assert.DoesNotContain("00 : 20 : 00", page);
                }
                finally
                {
                    Directory.Delete(folder, true);
                }
            }
        }
    }
}
