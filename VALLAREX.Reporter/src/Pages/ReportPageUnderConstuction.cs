/*
 * Writes one shared placeholder HTML page to the file of every report page selected in the
 * settings. The constructor builds the content once through CreateContent, from localized texts
 * and three fixed HTML fragments, and derives the target paths from the report folder. CreatePage
 * then writes that same content to each selected page's file.
 */
using System;
using System.IO;
using System.Text;


namespace VALLAREX.Reporter.Pages
{
    ///<summary>
    ///Writes a placeholder page for every selected page that is still being calculated.
    ///</summary>
    public class ReportPageUnderConstuction : VALLAREX.Reporter.Pages.DIWA5.ReportPage
    {
        /// <summary>
        /// Each field holds a full target path and stays empty until the constructor combines it
        /// with the report folder.
        /// </summary>
        private string FilenamePageConfiguration = "";
        private string FilenamePageAdaption = "";
        private string FilenamePageDataSet = "";
        private string FilenamePageDataEOL = "";
        private string FilenamePageHistory = "";
        private string FilenamePageStop = "";
        private string FilenamePageKeyData = "";
        private string FilenamePageLIDOB = "";
        private string FilenamePageLIDOF = "";
        private string FilenamePageRuntime = "";
        private string FilenamePageScourcer = "";
        private string FilenamePageServiceData = "";
        private string FilenamePageSORT = "";
        private string FilenamePageServiceReport = "";

        ///<summary>
        ///The constructor of the class.
        ///</summary>
        ///<param name="path">path to the target html files.</param>
        public ReportPageUnderConstuction(string path)
        {
            // This runs before the path is stored, because CreateContent needs only the language
            // reader, not the path.
            strHTMLCodeContent = CreateContent();
            strPathHTMLReport = path;
            FilenamePageAdaption = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageAdaption);
            FilenamePageConfiguration = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageConfiguration);
            FilenamePageDataSet = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageDataSet);
            FilenamePageDataEOL = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageEOL);
            FilenamePageHistory = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageHistoryTrace);
            FilenamePageStop = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageStop);
            FilenamePageKeyData = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageKeyData);
            FilenamePageLIDOB = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageLID0B);
            FilenamePageLIDOF = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageLID0F);
            FilenamePageRuntime = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageRuntimeData);
            FilenamePageScourcer = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageScourcer);
            FilenamePageServiceData = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageServiceData);
            // This is the same file name ReportPageSORT uses, so running that class's CreatePage
            // afterwards with the same folder replaces this placeholder.
            FilenamePageSORT = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageSORT);
            FilenamePageServiceReport = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageServiceReport);
        }

        ///<summary>
        ///Writes the placeholder page for the selected pages.
        ///</summary>
        ///<returns>ReportingResult.ResultIsValid- True if everything is OK, or false if any error was ocurred.</returns>
        public ReportingResult CreatePage()
        {
            try
            {
                // Each flag in the settings' SelectedPages decides whether the placeholder is
                // written for that page.
                if (objSettingsManager.AllSettings.ReportingSets.SelectedPages.Stoptimes)
                    WriteHTMLPage(FilenamePageStop, strHTMLCodeContent);
                // The single LIDs flag covers two files, LIDOB and LIDOF, so both get the
                // placeholder.
                if (objSettingsManager.AllSettings.ReportingSets.SelectedPages.LIDs)
                    WriteHTMLPage(FilenamePageLIDOB, strHTMLCodeContent);
                if (objSettingsManager.AllSettings.ReportingSets.SelectedPages.LIDs)
                    WriteHTMLPage(FilenamePageLIDOF, strHTMLCodeContent);
                if (objSettingsManager.AllSettings.ReportingSets.SelectedPages.Runtime)
                    WriteHTMLPage(FilenamePageRuntime, strHTMLCodeContent);
                if (objSettingsManager.AllSettings.ReportingSets.SelectedPages.Scourcer)
                    WriteHTMLPage(FilenamePageScourcer, strHTMLCodeContent);
                if (objSettingsManager.AllSettings.ReportingSets.SelectedPages.SORT)
                    WriteHTMLPage(FilenamePageSORT, strHTMLCodeContent);
                if (objSettingsManager.AllSettings.ReportingSets.SelectedPages.ServiceReport)
                    WriteHTMLPage(FilenamePageServiceReport, strHTMLCodeContent);
                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception)
            {
                // An exception stops the remaining writes, and files written before it stay in
                // place. Unlike ReportPageSORT, no message is returned.
                return new ReportingResult() { PageState = ReportPageState.PageIOError, ResultIsValid = false };
            }
        }

        ///<summary>
        ///Creates the html code of the placeholder page.
        ///</summary>
        private string CreateContent()
        {
            // These default texts are passed to GetLanguageNode together with the node ids.
            string title = "?_Die Seite wird noch berechnet!";
            string message = "?_... bitte warten ...";
            title = objXmlReader.GetLanguageNode("UnderConstructionPage", "ID_000000", title);
            message = objXmlReader.GetLanguageNode("UnderConstructionPage", "ID_000001", message);
            StringBuilder content = new StringBuilder();
            // The title and message sit between the three fragments, in the order Part1, title,
            // Part2, message, Part3.
            content.Append(ResourceReportHTMLCode.HTMLCodeConstructionPart1);
            content.Append(title);
            content.Append(ResourceReportHTMLCode.HTMLCodeConstructionPart2);
            content.Append(message);
            content.Append(ResourceReportHTMLCode.HTMLCodeConstructionPart3);
            return content.ToString();
        }
    }
}
