/*
 * Builds the EOL report page for an ECU file as an HTML file. CreatePage sets up the header
 * generator and then calls CreateEOLContent, which loads the EOL configuration from the file's SID
 * values and fills the shared content field. On the way it calls CreateEOLStatusCode, which fills
 * the status snippet that CreatePage then wraps into the header. That order matters: the header is
 * built from strHTMLCodeEOLHeader only after CreateEOLContent has run. Content failures become
 * warning messages on the page. Only failures outside content generation turn into an error
 * result.
 */
using System;
using System.Text;

using VALLAREX.BasisApplicationLayer.IO.HTML;

using VALLAREX.DiagnosticLayer.EOL;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile;

namespace VALLAREX.Reporter.Pages.DIWA5
{
    /// <summary>
    /// Report page that shows EOL parameters grouped by category, with a status block in the page
    /// header.
    /// </summary>
    public class ReportPageEOL : ReportPage
    {
        /// <summary>
        /// Status table HTML written by CreateEOLStatusCode and read by CreatePage; it stays empty
        /// if the SID data is invalid or loading fails before the status is built.
        /// </summary>
        private string strHTMLCodeEOLHeader = "";

        /// <summary>
        /// The page file name is the report folder combined with the fixed EOL page file name from
        /// the resources.
        /// </summary>
        public ReportPageEOL(string path)
        {
            // ctor
            strPathHTMLReport = path;

            // set Filename
            strFilenamePage = System.IO.Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageEOL);
        }

