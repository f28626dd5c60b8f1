using System;
using System.Collections.Generic;
using System.Globalization;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.Defines;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.ZenririxDiagnostics;
using BasisConverter = VALLAREX.BasisApplicationLayer.Converter.Converter;

namespace VALLAREX.DiagnosticLayer.RuntimeData
{
    /// <summary>
    /// Gives the key figures of a controller's runtime data, in the unit system of the settings
    /// (SI: km, km/h, °C; US: mi, mph, °F).
    /// Runtime field 0 keeps the controller's own key figures, one per row [row, 0], each in its
    /// unit times its divisor (KeyFigureRows): e.g. row 19 holds the stops per km times 10.
    /// In the E200 layout they are computed from the operating and standstill time, the output
    /// revolutions with the axle ratio and dynamic tyre radius, the times in gear, the shifts, the
    /// brakings and the oil temperature classes.
    /// </summary>
    public class KeyFigureManager
    {
        #region Attributes
        /// <summary>
        /// How a key figure is shown.
        /// </summary>
        private enum Kind { Time, Distance, Speed, Temperature, Percent, PerDistance, PerHour, Count, Volume, Factor, Millimetre, Address, Bits, Seconds }

        /// <summary>
        /// The key figures of runtime field 0 by row: name, divisor, kind.
        /// </summary>
        private static readonly object[,] KeyFigureRows =
        {
            { "TotalTime", 1, Kind.Time }, { "TotalMileage", 10, Kind.Distance },
            { "Mileage1Gear", 10, Kind.Distance }, { "Mileage2Gear", 10, Kind.Distance }, { "Mileage3Gear", 10, Kind.Distance }, { "Mileage4Gear", 10, Kind.Distance },
            { "NumOfGearShifts", 1, Kind.Count }, { "NumOfGearShifts1_2", 1, Kind.Count }, { "NumOfGearShifts2_3", 1, Kind.Count }, { "NumOfGearShifts3_4", 1, Kind.Count },
            { "NumOfGearShiftsPerHour", 10, Kind.PerHour },
            { "PartOfDriveTime1Gear", 10, Kind.Percent }, { "PartOfDriveTime2Gear", 10, Kind.Percent }, { "PartOfDriveTime3Gear", 10, Kind.Percent }, { "PartOfDriveTime4Gear", 10, Kind.Percent },
            { "PartOfRetarderBraking", 10, Kind.Percent },
            { "AverageTemperatureTransOil", 10, Kind.Temperature }, { "AverageTemperatureRetOil", 10, Kind.Temperature },
            { "NumOfBrakingsPerKm", 10, Kind.PerDistance }, { "NumOfStopsPerKm", 10, Kind.PerDistance }, { "NumOfShiftingsPerKm", 10, Kind.PerDistance },
            { "RatioLoadTimeToDriveTime", 10, Kind.Percent }, { "RatioDriveToStandstillTime", 10, Kind.Percent },
            { "RatioBrakeTimeToDriveTime", 10, Kind.Percent }, { "RatioCruiseTimeToDriveTime", 10, Kind.Percent },
            { "AverageSpeedWithStops", 10, Kind.Speed }, { "AverageSpeedWithoutStops", 10, Kind.Speed }, { "AverageSpeedForwardEngaged", 10, Kind.Speed },
            { "TotalFuelConsumption", 10, Kind.Volume }, { "RetOilAgingIndex", 10, Kind.Percent }, { "BlockedBrakePoint", 10, Kind.Speed },
            { "HeaderParameterVersionTyp", 1, Kind.Count }, { "HeaderParameterStartAddress", 1, Kind.Address },
            { "HeaderParameterAxisCorrectionValue", 1000, Kind.Factor }, { "HeaderParameterDynamicTireRadius", 1, Kind.Millimetre },
            { "HeaderParameterCorrectionGearTransmissionRatio", 1000, Kind.Factor },
            { "HeaderParameterNumOfOperationCycles", 1, Kind.Count }, { "HeaderParameterNumOfOperationCyclesHidden", 1, Kind.Count },
            { "HeaderParameterReasonsForNoConsistence", 1, Kind.Bits }, { "HeaderParameterReasonsForNoCumulation", 1, Kind.Bits },
            { "HeaderParameterTimeSlicesOfConsistence", 1, Kind.Seconds }, { "HeaderParameterTimeSlicesOfNoCumulation", 1, Kind.Seconds }
        };

