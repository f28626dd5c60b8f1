using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.Reporter;
using Xunit;
using static VALLAREX.Tests.ReportTestHelper;

namespace VALLAREX.Tests
{
    /// <summary>
    /// The two exports of the event-list window: HTML through the window, Excel as its worker runs
    /// the generator (the window asks for the file in a dialog). The hardware choice gives the
    /// project (E300 for E300-D, E310 for E310), the ticked boxes the columns.
    /// </summary>
    public class EventListGeneratorTests
    {
        /// <summary>
        /// The columns: setting condition, system description, SollaRex SPN (the window's
        /// Zalrevia box, the generator's EVO flag) and locked, beside the three fixed ones.
        /// </summary>
        private static EventListGenerator CreateGenerator(ProjectTyp project)
        {
            File.Delete(Settings.FilenameSettings);
            EventListGenerator generator = new EventListGenerator(project);
            generator.SetOutputparameter(true, false, false, true, false, false, false, false, false, false, false, false,
                false, false, false, false, false, false, false, false, false, true, false, false, true);
            return generator;
        }

        /// <summary>
        /// The HTML export as the eventlist command runs it: hardware E310 and a version of it
        /// chosen in the window, the HTML button clicked, the list handed back in HTMLLink.
        /// </summary>
        [Fact]
        public void HtmlExportOfTheWindowWritesTheChosenVersionsEventList()
        {
            File.Delete(Settings.FilenameSettings);
            using (GUIEventList window = new GUIEventList())
            {
                Assert.Equal(DialogResult.OK, ShowDialogDriven(window, () =>
                {
                    Member<RadioButton>(window, "customRadioButtonE310").PerformClick();
                    Member<ComboBox>(window, "customeComboBoxSoftwareVersion").SelectedItem = "E310_03.09.01";
                    Member<Button>(window, "customButtonHTML").PerformClick();
                }));
                string folder = Path.GetDirectoryName(window.HTMLLink);
                try
                {
                    Assert.Equal("start.htm", Path.GetFileName(window.HTMLLink));
                    Assert.Contains("<frame src='EventList.htm'", Page(folder, "start.htm"));
                    string list = Page(folder, "EventList.htm");
                    Assert.Equal(new[] { "000421", "000517" },
                        Regex.Matches(list, "<tr><td[^>]*>([^<]*)</td>").Cast<Match>().Skip(1).Select(match => match.Groups[1].Value).Where(code => code != ""));
                    Assert.Contains(">Solenoid valve MV3 (converter lock-up)</td>", list);
                }
                finally
                {
                    Directory.Delete(folder, true);
                }
            }
        }

        [Fact]
        public void ExcelExportWritesOneSheetWithAHeaderRowAndARowPerEvent()
        {
            string file = Path.Combine(Path.GetTempPath(), "EventList_" + Guid.NewGuid().ToString("N") + ".xls");
            try
            {
                Assert.Equal(file, CreateGenerator(ProjectTyp.E300).CreateExcelList(file, "E300-D_03.04.00"));

                XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
                XElement sheet = XDocument.Load(file).Root.Element(ss + "Worksheet");
                Assert.Equal("event List", (string)sheet.Attribute(ss + "Name"));
                string[][] rows = sheet.Descendants(ss + "Row").Select(row => row.Elements(ss + "Cell").Select(cell => (string)cell.Element(ss + "Data")).ToArray()).ToArray();
                Assert.Equal(new[] { "Fault Code", "Fault Location", "Fault Type", "Setting Condition", "System Description", "SollaRex SPN", "Locked" }, rows[0]);
                Assert.Equal(new[] { "000105", "Solenoid valve Y1 (clutch 1)", "Short circuit to ground", "Valve switched on|Current above 1.8 A for 100 ms",
                    "Valve current [mA]: Current when the event was stored", "0x1B5D", "False" }, rows[1]);
                Assert.Equal(new[] { "000210", "000318" }, rows.Skip(2).Select(row => row[0]));
                Assert.Equal("", rows[2][4]);

                Assert.Equal(new[] { "LegendBlue", "ValueBright", "ValueDark", "ValueBright" },
                    sheet.Descendants(ss + "Row").Select(row => (string)row.Element(ss + "Cell").Attribute(ss + "StyleID")));
                Assert.Contains("#C2C2E0", XDocument.Load(file).Root.Element(ss + "Styles").Elements().First(style => (string)style.Attribute(ss + "ID") == "LegendBlue").ToString());
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
