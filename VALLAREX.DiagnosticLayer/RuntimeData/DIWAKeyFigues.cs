namespace VALLAREX.DiagnosticLayer.RuntimeData
{
    /// <summary>
    /// The key figures of a controller's runtime data (KeyFigureManager): those the controller keeps
    /// in runtime field 0 (E300keyData) and those computed from the runtime data in the E200 layout
    /// (E200keyData).
    /// </summary>
    public class DIWAKeyFigues
    {
        public bool DataIsValid;
        public DIWAKeyData E300keyData = new DIWAKeyData();
        public DIWAKeyData E200keyData = new DIWAKeyData();
    }//class

    /// <summary>
    /// One set of key figures: operating time, mileages (total and per gear), stops, brakings and
    /// shifts per km, time ratios, average speeds and temperatures, gear shifts, parts of the drive
    /// time per gear, fuel, retarder oil ageing, the blocked brake point, and the runtime header
    /// parameters with the runtime data version.
    /// </summary>
    public class DIWAKeyData
    {
        public bool DataIsValid;
        public int RuntimeVersion;
        public DIWAKeyFigure TotalTime = new DIWAKeyFigure(), TotalMileage = new DIWAKeyFigure();
        public DIWAKeyFigure Mileage1Gear = new DIWAKeyFigure(), Mileage2Gear = new DIWAKeyFigure(), Mileage3Gear = new DIWAKeyFigure(), Mileage4Gear = new DIWAKeyFigure();
        public DIWAKeyFigure NumOfStopsPerKm = new DIWAKeyFigure(), NumOfBrakingsPerKm = new DIWAKeyFigure(), NumOfShiftingsPerKm = new DIWAKeyFigure();
        public DIWAKeyFigure RatioDriveToStandstillTime = new DIWAKeyFigure(), RatioLoadTimeToDriveTime = new DIWAKeyFigure(), RatioBrakeTimeToDriveTime = new DIWAKeyFigure(), RatioCruiseTimeToDriveTime = new DIWAKeyFigure();
        public DIWAKeyFigure AverageSpeedWithStops = new DIWAKeyFigure(), AverageSpeedWithoutStops = new DIWAKeyFigure(), AverageSpeedForwardEngaged = new DIWAKeyFigure();
        /// <summary>
        /// The average speed over the operating time, stops included (the DIWA3 on E200 overview).
        /// </summary>
        public DIWAKeyFigure AverageSpeed
        {
            get { return AverageSpeedWithStops; }
        }//property
        public DIWAKeyFigure AverageTemperatureTransOil = new DIWAKeyFigure(), AverageTemperatureRetOil = new DIWAKeyFigure();
        public DIWAKeyFigure NumOfGearShifts = new DIWAKeyFigure(), NumOfGearShifts1_2 = new DIWAKeyFigure(), NumOfGearShifts2_3 = new DIWAKeyFigure(), NumOfGearShifts3_4 = new DIWAKeyFigure(), NumOfGearShiftsPerHour = new DIWAKeyFigure();
        public DIWAKeyFigure PartOfRetarderBraking = new DIWAKeyFigure();
        public DIWAKeyFigure PartOfDriveTime1Gear = new DIWAKeyFigure(), PartOfDriveTime2Gear = new DIWAKeyFigure(), PartOfDriveTime3Gear = new DIWAKeyFigure(), PartOfDriveTime4Gear = new DIWAKeyFigure();
        public DIWAKeyFigure TotalFuelConsumption = new DIWAKeyFigure(), RetOilAgingIndex = new DIWAKeyFigure(), BlockedBrakePoint = new DIWAKeyFigure();
        public DIWAKeyFigure HeaderParameterVersionTyp = new DIWAKeyFigure(), HeaderParameterStartAddress = new DIWAKeyFigure();
        public DIWAKeyFigure HeaderParameterAxisCorrectionValue = new DIWAKeyFigure(), HeaderParameterDynamicTireRadius = new DIWAKeyFigure(), HeaderParameterCorrectionGearTransmissionRatio = new DIWAKeyFigure();
        public DIWAKeyFigure HeaderParameterTimeSlicesOfNoCumulation = new DIWAKeyFigure(), HeaderParameterReasonsForNoCumulation = new DIWAKeyFigure();
        public DIWAKeyFigure HeaderParameterTimeSlicesOfConsistence = new DIWAKeyFigure(), HeaderParameterReasonsForNoConsistence = new DIWAKeyFigure();
        public DIWAKeyFigure HeaderParameterNumOfOperationCycles = new DIWAKeyFigure(), HeaderParameterNumOfOperationCyclesHidden = new DIWAKeyFigure();
    }//class

    /// <summary>
    /// One key figure: the controller's raw value, the value in its display unit (ScaledValue,
    /// before a unit conversion) and the value and unit as the pages show them ("n.a." when the
    /// figure is not available).
    /// </summary>
    public class DIWAKeyFigure
    {
        public bool DataIsValid;
        public int RawValue;
        public double ScaledValue;
        public string FormatedValue = "n.a.";
        public string FormatedUnit = "";
    }//class
}