        private Units objUnits = new Settings().AllSettings.ApplicationSets.Unit;
        #endregion//Attributes

        #region Methods
        /// <summary>
        /// The key figures of runtime field 0 (E300keyData); the project does not change them. They
        /// are valid when the field was read completely and holds a row per key figure; a row with
        /// the error or not-available value gives that figure "n.a.". The runtime version is the
        /// version header parameter.
        /// </summary>
        public DIWAKeyFigues GetDIWAKeyFigures(RuntimeDataField keyField, ProjectTyp project)
        {
            DIWAKeyFigues objKeyFigures = new DIWAKeyFigues();
            objKeyFigures.DataIsValid = keyField != null && keyField.DataIsValid;
            if (!objKeyFigures.DataIsValid || keyField.Values == null || keyField.Values.GetLength(0) < KeyFigureRows.GetLength(0))
            {
                return objKeyFigures;
            }//if

            for (int row = 0; row < KeyFigureRows.GetLength(0); row++)
            {
                int raw = keyField.Values[row, 0];
                int divisor = (int)KeyFigureRows[row, 1];
                bool available = raw != Constants.i32Error && raw != Constants.i32NotAvailable;
                SetFigure(objKeyFigures.E300keyData, (string)KeyFigureRows[row, 0], available ? (double)raw / divisor : double.NaN, divisor, (Kind)KeyFigureRows[row, 2]);
            }//for
            objKeyFigures.E300keyData.RuntimeVersion = objKeyFigures.E300keyData.HeaderParameterVersionTyp.RawValue;
            objKeyFigures.E300keyData.DataIsValid = true;
            return objKeyFigures;
        }//GetDIWAKeyFigures

