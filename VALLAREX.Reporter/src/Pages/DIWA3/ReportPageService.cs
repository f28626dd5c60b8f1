using System;
using System.IO;
using System.Linq;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.Reporter.Pages.DIWA3
{
    /// <summary>
    /// 	<para>
    /// 	<docmodul id="Reporting_Layer.HTMLReport.Pages.DIWA3_E310_Version.ReportPageService" language="CS">
    /// 		<briefdescription>
    /// 		HTML page service for list inforamtion in DIWA3-Mode.</briefdescription>
    /// 		<detaileddescription>
    /// 		This class creates and handle HTML pages for list informations in DIWA3-Mode
    /// 
    /// 		</detaileddescription>
    /// 	</docmodul>
    /// </para>
    /// </summary>
    public class ReportPageService : ReportPage
    {
        /// <summary>
        /// Constructor to build a HTML-Document of the given data.
        /// </summary>
        /// <param name="path">Path, where the Filenames are/have to be</param>
        public ReportPageService(string path)
        {

            strPathHTMLReport = path;
            strFilenamePage = System.IO.Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageServiceData);
        }

        /// <summary>
        /// For the outside world (this is how this class can be used)
        /// it returns true as ReportAvailable, for the first time called on a 
        /// freshly build object.
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWA3_E310_ECUFile dataObject)
        {
            try
            {
                // Create Header informations
                //---------------------------
                base.objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.PSRVC, dataObject);
                base.strHTMLCodeHeader = base.objPageHeaderGen.GetHeaderHTMLTab();

                // Create reporting content
                //------------------------------
                this.CreateServiceContent(dataObject);

                // Write to output
                //-----------------
                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);

                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
            }
        }


        #region 'private Methods()'


        /// <summary>
         /// Create Service content
         /// </summary>
         /// dataObject DIWA/SSP
         private void CreateServiceContent(KWP_DIWA3_E310_ECUFile dataObject)
        {
            try
            {
                // An empty but valid list falls to the else branch and shows the info notice
                // rather than an empty table.
                if ((dataObject.ServiceData.DataIsValid == true) && (dataObject.ServiceData.ServiceData.Count > 0))
                {
                    // Create list informations table
                    // Sorting the values corresponding to the group id
                    //----------------
                    dataObject.ServiceData.ServiceData.Sort(delegate(ServiceDataValue S1, ServiceDataValue S2)
                    {
                        if (S1.Group == S2.Group)
                        {
                            return S1.Key.CompareTo(S2.Key);
                        }

                        return S1.Group.CompareTo(S2.Group);
                    });

                    // Create Stream for output
                    //----------------
                    // Each group adds a spacer and a header row, and at least 12 extra rows are kept.
                    HtmlTabField[,] ServiceTab = new HtmlTabField[dataObject.ServiceData.ServiceData.Count + Math.Max(12, 2 * dataObject.ServiceData.ServiceData.Select(S => S.Group).Distinct().Count()), 2];

                    int i = 0;
                    int iLastGroup = -1;

                    dataObject.ServiceData.ServiceData.ForEach(
                    delegate(ServiceDataValue ServiceItem)
                    {
                        // Exclude service comment for customer
                        if (objSecurityManager.AllSecurity.ReportingAccess.ServiceComment || ServiceItem.Group != 6)
                        {
                            // Draw table row
                            //--------
                            if (iLastGroup != ServiceItem.Group)
                            {
                                ServiceTab[i, 0].format = FormatEmptyValue;
                                ServiceTab[i, 1].format = FormatEmptyValue;

                                // The first group gets an empty spacer cell, later groups a
                                // non-breaking space so the gap row keeps its height.
                                if (iLastGroup == -1)
                                {
                                    ServiceTab[i, 0].value = "";
                                    ServiceTab[i, 1].value = "";
                                    i++;
                                }
                                else
                                {
                                    ServiceTab[i, 0].value = " &nbsp;";
                                    ServiceTab[i, 1].value = " &nbsp;";
                                    i++;
                                }

                                ServiceTab[i, 0].format = FormatHLegendBlueBright;
                                ServiceTab[i, 1].format = FormatHLegendBlueBright;

                                // The group title key is the prefix plus the group number as
                                // decimal, so group 3 reads ID_010003.
                                ServiceTab[i, 0].value = objXmlReader.GetLanguageNode("ServiceData", "ID_01000" + ServiceItem.Group.ToString(), "???");
                                ServiceTab[i, 1].value = " &nbsp;";

                                iLastGroup = ServiceItem.Group;
                                i++;

                                ServiceTab[i, 0].format = FormatVLegendeBright;
                                ServiceTab[i, 1].format = FormatValueBright;

                                // The item key is appended unpadded, so only keys of the expected
                                // digit count produce matching language IDs.
                                ServiceTab[i, 0].value = objXmlReader.GetLanguageNode("ServiceData", "ID_0100" + ServiceItem.Key, "???");
                                ServiceTab[i, 1].value = ServiceItem.Value;
                            }
                            else
                            {
                                ServiceTab[i, 0].format = FormatVLegendeBright;
                                ServiceTab[i, 1].format = FormatValueBright;

                                ServiceTab[i, 0].value = objXmlReader.GetLanguageNode("ServiceData", "ID_0100" + ServiceItem.Key, "???");
                                ServiceTab[i, 1].value = ServiceItem.Value;
                            }
                            // Advances once per printed item, for both the first entry of a group
                            // and the following ones.
                            i++;
                        }
                    });
                    // Wtrite reporting content to output
                    //-----------------
                    strHTMLCodeContent = (HTMLWriter.Table(ServiceTab, 0, 0, 100, true)).ToString();
                }
                else
                {
                    if (dataObject.ServiceData.DataIsValid)
                        strHTMLCodeContent = (HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ServiceData", "ID_000100", "?_Data is not available!", @"|", @"<br>"), ResourceReportFilenames.FilenameImageInfo)).ToString();
                    else
                        strHTMLCodeContent = (HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ServiceData", "ID_000000", "?_Data is not available!", @"|", @"<br>"), ResourceReportFilenames.FilenameImageAttention)).ToString();
                }

            }
            catch
            {
                strHTMLCodeContent = (HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ServiceData", "ID_000000", "?_Data is not available!", @"|", @"<br>"), ResourceReportFilenames.FilenameImageAttention)).ToString();
            }
        }
        #endregion
    }
}