        /// <summary>
        /// Returns a valid result once the page is written. Content errors are already caught
        /// inside CreateEOLContent, so the catch here mainly covers header generation and file
        /// writing, and reports them as PageIOError with the exception text.
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWA5_ECUFile dataObject)
        {
            // --- START ---

            try
            {
                // create header generator and set to EOL 
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.EOL, dataObject);

                // create default content
                CreateEOLContent(dataObject);

                // finalize HTML-Code
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab(strHTMLCodeEOLHeader);

                // write to File; include header code and submit to java script for separate scroll
                // of header and content code
                this.WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);

                // pass the content as returnvalue
                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                // set exception flag
                return new ReportingResult()
                {
                    PageState = ReportPageState.PageIOError,
                    Message   = ex.Message.ToString(),
                    ResultIsValid = false
                };
            }
        }

        /// <summary>
        /// Writes strHTMLCodeContent in every path: a parameter table, or one of several warning
        /// messages when there is no usable data.
        /// </summary>
        private void CreateEOLContent(KWP_DIWA5_ECUFile dataObject)
        {
            // Any exception while reading or formatting EOL data ends in the catch block, which
            // replaces the content with message ID_000001 and the attention image instead of
            // propagating.
            try
            {
                // Without valid SID data no EOL lookup is made and CreateEOLStatusCode is never
                // called, so only the ID_000002 message appears.
                if (dataObject.SIDData.DataIsValid)
                {
                    // create local EOL Object 
                    EOLManager objEOLManager = new EOLManager();

                    // get EOL datafrom manager
                    EOLConfiguration objEOLConfig = objEOLManager.GetEOLData(dataObject.SIDData.SIDValues, ProjectTyp.PTO1);

                    // generate create EOL status report for header
                    CreateEOLStatusCode(objEOLConfig);

                    // The status header is built before this check, so it also describes
                    // configurations whose data is not OK.
                    if (objEOLConfig.DataIsOk)
                    {
                        // A configuration that is OK but has no groups gets the same ID_000002
                        // message as missing data.
                        if (objEOLConfig.EOLData.Count > 0)
                        {
                            // Two-dimensional table of cells, indexed as row by column, that
                            // HTMLWriter.Table renders.
                            HtmlTabField[,] TempEOLTab;
                            // Used as the link target for every parameter name, with an anchor per
                            // parameter appended.
                            string EOLXMLFilename;
                            // Shared row cursor across all groups; the parameter lambda below
                            // captures and increments it.
                            int iRowCounter;

                            // Tabellen dimensionieren 
                            int iNumberOfDiagGroups = objEOLConfig.EOLData.Count;

                            // number of parameters
                            int iNumberOfEOLParameters = 0;
                            // Counts parameters across all groups to size the table.
                            foreach (EOLGroup group in objEOLConfig.EOLData.Values)
                            {
                                // Example: groups with 3 and 4 parameters give 7 parameters plus 2
                                // title rows, so 9 rows of 8 columns.
                                iNumberOfEOLParameters += group.EOLParameters.Count;
                            }

                            // generate TempTable
                            // it has to be so big that ONE Category AND ALL Parameters OF ONE CATEGORY can be stored in one field
                            // so: (number of parameters) + (number of diag categories)
                            TempEOLTab = new HtmlTabField[iNumberOfEOLParameters + iNumberOfDiagGroups, 8];

                            // get eol ref filename
                            EOLXMLFilename = objEOLConfig.FullFilenameEOLConfig;

                            // init Counter TempVariable
                            iRowCounter = 0;

                            // fill Categories and Parameters
                            foreach (EOLGroup group in objEOLConfig.EOLData.Values)
                            {
                                // select localised title
                                string strEOLGroupName = "";

                                // Picks the group title for the control language; LangUS uses the
                                // plain Name, and any language not listed leaves the title empty.
                                switch (objSettingsManager.AllSettings.ApplicationSets.ActualControlLanguage)
                                {
                                    case VALLAREX.BasisApplicationLayer.LanguageCodesControl.LangUS:
                                        strEOLGroupName = group.Name;
                                        break;
                                    case VALLAREX.BasisApplicationLayer.LanguageCodesControl.LangEN:
                                        strEOLGroupName = group.NameEN;
                                        break;
                                    case VALLAREX.BasisApplicationLayer.LanguageCodesControl.LangES:
                                        strEOLGroupName = group.NameES;
                                        break;
                                    case VALLAREX.BasisApplicationLayer.LanguageCodesControl.LangFR:
                                        strEOLGroupName = group.NameFR;
                                        break;
                                    case VALLAREX.BasisApplicationLayer.LanguageCodesControl.LangIT:
                                        strEOLGroupName = group.NameIT;
                                        break;
                                    case VALLAREX.BasisApplicationLayer.LanguageCodesControl.LangPL:
                                        strEOLGroupName = group.NamePL;
                                        break;
                                    case VALLAREX.BasisApplicationLayer.LanguageCodesControl.LangRU:
                                        strEOLGroupName = group.NameRU;
                                        break;
                                    case VALLAREX.BasisApplicationLayer.LanguageCodesControl.LangTR:
                                        strEOLGroupName = group.NameTR;
                                        break;
                                }

                                // Title of DiagGroup
                                TempEOLTab[iRowCounter, 0].value = strEOLGroupName;

                                // Title row: the group name in column 0 and the column captions in
                                // columns 1 to 6.
                                TempEOLTab[iRowCounter, 1].value = "Min";
                                TempEOLTab[iRowCounter, 2].value = "Max";
                                TempEOLTab[iRowCounter, 3].value = "Default";
                                TempEOLTab[iRowCounter, 4].value = "Value";
                                TempEOLTab[iRowCounter, 5].value = "Unit";
                                TempEOLTab[iRowCounter, 6].value = "Difference";

                                // title fomating
                                TempEOLTab[iRowCounter, 0].format = FormatHLegendBlueBright;
                                // Columns 0 to 6 of the title row get the bright blue legend
                                // format.
                                TempEOLTab[iRowCounter, 1].format = FormatHLegendBlueBright;
                                TempEOLTab[iRowCounter, 2].format = FormatHLegendBlueBright;
                                TempEOLTab[iRowCounter, 3].format = FormatHLegendBlueBright;
                                TempEOLTab[iRowCounter, 4].format = FormatHLegendBlueBright;
                                TempEOLTab[iRowCounter, 5].format = FormatHLegendBlueBright;
                                
                                // Center alignment is set after the base format is assigned so
                                // that this column's captions are centered.
                                TempEOLTab[iRowCounter, 6].format = FormatHLegendBlueBright;
                                TempEOLTab[iRowCounter, 6].format.align = Alignment.Center;
                                // Column 7 never gets a value, only the empty-value format, in
                                // title and parameter rows alike.
                                TempEOLTab[iRowCounter, 7].format = FormatEmptyValue;

                                // Parameter rows of this group start on the row after its title.
                                iRowCounter++;    // next line
                                
                                // Parameters
                                string sourceImageDefault = "File:///" + System.IO.Path.Combine(strPathHTMLImages, "bulletfilled.gif");
                                // The filled bullet is shown below when a parameter's value
                                // differs from its default, the hollow bullet when they are equal.
                                string sourceImageChanged = "File:///" + System.IO.Path.Combine(strPathHTMLImages, "bullethollow.gif");
                                
                                // One row per parameter, in list order; the lambda writes into the
                                // shared table and advances the captured row counter.
                                group.EOLParameters.ForEach(parameter =>
                                {
                                    // Availability is a group property, so all parameters of an
                                    // unavailable group show "n.a." in columns 1 to 6.
                                    if (group.IsAvailable == true)
                                    {
                                        // name
                                        TempEOLTab[iRowCounter, 0].value = "<nobr><a href=" + '"' + EOLXMLFilename + "#_Para_" + parameter.Name + '"' + ">" + parameter.Name + "</a>";
                                        
                                        // a value
                                        TempEOLTab[iRowCounter, 1].value = parameter.Min.ToString();
                                        // Min, Max, Default and Value are shown as their ToString
                                        // text.
                                        TempEOLTab[iRowCounter, 2].value = parameter.Max.ToString();
                                        TempEOLTab[iRowCounter, 3].value = parameter.Default.ToString();
                                        TempEOLTab[iRowCounter, 4].value = parameter.Value.ToString();
                                        TempEOLTab[iRowCounter, 5].value = parameter.Unit;

                                        // A blank or whitespace-only unit is replaced by a
                                        // non-breaking space so the cell still renders.
                                        if (TempEOLTab[iRowCounter, 5].value.Trim() == "")
                                        {
                                            // Keeps the unit cell from being empty in the HTML
                                            // table.
                                            TempEOLTab[iRowCounter, 5].value = "&nbsp;";
                                        }

                                        // write image depending on check - different or not
                                        if (parameter.Value != parameter.Default)
                                            TempEOLTab[iRowCounter, 6].value = "<img src='" + sourceImageDefault + " '>";
                                        else
                                            TempEOLTab[iRowCounter, 6].value = "<img src='" + sourceImageChanged + " '>";
                                    }
                                    else
                                    {
                                        // name
                                        TempEOLTab[iRowCounter, 0].value = "<nobr><a href=" + '"' + EOLXMLFilename + "#_Para_" + parameter.Name + '"' + ">" + parameter.Name + "</a>";
                                        
                                        // a value
                                        TempEOLTab[iRowCounter, 1].value = "n.a.";
                                        // Both branches link the name the same way; only the value
                                        // columns differ.
                                        TempEOLTab[iRowCounter, 2].value = "n.a.";
                                        TempEOLTab[iRowCounter, 3].value = "n.a.";
                                        TempEOLTab[iRowCounter, 4].value = "n.a.";
                                        TempEOLTab[iRowCounter, 5].value = "n.a.";
                                        TempEOLTab[iRowCounter, 6].value = "n.a.";
                                    }

                                    // category formating
                                    TempEOLTab[iRowCounter, 0].format = FormatVLegendeBright;
                                    // Parameter rows use the bright vertical legend format in
                                    // columns 0 to 6.
                                    TempEOLTab[iRowCounter, 1].format = FormatVLegendeBright;
                                    TempEOLTab[iRowCounter, 2].format = FormatVLegendeBright;
                                    TempEOLTab[iRowCounter, 3].format = FormatVLegendeBright;
                                    TempEOLTab[iRowCounter, 4].format = FormatVLegendeBright;
                                    TempEOLTab[iRowCounter, 5].format = FormatVLegendeBright;
                                    TempEOLTab[iRowCounter, 6].format = FormatVLegendeBright;
                                    // As in the title row, the marker column is centered after its
                                    // base format is assigned.
                                    TempEOLTab[iRowCounter, 6].format.align = Alignment.Center;
                                    
                                    // Column 7 stays without content, formatted as empty.
                                    TempEOLTab[iRowCounter, 7].format = FormatEmptyValue;

                                    // widths
                                    TempEOLTab[iRowCounter, 1].format.width = 100;
                                    // Columns 1 to 6 of parameter rows get a width of 100; the
                                    // name column and title rows keep their format's width.
                                    TempEOLTab[iRowCounter, 2].format.width = 100;
                                    TempEOLTab[iRowCounter, 3].format.width = 100;
                                    TempEOLTab[iRowCounter, 4].format.width = 100;
                                    TempEOLTab[iRowCounter, 5].format.width = 100;
                                    TempEOLTab[iRowCounter, 6].format.width = 100;

                                    // The counter rises once per parameter row, so after all
                                    // groups it equals parameters plus groups and fills the table
                                    // exactly.
                                    iRowCounter++;    // next line
                                });
                            }
                            
                            // format html code
                            strHTMLCodeContent = HTMLWriter.Table(TempEOLTab, 0, 0, 100, true, 40, 1, 80, (double)5).ToString();

                            // set date validity warning
                            if (objEOLConfig.EOLValidSoftwareSerialized < dataObject.SoftwareVersion)
                            {
                                // When the configuration is valid only for an older software
                                // version than the file's, message ID_000003 is placed above the
                                // table, separated by two line breaks.
                                string strWarning = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EOL", "ID_000003", "?_Data is not available!"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Warning).ToString();

                                // insert message
                                strHTMLCodeContent = strWarning + "<br> <br>" + strHTMLCodeContent;
                            }
                        }
                        else
                        {
                            // Configuration OK but without groups.
                            strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EOL", "ID_000002", "?_Data is not available!"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Warning).ToString();
                        }
                    }
                    else
                    {
                        // Configuration data not OK.
                        strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EOL", "ID_000002", "?_Data is not available!"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Warning).ToString();
                    }
                }
                else
                {
                    // SID data not valid.
                    strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EOL", "ID_000002", "?_Data is not available!"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Warning).ToString();
                }
            }
            catch
            {
                // error while reading the EOL data
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EOL", "ID_000001", "?_Data is not available!"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.Warning).ToString();
            }
        }

        /// <summary>
        /// Builds the small status table for the page header from the configuration flags and
        /// stores it in strHTMLCodeEOLHeader instead of returning it.
        /// </summary>
        private void CreateEOLStatusCode(EOLConfiguration EOLdataObject)
        {
            // variables
            string strVersion = "";
            // Holds the text shown after "Valid up to".
            string strAufdatum = "";
            string strHintText = "";
            // This image stays in place whenever the data is not OK, because neither failure
            // branch below changes it.
            string strEOLStatusImage = "Scourcer_Achtung.gif";  // default

            // Only OK data supplies real version and validity values; otherwise both show "---".
            if (EOLdataObject.DataIsOk)
            {
                // A configured EOL gets the attention image and a change hint; otherwise the
                // default dataset is reported with the info image.
                if (EOLdataObject.EOLisConfigured)
                {
                    strHintText = "Changes! Please mind EOL configuration!";
                    strEOLStatusImage = "EOL_attention.gif";                    
                }
                else
                {
                    strHintText = "Default dataset is configured!";
                    strEOLStatusImage = "EOL_Info.gif";
                }

                // The validity shown in the header comes from ValidSoftwareVersion, while the
                // content warning compares EOLValidSoftwareSerialized.
                strAufdatum = EOLdataObject.ValidSoftwareVersion;
                strVersion  = EOLdataObject.ConfigVersion;
            }
            else
            {
                // Tells a missing configuration file apart from a file that is present but gives
                // no usable EOL data.
                if (EOLdataObject.ConfigFileIsAvailable == true)
                {
                    strHintText = "EOL not available!";
                }
                else
                {
                    strHintText = "Configuration-File not available!";
                }

                // Placeholders so the header lines still appear when data is missing.
                strAufdatum = "---";
                strVersion = "---";
            }

            // select image
            strEOLStatusImage = System.IO.Path.Combine(strPathHTMLImages, strEOLStatusImage);
	
	        // create header table
	        StringBuilder strbuilder = new StringBuilder();

	        // image table start
            strbuilder.Append("<table>");
            // One-row table: status image, a spacer cell, then the text cell.
            strbuilder.Append("<tr>");
            strbuilder.Append("<td>");
            // The image path is a local file URL made from the images folder and the chosen file
            // name.
            strbuilder.Append("<img src='File:///" + strEOLStatusImage + "' alt='EOL State' />");
	        strbuilder.Append("</td><td>&nbsp;</td>");

	        // text
            strbuilder.Append("<td  class='comment01'>");
	        // Three lines for status, version and validity, using non-breaking spaces for
	        // alignment.
	        strbuilder.Append("EOL-Status:&nbsp;&nbsp;&nbsp;" + strHintText + "<br>EOL-Version:&nbsp;" + strVersion + "<br>Valid&nbsp;up&nbsp;to:&nbsp;&nbsp;&nbsp;" + strAufdatum);

	        // end
	        strbuilder.Append("</td>");
            strbuilder.Append("</tr>");
            // Closes the table before the builder text is stored in the header field.
            strbuilder.Append("</table>");

            // return string
            strHTMLCodeEOLHeader = strbuilder.ToString();
        }

    }
}