        /// <summary>
        /// The key figures of runtime data in the E200 layout (E200keyData) with the axle ratio (in
        /// thousandths) and the dynamic tyre radius (mm): the distance is the output revolutions
        /// (field 4) times the tyre's circumference divided by the axle ratio; the drive time is the
        /// operating time (1) less the standstill time (2); mileage and drive time per gear are
        /// shared out by the times in gear (6 to 9); stops are the starts from neutral into 1st gear
        /// (13), gear shifts the shifts 1-2, 2-3, 3-4 (14 to 16), brakings the fields 53 to 58; the
        /// oil temperature is the time-weighted mean of the classes (32 to 43: below 50 °C, 50 to
        /// 59 °C, ..., 150 °C and above, each counted at its middle); the axle ratio and tyre radius
        /// are given as they are. A figure whose fields are missing or invalid is "n.a.".
        /// </summary>
        public DIWAKeyFigues GetDIWAKeyFigures(KWP_DIWA3_E200_EcuRuntimeDataField runtimeData, ProjectTyp project, int axle, int dynamicTyreRadius)
        {
            DIWAKeyFigues objKeyFigures = new DIWAKeyFigues();
            objKeyFigures.DataIsValid = runtimeData.DataIsValid;
            if (!runtimeData.DataIsValid)
            {
                return objKeyFigures;
            }//if

            Dictionary<int, E200_RuntimeField> fields = runtimeData.DataFields;
            Func<int, double> value = id => fields.ContainsKey(id) && fields[id].DataIsValid ? fields[id].Value : double.NaN;
            Func<int, int, double> sum = (first, last) => { double total = 0; for (int id = first; id <= last; id++) total += value(id); return total; };
            DIWAKeyData objData = objKeyFigures.E200keyData;

            double hours = value(ID32Fields.BetriebsZeit) / 3600;
            double driveHours = (value(ID32Fields.BetriebsZeit) - value(ID32Fields.Standzeit)) / 3600;
            double km = axle > 0 ? value(ID32Fields.AnzahlNGA) * 2 * Math.PI * dynamicTyreRadius / 1000 / (axle / 1000.0) / 1000 : double.NaN;
            double gearTime = sum(TimeAfterSwitch.ZeitErsterGang, TimeAfterSwitch.ZeitVierterGang);
            double shifts = sum(ModuleSwitchFields.AnzahlSchalt1To2, ModuleSwitchFields.AnzahlSchalt3To4);
            double temperatureTime = sum(TemperatureFields.ZeitOelTempKleiner_50, TemperatureFields.ZeitOelTempAb150), temperatureSum = 0;
            for (int id = TemperatureFields.ZeitOelTempKleiner_50; id <= TemperatureFields.ZeitOelTempAb150; id++)
            {
                temperatureSum += value(id) * (45 + 10 * (id - TemperatureFields.ZeitOelTempKleiner_50));
            }//for

            SetFigure(objData, "TotalTime", value(ID32Fields.BetriebsZeit), 1, Kind.Time);
            SetFigure(objData, "TotalMileage", km, 10, Kind.Distance);
            for (int gear = 1; gear <= 4; gear++)
            {
                SetFigure(objData, "Mileage" + gear + "Gear", km * value(TimeAfterSwitch.ZeitEKAbschaltung + gear) / gearTime, 10, Kind.Distance);
                SetFigure(objData, "PartOfDriveTime" + gear + "Gear", 100 * value(TimeAfterSwitch.ZeitEKAbschaltung + gear) / gearTime, 10, Kind.Percent);
            }//for
            SetFigure(objData, "NumOfStopsPerKm", value(ModuleSwitchFields.AnzahlSchaltEKABTo1) / km, 10, Kind.PerDistance);
            SetFigure(objData, "NumOfBrakingsPerKm", sum(ModuleBrakingFields.AnzahlBremse1G, ModuleBrakingFields.AnzahlBremseFBAUS) / km, 10, Kind.PerDistance);
            SetFigure(objData, "NumOfShiftingsPerKm", shifts / km, 10, Kind.PerDistance);
            SetFigure(objData, "RatioDriveToStandstillTime", 100 * driveHours / hours, 10, Kind.Percent);
            SetFigure(objData, "AverageSpeedWithStops", km / hours, 10, Kind.Speed);
            SetFigure(objData, "AverageSpeedWithoutStops", km / driveHours, 10, Kind.Speed);
            SetFigure(objData, "AverageTemperatureTransOil", temperatureSum / temperatureTime, 10, Kind.Temperature);
            SetFigure(objData, "NumOfGearShifts", shifts, 1, Kind.Count);
            SetFigure(objData, "NumOfGearShifts1_2", value(ModuleSwitchFields.AnzahlSchalt1To2), 1, Kind.Count);
            SetFigure(objData, "NumOfGearShifts2_3", value(ModuleSwitchFields.AnzahlSchalt2To3), 1, Kind.Count);
            SetFigure(objData, "NumOfGearShifts3_4", value(ModuleSwitchFields.AnzahlSchalt3To4), 1, Kind.Count);
            SetFigure(objData, "NumOfGearShiftsPerHour", shifts / driveHours, 10, Kind.PerHour);
            // The pages show these two beside their own units "*1000" and "mm".
            SetFigure(objData, "HeaderParameterAxisCorrectionValue", axle, 1, Kind.Count);
            SetFigure(objData, "HeaderParameterDynamicTireRadius", dynamicTyreRadius, 1, Kind.Count);
            objData.RuntimeVersion = (int)value(ID32Fields.Version);
            objData.DataIsValid = true;
            return objKeyFigures;
        }//GetDIWAKeyFigures

