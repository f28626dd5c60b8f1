using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;

namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    /// <summary>
    /// Builds the service report of a DIWA5 read-out.
    /// </summary>
    public class ServiceReportManager
    {
        #region Attributes
        /// <summary>
        /// The classified values whose warning limit is a maximum; for the others it is a minimum.
        /// </summary>
        private static readonly string[] LimitIsMaximum = { "TretValue", "TsumpMax", "TretMax", "RB2500", "RB3000", "RB90n2", "SpeedProfilRating" };
        #endregion//Attributes

        #region Methods
        /// <summary>
        /// The service report: the read-out's classification with each value's state (not valid
        /// when the value was not read; a warning (error) above a maximum or below a minimum limit;
        /// else no error) and the speed class in which the 4th gear speed curve reaches 90 %; the
        /// key figures of runtime field 0 (the SORT speed is the average speed without stops, the
        /// parts of the drive time in per mille, the fuel per 100 km from the total fuel and
        /// mileage); and the runtime fields named as the report's members, prepared for the report.
        /// </summary>
        public DIWAServiceReportData GetServiceReportData(KWP_DIWA5_ECUFile ecuData)
        {
            DIWAServiceReportData objReport = new DIWAServiceReportData();

            objReport.ServiceClassification = ecuData.ServiceClassification;
            foreach (FieldInfo member in typeof(DIWAServiceClassification).GetFields())
            {
                ClassificationValue objValue = member.GetValue(objReport.ServiceClassification) as ClassificationValue;
                if (objValue != null)
                {
                    bool maximum = new List<string>(LimitIsMaximum).Contains(member.Name);
                    objValue.ValueState = !objValue.DataIsValid ? STATE.dataNOTvalid
                        : (maximum ? objValue.Value > objValue.WarningLimit : objValue.Value < objValue.WarningLimit) ? STATE.error : STATE.noError;
                }//if
            }//foreach
            SpeedProfilRatingValue objProfile = objReport.ServiceClassification.SpeedProfilRating;
            double total = 0, cumulated = 0;
            foreach (double share in objProfile.SpeedCurve)
            {
                total += share;
            }//foreach
            for (int i = 0; i < objProfile.SpeedCurve.Length && cumulated < 0.9 * total; i++)
            {
                cumulated += objProfile.SpeedCurve[i];
                objProfile.NinetyPercentValue = i;
            }//for

            RuntimeDataField keyField;
            ecuData.RuntimeData.DataFields.TryGetValue(0, out keyField);
            DIWAKeyData objKeyData = new KeyFigureManager().GetDIWAKeyFigures(keyField, ecuData.ProjectTyp).E300keyData;
            DIWAServiceReportKeyData objServiceKeyData = objReport.ServiceReportKeyData;
            foreach (FieldInfo member in typeof(DIWAServiceReportKeyData).GetFields())
            {
                FieldInfo keyFigure = typeof(DIWAKeyData).GetField(member.Name);
                if (keyFigure != null && member.FieldType == typeof(DIWAKeyFigure))
                {
                    member.SetValue(objServiceKeyData, keyFigure.GetValue(objKeyData));
                }//if
            }//foreach
            objServiceKeyData.AverageSpeedSORT = objKeyData.AverageSpeedWithoutStops;
            objServiceKeyData.AverageTemperatureTrmsOil = objKeyData.AverageTemperatureTransOil;
            objServiceKeyData.Festbremspunkt = objKeyData.BlockedBrakePoint;
            objServiceKeyData.AxisCorrectionValue = objKeyData.HeaderParameterAxisCorrectionValue;
            objServiceKeyData.DynamicTireRadius = objKeyData.HeaderParameterDynamicTireRadius;
            objServiceKeyData.PartOfDriveTime1Gear_pm = PerMille(objKeyData.PartOfDriveTime1Gear);
            objServiceKeyData.PartOfDriveTime2Gear_pm = PerMille(objKeyData.PartOfDriveTime2Gear);
            objServiceKeyData.PartOfDriveTime3Gear_pm = PerMille(objKeyData.PartOfDriveTime3Gear);
            objServiceKeyData.PartOfDriveTime4Gear_pm = PerMille(objKeyData.PartOfDriveTime4Gear);
            objServiceKeyData.FuelConsumptiomPer_100km = new DIWAKeyFigure();
            if (objKeyData.TotalFuelConsumption.DataIsValid && objKeyData.TotalMileage.DataIsValid && objKeyData.TotalMileage.ScaledValue > 0)
            {
                Set(objServiceKeyData.FuelConsumptiomPer_100km, 100 * objKeyData.TotalFuelConsumption.ScaledValue / objKeyData.TotalMileage.ScaledValue, "0.0", "l/100km");
            }//if
            objServiceKeyData.RuntimeVersion = objKeyData.RuntimeVersion.ToString();

            RuntimeDataManager objRuntimeManager = new RuntimeDataManager();
            foreach (RuntimeDataField objField in ecuData.RuntimeData.DataFields.Values)
            {
                FieldInfo member = objField.FieldName == null ? null : typeof(DIWAServiceRuntimeData).GetField(objField.FieldName);
                if (member != null)
                {
                    member.SetValue(objReport.ServiceRuntimeData, objRuntimeManager.RuntimeUpdateForReport(objField));
                }//if
            }//foreach

            return objReport;
        }//GetServiceReportData
        #endregion//Methods

        #region private Functions
        private static DIWAKeyFigure PerMille(DIWAKeyFigure percent)
        {
            DIWAKeyFigure objFigure = new DIWAKeyFigure();
            if (percent.DataIsValid)
            {
                Set(objFigure, percent.ScaledValue * 10, "0", "‰");
            }//if
            return objFigure;
        }//PerMille

        private static void Set(DIWAKeyFigure figure, double value, string format, string unit)
        {
            figure.DataIsValid = true;
            figure.ScaledValue = value;
            figure.RawValue = (int)System.Math.Round(value);
            figure.FormatedValue = value.ToString(format, CultureInfo.InvariantCulture);
            figure.FormatedUnit = unit;
        }//Set
        #endregion//private Functions
    }//class
}
