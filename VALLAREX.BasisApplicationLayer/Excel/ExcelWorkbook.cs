using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace VALLAREX.BasisApplicationLayer.Excel
{
    /// <summary>
    /// A spreadsheet file: Create writes the worksheets to Filename as an XML Spreadsheet 2003
    /// (SpreadsheetML) workbook, which Excel and LibreOffice Calc open as it stands, also under
    /// the .xls name the callers give it. Every cell is text or a number; each style of
    /// ZenririxColorCellStyles is one named style of the workbook (the colours of the report
    /// tables: LegendBlue bold on #C2C2E0, ValueBright on #E7E7F3, ValueDark grey text).
    /// </summary>
    public class ExcelWorkbook
    {
        private const string Namespace = "urn:schemas-microsoft-com:office:spreadsheet";

        public List<ExcelWorkSheet> WorkSheets { get; } = new List<ExcelWorkSheet>();
        public string Filename;

        /// <summary>
        /// Writes the workbook; false when the file cannot be written.
        /// </summary>
        public bool Create()
        {
            try
            {
                // No byte order mark is written. The using block closes the file before true is
                // returned, so a failure while flushing still lands in the catches.
                using (XmlWriter writer = XmlWriter.Create(Filename, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
                {
                    writer.WriteStartDocument();
                    // The processing instruction by which Excel recognises the XML as a
                    // SpreadsheetML workbook.
                    writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                    writer.WriteStartElement("Workbook", Namespace);
                    // Declaring the ss prefix makes every attribute in this namespace come out as
                    // ss:ID, ss:Name and so on, instead of under a prefix the writer makes up.
                    writer.WriteAttributeString("xmlns", "ss", null, Namespace);

                    // Styles must come before the worksheets. Each style ID is the enum member's
                    // name, the same text the cells write as StyleID, so a new member needs its
                    // own WriteStyle here.
                    writer.WriteStartElement("Styles", Namespace);
                    WriteStyle(writer, ZenririxColorCellStyles.LegendBlue, "#C2C2E0", null, true);
                    WriteStyle(writer, ZenririxColorCellStyles.ValueBright, "#E7E7F3", null, false);
                    WriteStyle(writer, ZenririxColorCellStyles.ValueDark, null, "#666666", false);
                    writer.WriteEndElement();

                    foreach (ExcelWorkSheet sheet in WorkSheets)
                    {
                        WriteSheet(writer, sheet);
                    }//foreach

                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }//using
                return true;
            }//try
            catch (IOException)
            {
                // Only I/O and access failures give false; other exceptions, such as one from a
                // null Filename, reach the caller.
                return false;
            }//catch
            catch (UnauthorizedAccessException)
            {
                return false;
            }//catch
        }//Create

        private static void WriteStyle(XmlWriter writer, ZenririxColorCellStyles style, string background, string color, bool bold)
        {
            writer.WriteStartElement("Style", Namespace);
            writer.WriteAttributeString("ID", Namespace, style.ToString());
            writer.WriteStartElement("Alignment", Namespace);
            writer.WriteAttributeString("Vertical", Namespace, "Top");
            writer.WriteEndElement();
            writer.WriteStartElement("Font", Namespace);
            if (bold)
            {
                writer.WriteAttributeString("Bold", Namespace, "1");
            }//if
            if (color != null)
            {
                writer.WriteAttributeString("Color", Namespace, color);
            }//if
            writer.WriteEndElement();
            if (background != null)
            {
                writer.WriteStartElement("Interior", Namespace);
                writer.WriteAttributeString("Color", Namespace, background);
                writer.WriteAttributeString("Pattern", Namespace, "Solid");
                writer.WriteEndElement();
            }//if
            writer.WriteEndElement();
        }//WriteStyle

        private static void WriteSheet(XmlWriter writer, ExcelWorkSheet sheet)
        {
            writer.WriteStartElement("Worksheet", Namespace);
            writer.WriteAttributeString("Name", Namespace, sheet.Name);
            writer.WriteStartElement("Table", Namespace);
            // A null matrix writes an empty table.
            for (int row = 0; sheet.CellMatrix != null && row < sheet.CellMatrix.GetLength(0); row++)
            {
                writer.WriteStartElement("Row", Namespace);
                for (int column = 0; column < sheet.CellMatrix.GetLength(1); column++)
                {
                    ExcelCell cell = sheet.CellMatrix[row, column];
                    // Empty cells are still written, because SpreadsheetML places each Cell right
                    // after the one before; leaving one out would shift the rest of the row left.
                    writer.WriteStartElement("Cell", Namespace);
                    if (cell != null && cell.Style != null)
                    {
                        writer.WriteAttributeString("StyleID", Namespace, cell.Style.ZenririxColorScheme.ToString());
                    }//if
                    if (cell != null && cell.Text != null)
                    {
                        writer.WriteStartElement("Data", Namespace);
                        // Number data must be in invariant digits, as ExcelCell.Value(int) writes
                        // them.
                        writer.WriteAttributeString("Type", Namespace, cell.IsNumber ? "Number" : "String");
                        writer.WriteString(cell.Text);
                        writer.WriteEndElement();
                    }//if
                    writer.WriteEndElement();
                }//for
                writer.WriteEndElement();
            }//for
            writer.WriteEndElement();
            writer.WriteEndElement();
        }//WriteSheet
    }//class
}
