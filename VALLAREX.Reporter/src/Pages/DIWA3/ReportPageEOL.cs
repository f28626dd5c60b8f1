/*
 * Builds the EOL page of an HTML report from a KWP_DIWA3_E310_ECUFile and writes it to disk.
 * CreatePage creates the page header generator and then calls CreateEOLContent. CreateEOLContent
 * loads the EOL configuration for the file's SID values, has CreateEOLStatusCode render a status
 * block into strHTMLCodeEOLHeader, and renders the grouped parameter table into
 * strHTMLCodeContent. CreatePage then wraps that status block into the tabbed header and writes
 * the page, so the content step must run before the header is requested.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.EOL;
using VALLAREX.DiagnosticLayer.Defines;


namespace VALLAREX.Reporter.Pages.DIWA3
{
    /// <summary>
    /// reporting: page EOL
    /// </summary>
    public class ReportPageEOL : ReportPage
    {

        #region private declarations..

            /// <summary>
            /// HTML status block (icon, status text, EOL version and valid-up-to version) written
            /// by CreateEOLStatusCode and read by CreatePage when it builds the tabbed header; it
            /// stays empty when CreateEOLStatusCode is not reached.
            /// </summary>
            private string strHTMLCodeEOLHeader = "";
               
        #endregion


        #region constructor..

        /// <summary>
        ///  constructor..
        /// </summary>
        public ReportPageEOL(string path)
        {
            // Both report folder and page filename are stored in inherited fields that CreatePage
            // later hands to WriteHTMLPage.
            strPathHTMLReport = path;
            strFilenamePage = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageEOL);
        }
        #endregion


        #region public methods..


        #region CreatePage
        /// <summary>
        /// create and write page "EOL"
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWA3_E310_ECUFile dataObject)
        {
            // Exceptions thrown by the header generator or by the write are turned into a
            // PageIOError result; failures inside CreateEOLContent are caught there and end up as
            // a message on the page instead.
            try
            {
                // new HeaderGenerator..
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.EOL, dataObject);

                // create EOL-Page-Content..
                CreateEOLContent(dataObject);

                // get header with TabHeader..
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab(strHTMLCodeEOLHeader);

                // write HTMLPage..
                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);
                                                
                // No PageState is set on success, so it keeps the ReportingResult default.
                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                // The exception text is passed back in Message so the caller can report why the
                // page could not be written.
                return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = ex.Message, ResultIsValid = false };
            }
        }
        #endregion
        
        #endregion


        #region private methods...

        #region CreateEOLContent (Page EOL)
        /// <summary>
        /// Fills strHTMLCodeContent with either the parameter table or one of three language
        /// messages: ID_000002 when SID data or EOL data is invalid or empty, ID_000001 with the
        /// attention image when anything throws, and ID_000003 prepended to the table when the EOL
        /// data predates the software version.
        /// </summary>
        private void CreateEOLContent(KWP_DIWA3_E310_ECUFile dataObject)
        {
            try
            {



                // When SID data is invalid, CreateEOLStatusCode is skipped, so the header status
                // block keeps its previous value.
                if (dataObject.SIDData.DataIsValid) // Checking if data object is OK
                {
                   

                    EOLManager objEOLManager = new EOLManager();
                    // EOL configuration is resolved for the DIWA3 project type from the ECU file's
                    // SID values; the table, the status block and the version check below all read
                    // from this one object.
                    EOLConfiguration myEolConfig =  objEOLManager.GetEOLData(dataObject.SIDData.SIDValues, ProjectTyp.DIWA3);
                   
                    // create EOLStatus-Code (gif + code)..

                      CreateEOLStatusCode(myEolConfig);

                      if (myEolConfig.DataIsOk && myEolConfig.EOLData.Count > 0)
                      {
                        #region variables
                        // Table height is one header row per group plus one row per parameter. Two
                        // groups with 3 and 4 parameters give 2 + 7 = 9 rows, which matches
                        // exactly how many times iRowCounter is incremented below.
                        int iDimRow = myEolConfig.EOLData.Count;
                        int iTypeRows = 0;
                        foreach (EOLGroup grp in myEolConfig.EOLData.Values)
                        {
                            iTypeRows += grp.EOLParameters.Count;
                        }

                        // prepare HtmlTabField struct..
                        HtmlTabField[,] TempEOLTab = new HtmlTabField[iTypeRows + iDimRow, 8]; // rows, columns
                        // Used as the link target for every parameter name, with a per-parameter
                        // anchor appended.
                        String EOLXMLFilename = myEolConfig.FullFilenameEOLConfig;

                        // Shared row cursor; the anonymous delegate below captures this variable,
                        // so its increments carry over from one group to the next.
                        int iRowCounter = 0;
                        #endregion


                        // EOL and group names
                        foreach (EOLGroup group in myEolConfig.EOLData.Values)
                        {

                           // Is group name multilanguage supported?
                            String strGroupName = ""; // default english

                            // Picks the group caption for the current control language; ENGLISH
                            // uses Name while ENGLISH_USA uses NameEN, and any language not listed
                            // leaves the caption empty.
                            switch (objSettingsManager.AllSettings.ApplicationSets.ActualControlLanguage)
                            {
                                case LanguageCodesControl.ENGLISH:
                                    strGroupName = group.Name;
                                    break;
                                case LanguageCodesControl.ENGLISH_USA:
                                    strGroupName = group.NameEN;
                                    break;
                                case LanguageCodesControl.SPANISH:
                                    strGroupName = group.NameES;
                                    break;

                                case LanguageCodesControl.FRENCH:
                                    strGroupName = group.NameFR;
                                    break;

                                case LanguageCodesControl.ITALIAN:
                                    strGroupName = group.NameIT;
                                    break;
                                case LanguageCodesControl.POLISH:
                                    strGroupName = group.NamePL;
                                    break;
                                case LanguageCodesControl.RUSSIAN:
                                    strGroupName = group.NameRU;
                                    break;
                                case LanguageCodesControl.TURKISH:
                                    strGroupName = group.NameTR;
                                    break;

                            }
                           
                            // Each group starts with a header row naming the group and the seven
                            // column titles; column 7 is left without text and gets the
                            // empty-value format.
                            TempEOLTab[iRowCounter, 0].value = strGroupName;
                            TempEOLTab[iRowCounter, 1].value = "Min";
                            TempEOLTab[iRowCounter, 2].value = "Max";
                            TempEOLTab[iRowCounter, 3].value = "Default";
                            TempEOLTab[iRowCounter, 4].value = "Value";
                            TempEOLTab[iRowCounter, 5].value = "Unit";
                            TempEOLTab[iRowCounter, 6].value = "Difference";


                            TempEOLTab[iRowCounter, 0].format = FormatHLegendBlueBright;
                            TempEOLTab[iRowCounter, 1].format = FormatHLegendBlueBright;
                            TempEOLTab[iRowCounter, 2].format = FormatHLegendBlueBright;
                            TempEOLTab[iRowCounter, 3].format = FormatHLegendBlueBright;
                            TempEOLTab[iRowCounter, 4].format = FormatHLegendBlueBright;
                            TempEOLTab[iRowCounter, 5].format = FormatHLegendBlueBright;
                            TempEOLTab[iRowCounter, 6].format = FormatHLegendBlueBright;
                            // The Difference column of the header row is centered to line up with
                            // the bullet images in the parameter rows.
                            TempEOLTab[iRowCounter, 6].format.align = Alignment.CENTER;

                            TempEOLTab[iRowCounter, 7].format = FormatEmptyValue;
                            iRowCounter++;
                            // Images are referenced by absolute file URLs under the report's image
                            // folder, so the page shows them only where that folder exists on
                            // disk.
                            String sourceImageDefault = "File:///" + Path.Combine(strPathHTMLImages, "bulletfilled.gif");
                            String sourceImageChanged = "File:///" + Path.Combine(strPathHTMLImages, "bullethollow.gif");
                             // Eol Parameter..
                            group.EOLParameters.ForEach(delegate(EOLParameter parameter)
                            {
                                
                                // Availability is a property of the group, so either every
                                // parameter row of a group shows values or every one shows n.a.
                                if (group.IsAvailable == true)
                                {


                                    // Parameter name links into the EOL configuration file at the
                                    // anchor "_Para_" plus the parameter name.
                                    TempEOLTab[iRowCounter, 0].value = "<nobr><a href=" + '"' + EOLXMLFilename + "#_Para_" + parameter.Name + '"' + ">" + parameter.Name + "</a>";
                                    TempEOLTab[iRowCounter, 1].value = parameter.Min.ToString();
                                    TempEOLTab[iRowCounter, 2].value = parameter.Max.ToString();
                                    TempEOLTab[iRowCounter, 3].value = parameter.Default.ToString();
                                    TempEOLTab[iRowCounter, 4].value = parameter.Value.ToString();
                                    TempEOLTab[iRowCounter, 5].value = parameter.Unit;
                                    // A blank unit is replaced by a non-breaking space so the cell
                                    // is not left empty in the rendered table.
                                    if (TempEOLTab[iRowCounter, 5].value.Trim() == "")
                                    {
                                        TempEOLTab[iRowCounter, 5].value = "&nbsp;";
                                    }

                                    // Diff

                                    if (parameter.Value != parameter.Default)
                                    {
                                        // A filled bullet marks a parameter whose value differs
                                        // from its default; equal values get the hollow bullet in
                                        // the else branch.
                                        TempEOLTab[iRowCounter, 6].value = "<img src='" + sourceImageDefault + " '>";
                                    }
                                    else
                                    {
                                        TempEOLTab[iRowCounter, 6].value = "<img src='" + sourceImageChanged + " '>";
                                    }
                                }
                                // group is not supported
                                else 
                                {
                                    // For unsupported groups, the parameter name and link are
                                    // still written so the row stays traceable, and every other
                                    // column shows n.a.
                                    TempEOLTab[iRowCounter, 0].value = "<nobr><a href=" + '"' + EOLXMLFilename + "#_Para_" + parameter.Name + '"' + ">" + parameter.Name + "</a>";
                                    TempEOLTab[iRowCounter, 1].value = "n.a.";
                                    TempEOLTab[iRowCounter, 2].value = "n.a.";
                                    TempEOLTab[iRowCounter, 3].value = "n.a.";
                                    TempEOLTab[iRowCounter, 4].value = "n.a.";
                                    TempEOLTab[iRowCounter, 5].value = "n.a.";
                                    TempEOLTab[iRowCounter, 6].value = "n.a.";

                                }


                                TempEOLTab[iRowCounter, 0].format =FormatVLegendeBright;
                                TempEOLTab[iRowCounter, 1].format = FormatVLegendeBright;
                                TempEOLTab[iRowCounter, 2].format = FormatVLegendeBright;
                                TempEOLTab[iRowCounter, 3].format = FormatVLegendeBright;
                                TempEOLTab[iRowCounter, 4].format = FormatVLegendeBright;
                                TempEOLTab[iRowCounter, 5].format = FormatVLegendeBright;
                                TempEOLTab[iRowCounter, 6].format = FormatVLegendeBright;
                                TempEOLTab[iRowCounter, 6].format.align = Alignment.CENTER;
                                TempEOLTab[iRowCounter, 7].format = FormatEmptyValue;
                                // Fixed width of 100 is set for value columns 1 to 6; column 0
                                // (name) and the filler column 7 keep their format's width.
                                TempEOLTab[iRowCounter, 1].format.width = 100;
                                TempEOLTab[iRowCounter, 2].format.width = 100;
                                TempEOLTab[iRowCounter, 3].format.width = 100;
                                TempEOLTab[iRowCounter, 4].format.width = 100;
                                TempEOLTab[iRowCounter, 5].format.width = 100;
                                TempEOLTab[iRowCounter, 6].format.width = 100;
                                iRowCounter++;



                            });
                        }
                            //create HTML-Table..
                        strHTMLCodeContent = HTMLWriter.Table(TempEOLTab, 0, 0, 100, true, 40, 1, 80, 5).ToString();


                        // Is EOL-data older thane Softwareversion? Print a comment
                        if (myEolConfig.EOLValidSoftwareSerialized < dataObject.SoftwareVersion)
                        {
                            // The info message is placed before the table, separated by two line
                            // breaks, so it appears above the parameter list.
                            String strCommentData = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EOL", "ID_000003", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.INFO).ToString();

                            strHTMLCodeContent = strCommentData + "<br> <br>" + strHTMLCodeContent; // add the comment
                        }

                      }
                      else
                      {
                          // no eol data found or error
                          strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EOL", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.INFO).ToString();
                      }
                   }
                else
                {
                    // no eol data found or error
                    strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EOL", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.INFO).ToString();
                }
            

           }
            catch
            {
                // in case any error happens
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EOL", "ID_000001", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.INFO).ToString();
            }
        }
        #endregion


        #region EOL status label (gif) + code
        /// <summary>
        /// Writes strHTMLCodeEOLHeader from the configuration's state. Valid data gives an
        /// attention icon when EOLisConfigured is true and an info icon otherwise, and shows the
        /// config and valid-software versions. Invalid data keeps the default error icon, reports
        /// whether the configuration file itself was found, and shows "---" for both versions.
        /// </summary>
        private void CreateEOLStatusCode(EOLConfiguration EOLdataObject)
        {

            String strValidSoftwareVersion="";
            String strEOLVersion="";
            String strEOLStatus="";
            String strIconName = "Scourcer_Achtung.gif" ; //Default Error Icon


            if (EOLdataObject.DataIsOk)
            {
                if (EOLdataObject.EOLisConfigured)
                {
                    strEOLStatus = "Changes! Please mind EOL configuration!";
                    strIconName = "EOL_attention.gif";
                }
                else
                {
                    strEOLStatus = "Default dataset is configured!";
                    strIconName = "EOL_Info.gif";
                }

                strValidSoftwareVersion = EOLdataObject.ValidSoftwareVersion; // read from File
                strEOLVersion = EOLdataObject.ConfigVersion;
                  
                
            }
            else
            {
                if (EOLdataObject.ConfigFileIsAvailable)
                {
                    strEOLStatus = "EOL not available!";
                }
                else
                {
                    strEOLStatus = "Configuration-File not available!";
                }
                strValidSoftwareVersion = "---";
                strEOLVersion = "---";
            }


            // Only the bare icon filename is chosen above; the image folder is joined here so
            // every branch uses the same location.
            strIconName = Path.Combine(strPathHTMLImages, strIconName); //append full path

            // EOL Code: info shown on top of page..
            StringBuilder sbBuilder = new StringBuilder();

            sbBuilder.Append("<table>");
            sbBuilder.Append("<tr>");
            sbBuilder.Append("<td>");
            // Alt text keeps the cell identifiable when the icon file cannot be loaded from that
            // path.
            sbBuilder.Append("<img src='File:///" + strIconName + "' alt='EOL State' />");
            sbBuilder.Append("</td><td>&nbsp;</td>");
            sbBuilder.Append("<td  class='comment01'>");
            sbBuilder.Append("EOL-Status:&nbsp;&nbsp;&nbsp;" + strEOLStatus + "<br>" +
                              "EOL-Version:&nbsp;" + strEOLVersion + "<br>" +
                              "Valid&nbsp;up&nbsp;to:&nbsp;&nbsp;&nbsp;" + strValidSoftwareVersion);
            sbBuilder.Append("</td>");
            sbBuilder.Append("</tr>");
            sbBuilder.Append("</table>");

            // Stored rather than returned; CreatePage picks it up after CreateEOLContent returns.
            strHTMLCodeEOLHeader = sbBuilder.ToString();

        }
        #endregion


        #endregion
    }
}
