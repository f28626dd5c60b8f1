using System.Collections.Generic;
using VALLAREX.BasisApplicationLayer.Excel;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.RuntimeData
{
    /// <summary>
    /// Exports runtime data to a spreadsheet file (ExcelWorkbook): one sheet per runtime field
    /// that the runtime pages show (valid, with a table, access permitted), named by the field's
    /// ID (four hex digits, as the runtime pages name it) and name. A sheet holds the field's ID
    /// and name, then its table: a header row of the Y positions, one row per X position
    /// (Values[x, y]).
    /// </summary>
    public class RuntimeDataExportManager
    {
        #region Methods
        /// <summary>
        /// Writes the runtime data of an ECU file (DIWA5, DIWA5H or DIWA3 on E310). False when the
        /// file holds no valid runtime data or the workbook cannot be written.
        /// </summary>
        public bool ExportRuntimeDataToExcel(string ecuFilename, string excelFilename)
        {
            Dictionary<int, RuntimeDataField> dicRuntime = GetRuntimeFields(ecuFilename);
            if (dicRuntime == null)
            {
                return false;
            }//if

            ExcelWorkbook objWorkbook = new ExcelWorkbook { Filename = excelFilename };
            foreach (RuntimeDataField field in dicRuntime.Values)
            {
                if (field.DataIsValid && field.Values != null && field.AccessPermitted)
                {
                    objWorkbook.WorkSheets.Add(CreateSheet(field, field.Values));
                }//if
            }//foreach
            return objWorkbook.Create();
        }//ExportRuntimeDataToExcel

        /// <summary>
        /// Writes the difference of the runtime data of two ECU files of one unit: per field that
        /// both hold with tables of the same size, each value of the newer file less that of the
        /// older one (what was counted between the two read-outs). False when either file holds no
        /// valid runtime data or the workbook cannot be written.
        /// </summary>
        public bool ExportRuntimeDifferenceDataToExcel(string oldEcuFilename, string newEcuFilename, string excelFilename)
        {
            Dictionary<int, RuntimeDataField> dicRuntimeOld = GetRuntimeFields(oldEcuFilename);
            Dictionary<int, RuntimeDataField> dicRuntimeNew = GetRuntimeFields(newEcuFilename);
            if (dicRuntimeOld == null || dicRuntimeNew == null)
            {
                return false;
            }//if

            ExcelWorkbook objWorkbook = new ExcelWorkbook { Filename = excelFilename };
            foreach (RuntimeDataField field in dicRuntimeNew.Values)
            {
                RuntimeDataField fieldOld;
                if (field.DataIsValid && field.Values != null && field.AccessPermitted &&
                    dicRuntimeOld.TryGetValue(field.ID, out fieldOld) && fieldOld.DataIsValid && fieldOld.Values != null &&
                    fieldOld.Values.GetLength(0) == field.Values.GetLength(0) && fieldOld.Values.GetLength(1) == field.Values.GetLength(1))
                {
                    int[,] difference = new int[field.Values.GetLength(0), field.Values.GetLength(1)];
                    for (int x = 0; x < difference.GetLength(0); x++)
                    {
                        for (int y = 0; y < difference.GetLength(1); y++)
                        {
                            difference[x, y] = field.Values[x, y] - fieldOld.Values[x, y];
                        }//for
                    }//for
                    objWorkbook.WorkSheets.Add(CreateSheet(field, difference));
                }//if
            }//foreach
            return objWorkbook.Create();
        }//ExportRuntimeDifferenceDataToExcel

        /// <summary>
        /// The runtime fields of a read-out whose runtime data is valid, else null.
        /// </summary>
        private static Dictionary<int, RuntimeDataField> GetRuntimeFields(string ecuFilename)
        {
            object objECUData = new ECUfileManager(ecuFilename).GetECUData();
            KWP_RuntimeData objRuntimeData = null;
            if (objECUData is KWP_DIWA5_ECUFile)
            {
                objRuntimeData = ((KWP_DIWA5_ECUFile)objECUData).RuntimeData;
            }//if
            else if (objECUData is KWP_DIWA5H_ECUFile)
            {
                objRuntimeData = ((KWP_DIWA5H_ECUFile)objECUData).RuntimeData;
            }//else if
            else if (objECUData is KWP_DIWA3_E310_ECUFile)
            {
                objRuntimeData = ((KWP_DIWA3_E310_ECUFile)objECUData).RuntimeData;
            }//else if

            return objRuntimeData != null && objRuntimeData.DataIsValid ? objRuntimeData.DataFields : null;
        }//GetRuntimeFields

        private static ExcelWorkSheet CreateSheet(RuntimeDataField field, int[,] values)
        {
            ExcelCellStyle styleLegend = new ExcelCellStyle { ZenririxColorScheme = ZenririxColorCellStyles.LegendBlue };
            ExcelCellStyle styleValue = new ExcelCellStyle { ZenririxColorScheme = ZenririxColorCellStyles.ValueBright };
            string name = field.ID.ToString("X4") + " " + field.FieldName;

            ExcelWorkSheet objSheet = new ExcelWorkSheet();
            // a sheet name has at most 31 characters
            objSheet.Name = name.Length > 31 ? name.Substring(0, 31) : name;
            objSheet.CellMatrix = new ExcelCell[values.GetLength(0) + 2, System.Math.Max(values.GetLength(1) + 1, 2)];
            for (int row = 0; row < objSheet.CellMatrix.GetLength(0); row++)
            {
                for (int col = 0; col < objSheet.CellMatrix.GetLength(1); col++)
                {
                    objSheet.CellMatrix[row, col] = new ExcelCell();
                }//for
            }//for

            objSheet.CellMatrix[0, 0].Value("ID " + field.ID.ToString("X4"));
            objSheet.CellMatrix[0, 0].Style = styleLegend;
            objSheet.CellMatrix[0, 1].Value(field.FieldName);
            objSheet.CellMatrix[0, 1].Style = styleLegend;
            objSheet.CellMatrix[1, 0].Value("X \\ Y");
            objSheet.CellMatrix[1, 0].Style = styleLegend;
            for (int y = 0; y < values.GetLength(1); y++)
            {
                objSheet.CellMatrix[1, y + 1].Value(y);
                objSheet.CellMatrix[1, y + 1].Style = styleLegend;
            }//for
            for (int x = 0; x < values.GetLength(0); x++)
            {
                objSheet.CellMatrix[x + 2, 0].Value(x);
                objSheet.CellMatrix[x + 2, 0].Style = styleLegend;
                for (int y = 0; y < values.GetLength(1); y++)
                {
                    objSheet.CellMatrix[x + 2, y + 1].Value(values[x, y]);
                    objSheet.CellMatrix[x + 2, y + 1].Style = styleValue;
                }//for
            }//for
            return objSheet;
        }//CreateSheet
        #endregion//Methods
    }//class
}
