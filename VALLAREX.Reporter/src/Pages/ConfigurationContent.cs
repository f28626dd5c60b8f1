using System;

using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.SPconfiguration;

namespace VALLAREX.Reporter.Pages
{
    /// <summary>
    /// The content of the configuration page of the DIWA5, DIWA5H and DIWA3 (E310) reports: the
    /// controller's switch-position configuration, i.e. for each position of the SP input (open,
    /// GND, +24 V) the switch program it selects, the SensoTop slider and the driving
    /// characteristics it switches on, and the position the input is in. Each family's page
    /// gives its own cell formats.
    /// </summary>
    public static class ConfigurationContent
    {
        /// <summary>
        /// The configuration page's content: a 10 x 4 table, in which row 0 names the three input
        /// positions, row 1 the switch program each selects (the first of SP1 to SP6 that is on, as
        /// the overview shows it), row 2 the SensoTop slider, rows 3 to 8 the driving
        /// characteristics, row 9 the input's position.
        /// Invalid SID data or an invalid configuration give an info message, an exception the
        /// attention message.
        /// </summary>
        public static string Create(KWP_SIDData sidData, XMLReader objXmlReader, HtmlTabFieldFormat FormatHLegendBlueBright, HtmlTabFieldFormat FormatVLegendeBright, HtmlTabFieldFormat FormatValueBright)
        {
            try
            {
                if (sidData.DataIsValid)
                {
                    DIWASPConfiguration objConfiguration = new DIWASPManager().GetDIWASPConfiguration(sidData);

                    if (objConfiguration.DataIsValid)
                    {
                        HtmlTabField[,] TabCell = new HtmlTabField[10, 4];
                        DIWASPPositionConfiguration[] Positions = { objConfiguration.ConfigurationOPEN, objConfiguration.ConfigurationGND, objConfiguration.ConfigurationV24 };

                        TabCell[0, 0].value = objXmlReader.GetLanguageNode("ConfigurationData", "ID_000010", "?_SP input");
                        TabCell[0, 1].value = objXmlReader.GetLanguageNode("ConfigurationData", "ID_000011", "?_Open");
                        TabCell[0, 2].value = objXmlReader.GetLanguageNode("ConfigurationData", "ID_000012", "?_GND");
                        TabCell[0, 3].value = objXmlReader.GetLanguageNode("ConfigurationData", "ID_000013", "?_+24V");
                        TabCell[1, 0].value = objXmlReader.GetLanguageNode("ConfigurationData", "ID_000020", "?_Switch program");
                        TabCell[2, 0].value = objXmlReader.GetLanguageNode("ConfigurationData", "ID_000021", "?_SensoTop slider");
                        TabCell[3, 0].value = objXmlReader.GetLanguageNode("ConfigurationData", "ID_000022", "?_Activate as fix");
                        TabCell[4, 0].value = objXmlReader.GetLanguageNode("ConfigurationData", "ID_000023", "?_Activate kickdown");
                        TabCell[5, 0].value = objXmlReader.GetLanguageNode("ConfigurationData", "ID_000024", "?_Activate alternative torque limit");
                        TabCell[6, 0].value = objXmlReader.GetLanguageNode("ConfigurationData", "ID_000025", "?_Consider ACC limit");
                        TabCell[7, 0].value = objXmlReader.GetLanguageNode("ConfigurationData", "ID_000026", "?_Deactivate acceleration limit at kickdown");
                        TabCell[8, 0].value = objXmlReader.GetLanguageNode("ConfigurationData", "ID_000027", "?_Disengage driveline while braking in 1st gear");
                        TabCell[9, 0].value = objXmlReader.GetLanguageNode("ConfigurationData", "ID_000028", "?_SP selector position");

                        for (int column = 1; column <= 3; column++)
                        {
                            DIWASPPositionConfiguration Position = Positions[column - 1];
                            TabCell[1, column].value = GetSwitchProgram(Position);
                            // The slider is shown like on the LID page: 0 to 100 as a percentage.
                            TabCell[2, column].value = (Position.SensoTopSlider >= 0 && Position.SensoTopSlider <= 100) ? Position.SensoTopSlider.ToString("D2") + "%" : "n.a.";
                            TabCell[3, column].value = GetSwitchState(Position.CharacterActivatAsFix);
                            TabCell[4, column].value = GetSwitchState(Position.CharacterActivatKickdown);
                            TabCell[5, column].value = GetSwitchState(Position.CharacterActivatAltTorqueLimit);
                            TabCell[6, column].value = GetSwitchState(Position.CharacterConsiderACClimit);
                            TabCell[7, column].value = GetSwitchState(Position.CharacterDeactivateAccelerationLimitAtKickdown);
                            TabCell[8, column].value = GetSwitchState(Position.CharacterDrivelineDisengageWhileBrakingInFirstGear);
                            TabCell[9, column].value = "";
                        }

                        // The input's position is shown in the column of that position; any other
                        // position leaves the row with "n.a." in the first column.
                        if (objConfiguration.SPPosition == DIWASPPosition.Open)
                            TabCell[9, 1].value = TabCell[0, 1].value;
                        else if (objConfiguration.SPPosition == DIWASPPosition.GND)
                            TabCell[9, 2].value = TabCell[0, 2].value;
                        else if (objConfiguration.SPPosition == DIWASPPosition.V24)
                            TabCell[9, 3].value = TabCell[0, 3].value;
                        else
                            TabCell[9, 1].value = "n.a.";

                        for (int row = 0; row < 10; row++)
                        {
                            for (int column = 0; column < 4; column++)
                            {
                                TabCell[row, column].format = (row == 0) ? FormatHLegendBlueBright : (column == 0) ? FormatVLegendeBright : FormatValueBright;
                            }
                        }

                        return HTMLWriter.Table(TabCell, 0, 0, 100, true).ToString();
                    }
                    else
                    {
                        return HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ConfigurationData", "ID_000003", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo).ToString();
                    }
                }
                else
                {
                    return HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ConfigurationData", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo).ToString();
                }
            }
            catch
            {
                return HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ConfigurationData", "ID_000001", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention).ToString();
            }
        }

        /// <summary>
        /// The first of the switch programs SP1 to SP6 that is on, as the overview shows it ("SP 2"),
        /// or "n.a." when none is.
        /// </summary>
        private static string GetSwitchProgram(DIWASPPositionConfiguration Position)
        {
            DIWAECUSwitchStates[] Programs = { Position.SP1, Position.SP2, Position.SP3, Position.SP4, Position.SP5, Position.SP6 };
            for (int i = 0; i < Programs.Length; i++)
            {
                if (Programs[i] == DIWAECUSwitchStates.ON)
                    return "SP " + (i + 1).ToString();
            }
            return "n.a.";
        }

        /// <summary>
        /// A driving characteristic's switch as text: ON, OFF or n.a.
        /// </summary>
        private static string GetSwitchState(DIWAECUSwitchStates value)
        {
            if (value == DIWAECUSwitchStates.ON)
                return "ON";
            else if (value == DIWAECUSwitchStates.NASignal)
                return "n.a.";
            else
                return "OFF";
        }
    }
}