        /// <summary>
        /// The key figures of a DIWA5 read-out: those of its runtime field 0 and those of its
        /// runtime data in the E200 layout with the SmartBox's axle ratio and tyre radius.
        /// </summary>
        public DIWAKeyFigues GetDIWAKeyFigures(KWP_DIWA5_ECUFile ecuData)
        {
            RuntimeDataField keyField;
            ecuData.RuntimeData.DataFields.TryGetValue(0, out keyField);
            DIWAKeyFigues objKeyFigures = GetDIWAKeyFigures(keyField, ecuData.ProjectTyp);
            if (ecuData.SmartBoxInfoData.DataIsValid)
            {
                objKeyFigures.E200keyData = GetDIWAKeyFigures(ecuData.RuntimeData.E200RuntimeData, ecuData.ProjectTyp, ecuData.SmartBoxInfoData.Axle, ecuData.SmartBoxInfoData.DynamicTyreRadius).E200keyData;
            }//if
            objKeyFigures.DataIsValid = ecuData.RuntimeData.DataIsValid;
            return objKeyFigures;
        }//GetDIWAKeyFigures
        #endregion//Methods

        #region private Functions
        /// <summary>
        /// Sets the named key figure from its value in the figure's own unit (NaN or infinite: not
        /// available); RawValue is that value times the divisor, as the controller keeps it.
        /// </summary>
        private void SetFigure(DIWAKeyData data, string name, double scaled, int divisor, Kind kind)
        {
            DIWAKeyFigure objFigure = (DIWAKeyFigure)typeof(DIWAKeyData).GetField(name).GetValue(data);
            objFigure.DataIsValid = !double.IsNaN(scaled) && !double.IsInfinity(scaled);
            if (!objFigure.DataIsValid)
            {
                return;
            }//if

            bool us = objUnits == Units.US;
            objFigure.ScaledValue = scaled;
            objFigure.RawValue = (int)Math.Round(scaled * divisor);
            switch (kind)
            {
                case Kind.Time: Format(objFigure, scaled / 3600, "0.0", "h"); break;
                case Kind.Distance: Format(objFigure, us ? BasisConverter.UnitTransformations.MileageSI2US(scaled, double.NaN) : scaled, "0.0", us ? "mi" : "km"); break;
                case Kind.Speed: Format(objFigure, us ? BasisConverter.UnitTransformations.MileageSI2US(scaled, double.NaN) : scaled, "0.0", us ? "mph" : "km/h"); break;
                case Kind.Temperature: Format(objFigure, us ? BasisConverter.UnitTransformations.TemperatureSI2US(scaled, double.NaN) : scaled, "0.0", us ? "°F" : "°C"); break;
                case Kind.PerDistance: Format(objFigure, us ? scaled / BasisConverter.UnitTransformations.MileageSI2US(1, double.NaN) : scaled, "0.00", us ? "1/mi" : "1/km"); break;
                case Kind.Percent: Format(objFigure, scaled, "0.0", "%"); break;
                case Kind.PerHour: Format(objFigure, scaled, "0.0", "1/h"); break;
                case Kind.Volume: Format(objFigure, scaled, "0.0", "l"); break;
                case Kind.Count: Format(objFigure, scaled, "0", ""); break;
                case Kind.Factor: Format(objFigure, scaled, "0.000", ""); break;
                case Kind.Millimetre: objFigure.FormatedValue = objFigure.RawValue + " mm"; break;
                case Kind.Address: objFigure.FormatedValue = "0x" + objFigure.RawValue.ToString("X6"); break;
                case Kind.Bits: objFigure.FormatedValue = BasisConverter.strHex2Bin(objFigure.RawValue.ToString("X4")); break;
                case Kind.Seconds: objFigure.FormatedValue = BasisConverter.GetTimeString(objFigure.RawValue); break;
            }//switch
        }//SetFigure

        private static void Format(DIWAKeyFigure figure, double value, string format, string unit)
        {
            figure.FormatedValue = value.ToString(format, CultureInfo.InvariantCulture);
            figure.FormatedUnit = unit;
        }//Format
        #endregion//private Functions
    }//class
}
