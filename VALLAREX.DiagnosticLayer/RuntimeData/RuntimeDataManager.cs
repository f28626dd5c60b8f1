using System.Reflection;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.RuntimeData
{
    /// <summary>
    /// Prepares runtime fields for the runtime pages.
    /// </summary>
    public class RuntimeDataManager
    {
        #region Methods
        /// <summary>
        /// A copy of the field as the pages show it: its dimensions xNum and yNum are those of its
        /// table, and it is valid only when it was read completely and has a table. The field itself
        /// stays as it is.
        /// </summary>
        public RuntimeDataField RuntimeUpdateForReport(RuntimeDataField field)
        {
            RuntimeDataField objField = new RuntimeDataField();
            foreach (FieldInfo member in typeof(RuntimeDataField).GetFields())
            {
                member.SetValue(objField, member.GetValue(field));
            }//foreach

            objField.DataIsValid = field.DataIsValid && field.Values != null;
            if (objField.DataIsValid)
            {
                objField.xNum = field.Values.GetLength(0);
                objField.yNum = field.Values.GetLength(1);
            }//if
            return objField;
        }//RuntimeUpdateForReport
        #endregion//Methods
    }//class
}
