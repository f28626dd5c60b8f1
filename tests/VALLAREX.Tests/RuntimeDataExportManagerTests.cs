/*
 * Exports the runtime data of ECU read-outs to SpreadsheetML files, the XML form of an Excel
 * workbook, and reads the written sheets back to compare sheet names and cell texts. Each runtime
 * field becomes one sheet. Its first row holds the ID and the field's name, and the values follow
 * from the third row on. A difference export takes two read-outs of the same unit and writes one
 * sheet per field in the same layout.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using VALLAREX.DiagnosticLayer.RuntimeData;
using Xunit;
using static VALLAREX.Tests.ReportTestHelper;

namespace VALLAREX.Tests
{
    /// <summary>
    /// The two Excel exports of the runtime analysis window, as its workers call them (the window
    /// offers them only with the registration's RuntimeDataExcelExport right, which the Security
    /// stand-in never grants).
    /// </summary>
    public class RuntimeDataExportManagerTests
    {
        private static readonly XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";

        /// <summary>
        /// The sheets' names and, per sheet, its rows of cell texts.
        /// </summary>
        private static (string name, string[][] rows)[] ReadSheets(string file)
        {
            // A cell without a Data element yields null, since casting a missing XElement to
            // string gives null.
            return XDocument.Load(file).Root.Elements(ss + "Worksheet").Select(sheet => ((string)sheet.Attribute(ss + "Name"),
                sheet.Descendants(ss + "Row").Select(row => row.Elements(ss + "Cell").Select(cell => (string)cell.Element(ss + "Data")).ToArray()).ToArray())).ToArray();
        }

        [Fact]
        public void RuntimeDataExportWritesASheetPerRuntimeFieldWithItsValueTable()
        {
            string file = Path.Combine(Path.GetTempPath(), "Runtime_" + Guid.NewGuid().ToString("N") + ".xls");
            try
            {
                Assert.True(new RuntimeDataExportManager().ExportRuntimeDataToExcel(Sample("DIWA5.ecu"), file));

                var sheets = ReadSheets(file);
                // Longer names are cut to 31 characters, the most Excel allows for a sheet name.
                Assert.Equal(new[] { "0000 KeyFigures", "0007 FrequencyStoptimesInDriveS", "0010 TemperatureClassTransmissi", "0020 TorquesAndSpeeds" },
                    sheets.Select(sheet => sheet.name));
                Assert.Equal(new[] { "ID 0010", "TemperatureClassTransmissionOil" }, sheets[2].rows[0]);
                // Skip(2) passes over the ID row and the heading row. Column 1 then holds the
                // value of each class, 1200 s for class 1.
                Assert.Equal(new[] { "1200", "54000", "360000", "1900000", "1500000", "300000" }, sheets[2].rows.Skip(2).Select(row => row[1]));
                Assert.Equal(new[] { "X \\ Y", "0", "1", "2" }, sheets[3].rows[1]);
                // rows[3] is the row for X = 1, with the X label in its first cell.
                Assert.Equal(new[] { "1", "340", "410", "95" }, sheets[3].rows[3]);
                // The last value is written with the Number type, not as text.
                Assert.Equal("Number", (string)XDocument.Load(file).Descendants(ss + "Data").Last().Attribute(ss + "Type"));

                // a file that is no ECU read-out has no runtime data to export
                Assert.False(new RuntimeDataExportManager().ExportRuntimeDataToExcel(Sample("DIWA3_E200.bds"), file + ".none"));
                // A failed export writes no file at all.
                Assert.False(File.Exists(file + ".none"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void DifferenceExportWritesTheNewerFilesValuesLessTheOlderOnesPerField()
        {
            string file = Path.Combine(Path.GetTempPath(), "Protocol_" + Guid.NewGuid().ToString("N") + ".xls");
            try
            {
                Assert.True(new RuntimeDataExportManager().ExportRuntimeDifferenceDataToExcel(Sample("DIWA5.ecu"), Sample("DIWA5_2.ecu"), file));

                var sheets = ReadSheets(file);
                Assert.Equal(4, sheets.Length);
                Assert.Equal("0010 TemperatureClassTransmissi", sheets[2].name);
                // Each value is the newer file's value less the older one's: 1567 − 1200 = 367 for
                // the first class.
                Assert.Equal(new[] { "367", "16207", "108007", "570007", "450007", "90007" }, sheets[2].rows.Skip(2).Select(row => row[1]));
                // The X label stays 1, while the cells now hold the differences per column.
                Assert.Equal(new[] { "1", "109", "130", "35" }, sheets[3].rows[3]);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
