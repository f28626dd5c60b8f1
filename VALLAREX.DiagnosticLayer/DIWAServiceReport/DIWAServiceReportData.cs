using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;

namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    /// <summary>
    /// The service report of a DIWA5 read-out (ServiceReportManager): the rated classification of
    /// the vehicle's use, the key figures it shows and the runtime fields it shows.
    /// </summary>
    public class DIWAServiceReportData
    {
        public DIWAServiceClassification ServiceClassification = new DIWAServiceClassification();
        public DIWAServiceReportKeyData ServiceReportKeyData = new DIWAServiceReportKeyData();
        public DIWAServiceRuntimeData ServiceRuntimeData = new DIWAServiceRuntimeData();
    }//class

    /// <summary>
    /// The classification of the vehicle's use: temperatures (time above 100 °C, retarder, sump and
    /// retarder maximum), retarder brakings above 2500 and 3000 rpm and from n2 on, the accelerator
    /// pedal, the 4-3 downshifts, the 4th gear speed profile and the SORT cycle.
    /// </summary>
    public class DIWAServiceClassification
    {
        public ClassificationValue T100Value = new ClassificationValue(), TretValue = new ClassificationValue();
        public ClassificationValue TsumpMax = new ClassificationValue(), TretMax = new ClassificationValue();
        public ClassificationValue RB2500 = new ClassificationValue(), RB3000 = new ClassificationValue(), RB90n2 = new ClassificationValue();
        public ClassificationValue APPX = new ClassificationValue(), G4to3 = new ClassificationValue();
        public SpeedProfilRatingValue SpeedProfilRating = new SpeedProfilRatingValue();
        public SORTClassification SORTclassification = new SORTClassification();
    }//class

    /// <summary>
    /// A classified value with its unit and warning limit and its state against the limit.
    /// </summary>
    public class ClassificationValue : ECUField
    {
        public double Value;
        public string Unit = "";
        public double WarningLimit;
        public STATE ValueState;
    }//class

    /// <summary>
    /// The speed profile in 4th gear: the share of each speed class (SpeedCurve, %) with its label
    /// (FourthGearLegend) and the class in which 90 % of the 4th gear driving is reached.
    /// </summary>
    public class SpeedProfilRatingValue : ClassificationValue
    {
        public string[] FourthGearLegend = new string[0];
        public double[] SpeedCurve = new double[0];
        public int NinetyPercentValue;
    }//class

    /// <summary>
    /// The SORT cycle the vehicle's use matches and the cycle it deviates towards.
    /// </summary>
    public class SORTClassification : ECUField
    {
        public SortZyklus SortCycle;
        public SortZyklus SortCycleDevianceTo;
    }//class

    /// <summary>
    /// The key figures of the service report (from the key figures of runtime field 0).
    /// </summary>
    public class DIWAServiceReportKeyData
    {
        public DIWAKeyFigure TotalTime, TotalMileage, RatioDriveToStandstillTime;
        public DIWAKeyFigure NumOfStopsPerKm, NumOfBrakingsPerKm, NumOfShiftingsPerKm, NumOfGearShiftsPerHour;
        public DIWAKeyFigure AverageSpeedSORT, AverageSpeedWithStops, AverageSpeedWithoutStops;
        public DIWAKeyFigure AverageTemperatureTrmsOil, AverageTemperatureRetOil;
        public DIWAKeyFigure PartOfDriveTime1Gear_pm, PartOfDriveTime2Gear_pm, PartOfDriveTime3Gear_pm, PartOfDriveTime4Gear_pm;
        public DIWAKeyFigure Festbremspunkt, FuelConsumptiomPer_100km, AxisCorrectionValue, DynamicTireRadius;
        public string RuntimeVersion;
    }//class

    /// <summary>
    /// The runtime fields the service report shows.
    /// </summary>
    public class DIWAServiceRuntimeData
    {
        public RuntimeDataField DriveAndStandstillClasses, TorquesAndSpeeds, FrequencyStoptimesInDriveSections, FrequencyStoptimesInRunOut;
        public RuntimeDataField SpeedProfil, RotationClassAtBrakingStart, FrequencyInN2classUponRetarderBrakingStart;
        public RuntimeDataField TemperatureClassTransmissionOil, TemperatureClassRetarderOil, TemperatureClassECU;
        public RuntimeDataField TimeSlicesGearRangeSelectorPosition, TimeSlicesDrivePedalPosition, TimeSlicesSPConfig;
        public RuntimeDataField ReasonsNoRetarder, ReasonsNoANS;
    }//class

    /// <summary>
    /// The state of a classified value: not valid, within its warning limit, past it (a warning),
    /// or in an invalid state.
    /// </summary>
    public enum STATE
    {
        dataNOTvalid = 0,
        noError,
        error,
        invalidState
    }//enum

    /// <summary>
    /// The SORT cycles (standardised on-road test cycles) from heavy urban to inter city.
    /// </summary>
    public enum SortZyklus
    {
        undefined = 0,
        heavy_urban,
        light_urban,
        sub_urban,
        inter_city
    }//enum
}
