using System;
using System.IO;

using VALLAREX.DiagnosticLayer.ECUFile;

namespace VALLAREX.Reporter.Pages.DIWA5
{
    /// <summary>
    /// Configuration page of the DIWA5 report: the controller's switch-position configuration,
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
        public ReportingResult CreatePage(KWP_DIWA5_ECUFile dataObject)
        {
            try
            {
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.PageConfiguration, dataObject);
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();

                strHTMLCodeContent = ConfigurationContent.Create(dataObject.SIDData, objXmlReader, FormatHLegendBlueBright, FormatVLegendeBright, FormatValueBright);

                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);

                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
            }
        }
    }
}
