/*
 * Checks the HTML that HTMLWriter.Table builds from a grid of cells, including merged and special
 * rows. It then reads texts from shipped files through XMLReader, EventINIManager and
 * EventTabManager. For each reader it checks a found entry and the fallback when an entry or file
 * is missing.
 */
using System.Collections.Generic;
using System.IO;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.EventINIFile;
using VALLAREX.DiagnosticLayer.EventTabFile;
using Xunit;

namespace VALLAREX.Tests
{
    public class ReportFrameworkTests
    {
        [Fact]
        public void TableWritesEachCellsFormatAndMergesOrReplacesRows()
        {
            // Assigning the fields of array elements directly works because HtmlTabField is a
            // value type that starts with default fields.
            HtmlTabField[,] cells = new HtmlTabField[2, 3];
            cells[0, 0].value = "A";
            cells[0, 0].format.classe = HtmlStyle.ecb;
            cells[0, 0].format.useID = UseID.styleClassenName;
            // The merge row covers cells 0 and 1 of row 0, so A gets colspan='2' and this value is
            // never written.
            cells[0, 1].value = "covered";
            cells[0, 2].value = "C";
            // NO_CLASS writes no class attribute, so the cell is a bare <td>C</td>.
            cells[0, 2].format.classe = HtmlStyle.NO_CLASS;
            cells[1, 0].value = "D";
            cells[1, 0].format.align = Alignment.TablealignCenter;
            cells[1, 0].format.valign = Valignment.VnAlignmentTop;
            cells[1, 0].format.width = 30;
            // With prozent set, the width is written as 30%.
            cells[1, 0].format.prozent = true;
            // A width of -1 writes no width attribute; a width of 80 without prozent is written as
            // width='80'.
            cells[1, 1].format.width = -1;
            cells[1, 2].format.width = 80;

            Assert.Equal("<table border='0' cellpadding='2' cellspacing='1' width='500'>"
                + "<tr><td class='ecb' id='ecb' colspan='2'>A</td><td>C</td></tr>"
                + "<tr><td align='center' valign='top' width='30%'>D</td><td></td><td width='80'></td></tr></table>",
                HTMLWriter.Table(cells, 0, 2, 500, false, new[] { new HtmlTabMergeRow { row = 0, startpos = 0, NumberOfCells = 2 } }));

            // Row 0 is written as its rowcode alone, so A's row disappears and the next row starts
            // with D's centred cell.
            HtmlTabSpecialRow[] special = { new HtmlTabSpecialRow { row = 0, rowcode = "<TD colspan=3>Group</TD>" } };
            Assert.StartsWith("<table border='0' cellpadding='0' cellspacing='1' width='100%'><tr><TD colspan=3>Group</TD></tr><tr><td align='center'",
                HTMLWriter.Table(cells, 0, 0, 100, true, 80, 1, -1, -1, special));
        }

        [Fact]
        public void LanguageTextsAndEventDataComeFromTheShippedFilesWithDefaultsForWhatTheyLack()
        {
            XMLReader reader = new XMLReader(new FilenameManagement().FilenameReporterXML);
            // A found ID returns the file's text, and the default is ignored.
            Assert.Equal("Event Memory", reader.GetLanguageNode("ReportHeaderData", "ID_000200", "?_Ereignisspeicher"));
            // A missing ID returns the default unchanged, with "|" kept.
            Assert.Equal("?_Data|missing", reader.GetLanguageNode("ReportHeaderData", "ID_999999", "?_Data|missing"));
            // Given a separator and a replacement, "|" in the default becomes "<br>".
            Assert.Equal("?_Data<br>missing", reader.GetLanguageNode("NoSection", "ID_000200", "?_Data|missing", "|", "<br>"));
            // A missing file also gives the default.
            Assert.Equal("?_x", new XMLReader(Path.Combine(Path.GetTempPath(), "missing.xml")).GetLanguageNode("ReportHeaderData", "ID_000200", "?_x"));

            EventINIManager iniManager = new EventINIManager();
            // The "|" list lets the set conditions be joined with <br>, as the next asserts show.
            EventINIDesciprtionData known = iniManager.GetEventINIData(0x0412, ECUHardwareTyp.VIAB, ProjectTyp.Bus, "???", new List<string> { "|" });
            Assert.True(known.DataIsValid);
            Assert.Equal("000412", known.FaultCodeHex);
            Assert.Equal("Output MV1 switched on<br>Current above 2.5 A for 200 ms", known.SetConditions);
            Assert.Equal(new[] { "Current", "Voltage" }, known.SystemDescription.ConvertAll(entry => entry.Identifier));
            Assert.Equal("mV", known.SystemDescription[1].Unit);
            // An unknown code is not valid, and it takes the given "???" as its fault location.
            EventINIDesciprtionData unknown = iniManager.GetEventINIData(0x0A05, ECUHardwareTyp.VIAB, ProjectTyp.VIAB, "???", null);
            Assert.False(unknown.DataIsValid);
            Assert.Equal("???", unknown.FaultLocation);
            // The same code is not valid for EDS and DIWA5, so the lookup depends on hardware and
            // project as well as the code.
            Assert.False(iniManager.GetEventINIData(0x0412, ECUHardwareTyp.EDS, ProjectTyp.DIWA5, "???", null).DataIsValid);

            EventTabManager tabManager = new EventTabManager();
            // Equality of lists compares order, so the versions must come back in exactly this
            // order.
            Assert.Equal(new List<string> { "01.06.00", "01.07.02", "03.09.01", "05.12.00", "06.01.03", "E300-D_03.04.00", "E300.1-D_03.06.02", "E305_03.07.01", "E310_03.09.01", "M300_04.01.00" }, tabManager.GetAvailableSoftwareVersions());
            EventTabData table = tabManager.GetEventTabData("01.07.02", null);
            Assert.True(table.DataIsOK);
            Assert.Equal(ProjectTyp.VIAB, table.ProjectTyp);
            Assert.Equal(ECUHardwareTyp.VIAB, table.HardwareTyp);
            EventTabEntrie entry731 = table.EventTabDataList.Find(entry => entry.EventCode == 0x0731);
            Assert.Equal(0x1F42, entry731.SPNZenririx);
            Assert.Equal(0x13, entry731.FMIMAN);
            Assert.True(entry731.IsLooked);
            // An unknown version gives a table whose DataIsOK is false.
            Assert.False(tabManager.GetEventTabData("09.99.99").DataIsOK);
        }
    }
}
