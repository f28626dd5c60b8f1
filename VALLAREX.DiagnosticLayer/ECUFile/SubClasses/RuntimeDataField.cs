namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// One runtime field (a counter table) as the controller stores it: its ID, group and name, the
    /// table Values[x, y] of xNum by yNum counts (times in seconds or numbers of activations, as
    /// zTypes says), which axes are summed into a table (XCollect, YCollect, XYCollect = 1), which
    /// columns the tables may show, how it is charted, whether the user may see it and whether it
    /// is shown for runtime data versions below 8. RuntimeDataManager prepares it for the report.
    /// </summary>
    public class RuntimeDataField : ECUField
    {
        public int ID;
        public int Group;
        public string GroupName;
        public string FieldName;
        public int xNum;
        public int yNum;
        public RuntimeDataType zTypes;
        public int XCollect;
        public int YCollect;
        public int XYCollect;
        public bool TabelAbsPartPossible;
        public bool TabelPercentagePossible;
        public bool TabelPercentageSumPossible;
        public bool TabelFieldSumPossible;
        public bool TabelDiagramPossible;
        public bool AccessPermitted;
        public bool ShowInVersionSmallerEight;
        public int[,] Values;
        public RuntimeCharting Charting = new RuntimeCharting();
    }//class

    /// <summary>
    /// How a runtime field is charted: as pies of the X sums, as XY bars, or both.
    /// </summary>
    public class RuntimeCharting
    {
        public RuntimeChartingPie Pie = new RuntimeChartingPie();
        public RuntimeChartingXY XY = new RuntimeChartingXY();
    }//class

    /// <summary>
    /// The pie chart of a runtime field: the groups of X positions (each its own colour range),
    /// whether a second pie sums the groups, the labels, and the sizes of the main and second pie.
    /// </summary>
    public class RuntimeChartingPie
    {
        public bool IsPie;
        public RuntimeChartingGroup[] Pie = new RuntimeChartingGroup[0];
        public bool CummulateGroups;
        public bool ShowLable;
        public bool ValueLable;
        public bool FullColor;
        public int heightMain, widthMain, heightSeco, widthSeco;
    }//class

    /// <summary>
    /// The XY charts of a runtime field: the bars along X and along Y with their colour groups and
    /// sizes.
    /// </summary>
    public class RuntimeChartingXY
    {
        public bool IsXY;
        public bool MakeX, MakeY;
        public RuntimeChartingGroup[] Xgroup = new RuntimeChartingGroup[0];
        public RuntimeChartingGroup[] Ygroup = new RuntimeChartingGroup[0];
        public bool FullColorX, FullColorY;
        public bool MajorColorX, MajorColorY;
        public int widthX, heightX, widthY, heightY;
    }//class

    /// <summary>
    /// A run of positions (start to end, inclusive) charted in one colour group.
    /// </summary>
    public class RuntimeChartingGroup
    {
        public string Name;
        public int start;
        public int end;
        public RuntimeChartingColorGroups color;
    }//class

    /// <summary>
    /// What a runtime field's values count: times (seconds) or numbers of activations; ValueFactor
    /// values are scaled counts.
    /// </summary>
    public enum RuntimeDataType
    {
        TIMESLICE_LIST_DATATYPE = 0,
        Time = TIMESLICE_LIST_DATATYPE,
        NUM_OF_ACTIVATION_DATATYPE,
        Int = NUM_OF_ACTIVATION_DATATYPE,
        ValueFactor,
        // DIWA5H spelling
        Numeric = NUM_OF_ACTIVATION_DATATYPE
    }//enum

    /// <summary>
    /// The colour ranges of the runtime charts; each chart shades its positions within one range.
    /// NA is no colour (white).
    /// </summary>
    public enum RuntimeChartingColorGroups
    {
        NA = 0,
        dBBlue,
        Blue,
        DarkBlue,
        LightBlue,
        Green,
        Lightgreen,
        Mint,
        YellowGreen,
        Yellow,
        Red,
        PurpleRed,
        // DIWA3 (E310) runtime charts: the same five colours as dBBlue, NA (grey), Green, Red and
        // Yellow of the DIWA5 runtime charts.
        blue_stroke = dBBlue,
        gray_stroke = NA,
        green_stroke = Green,
        red_stroke = Red,
        yellow_stroke = Yellow,
        // DIWA3 (E310) stop time chart: the same ranges as the DIWA5 stop time chart's Green,
        // Lightgreen, Mint, Blue and Red.
        ColorSetDefault = Green,
        ColorSet4 = Lightgreen,
        ColorSetYellow = Mint,
        ColorSetRed = Blue,
        ColorSetAlert = Red,
        Grey,
        // DIWA5H stop time chart spellings
        STOPTIME_OCC_INC_DEC_BCK = Blue,
        STOPTIME_TCU_PROPORTION = Grey,
        STOPTIME_PWMINT_PROPORTION = Green,
        STOPTIME_MARELLI_PROPORTION = Yellow,
        STOPTIME_TOTAL_TIME_BCK = Red
    }//enum
}
