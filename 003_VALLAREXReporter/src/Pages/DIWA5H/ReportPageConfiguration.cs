using System;
using System.IO;

using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.SPconfiguration;

namespace VALLAREX.Reporter.Pages.DIWA5H
{
    /// <summary>
    /// Configuration page of the DIWA5H report: the controller's switch-position configuration,
    /// i.e. for each position of the SP input (open, GND, +24 V) the switch program it selects,
    /// the SensoTop slider and the driving characteristics it switches on, and the position the
    /// input is in.
    /// </summary>
    public class ReportPageConfiguration : ReportPage
    {
        /// <summary>
        /// Only sets the target file, the configuration file name inside the report folder.
        /// </summary>
        public ReportPageConfiguration(string path)
        {
            strPathHTMLReport = path;
            strFilenamePage = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageConfiguration);
        }

        /// <summary>
        /// Builds the header, then the content, then writes the file. Missing data gives a message
        /// on the page, not an invalid result; only a failure to build or write the page does.
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWA5H_ECUFile dataObject)
        {
            try
            {
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.Configuration, dataObject);
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();

                CreateConfigurationContent(dataObject);

                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);

                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
            }
        }

        /// <summary>
        /// Fills strHTMLCodeContent with a 10 x 4 table: row 0 names the three input positions,
        /// row 1 the switch program each selects (the first of SP1 to SP6 that is on, as the
        /// overview shows it), row 2 the SensoTop slider, rows 3 to 8 the driving characteristics,
        /// row 9 the input's position. Invalid SID data or an invalid configuration give an info
        /// message, an exception the attention message.
        /// </summary>
        private void CreateConfigurationContent(KWP_DIWA5H_ECUFile dataObject)
        {
            try
            {
                if (dataObject.SIDData.DataIsValid)
                {
                    DIWASPConfiguration objConfiguration = new DIWASPManager().GetDIWASPConfiguration(dataObject.SIDData);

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
                        else if (objConfiguration.SPPosition == DIWASPPosition.PlusV24)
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

                        strHTMLCodeContent = HTMLWriter.Table(TabCell, 0, 0, 100, true).ToString();
                    }
                    else
                    {
                        strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ConfigurationData", "ID_000003", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo).ToString();
                    }
                }
                else
                {
                    strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ConfigurationData", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo).ToString();
                }
            }
            catch
            {
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ConfigurationData", "ID_000001", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention).ToString();
            }
        }

        /// <summary>
        /// The first of the switch programs SP1 to SP6 that is on, as the overview shows it ("SP 2"),
        /// or "n.a." when none is.
        /// </summary>
        private string GetSwitchProgram(DIWASPPositionConfiguration Position)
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
        /// A driving characteristic's switch as text: ON, OFF or n.a., as the LID page's bullets
        /// show it.
        /// </summary>
        private string GetSwitchState(DIWAECUSwitchStates value)
        {
            if (value == DIWAECUSwitchStates.ON)
                return "ON";
            else if (value == DIWAECUSwitchStates.NotAvailable)
                return "n.a.";
            else
                return "OFF";
        }
    }
}
