/*
 * Turns range label strings into readable axis legends and builds HTML pages that compare runtime
 * data fields from exactly two datasets side by side. CreateRuntimeComparerPage stores a shared
 * page header in strHTMLCodeHeader, and CreateRuntimeComparerContent then filters the fields in
 * two passes. The first pass collects navigation entries. The second writes one page per field
 * through the private CreateRuntimeComparerPage, which reads the X/Y collective arrays and legend
 * texts and fills tables through CreateHTMLCodeRuntimeComparerPageTable. The header must be set
 * before the content is built, because every field page starts with strHTMLCodeHeader. Released
 * pages are grouped into a menu that becomes strHTMLCodeContent.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

using VALLAREX.BasisApplicationLayer.Converter;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.RuntimeData;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.BasisApplicationLayer;

namespace VALLAREX.Reporter.Pages.DIWA5
{
    public partial class ReportPageRuntime : ReportPage
    {
        #region Formating of the Axels unit 
        /// <summary>
        /// Rewrites each range label in place and returns the same array; the values are in metres.
        /// Each element is expected as "[a,b]", where the first element holds "#END" on its lower
        /// side and the last element holds "#END" on its upper side. In imperial mode the numbers
        /// are converted to whole inches; otherwise " m" is appended. An element without a comma
        /// makes Split return one part, so indexing [1] or [0] throws, and an empty array is
        /// returned unchanged.
        /// </summary>
        private string[] FormatUnitsLengthM(string[] strarray)
        {
            double iValueTo, iValueFrom;

            string[] laststrarray = new string[2];

            for (int i = 0; i < strarray.Length; i++)
            {
                // -999 marks a side that was not parsed for this element; the imperial branch uses
                // it to choose the open-ended "<" or ">" format.
                iValueTo = -999;
                iValueFrom = -999;


                strarray[i] = strarray[i].Replace('[', ' ');
                strarray[i] = strarray[i].Replace(']', ' ');
                laststrarray = strarray[i].Split(',');

                // For the first element only the second part is numeric. Example: "[#END,1]" gives
                // iValueFrom = 1 and the metric text "  <  1  m".
                if (i == 0)
                {
                    iValueFrom = Convert.ToDouble(laststrarray[1], CultureInfo.InvariantCulture);
                    strarray[i] = strarray[i].Replace("#END", "< ");
                    strarray[i] = strarray[i].Replace(",", " ");
                }
                else
                    if (i == (strarray.Length - 1))
                    {
                        // For the last element only the first part is numeric. Example:
                        // "[10,#END]" gives iValueTo = 10. If the array has a single element, the
                        // i == 0 branch handles it instead.
                        iValueTo = Convert.ToDouble(laststrarray[0], CultureInfo.InvariantCulture);
                        strarray[i] = strarray[i].Replace("#END", "> ");
                        strarray[i] = strarray[i].Replace(",", " ");
                    }
                    else
                    {
                        // Middle elements carry both bounds. Example: "[2.5,5]" parses 2.5 and 5
                        // and becomes " 2.5 - 5  m" in metric mode.
                        iValueTo = Convert.ToDouble(laststrarray[0], CultureInfo.InvariantCulture);
                        iValueFrom = Convert.ToDouble(laststrarray[1], CultureInfo.InvariantCulture);
                        strarray[i] = strarray[i].Replace(",", " - ");
                    }

                // Multiplying by 39.37 converts metres to inches, and Convert.ToInt32 rounds to
                // the nearest integer. Example: 2.5 m and 5 m give 98.425 and 196.85, which
                // produce "98-197 in.".
                if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Imperial)
                {
                    if (iValueTo != -999)
                        iValueTo = iValueTo * 39.37;
                    if (iValueFrom != -999)
                        iValueFrom = iValueFrom * 39.37;
                    // The imperial text is rebuilt from the numbers alone, so the bracket and
                    // "#END" replacements above only matter for the metric output. Example: the
                    // first element with 1 m becomes "< 39 in.".
                    if (iValueTo == -999)
                        strarray[i] = "< " + Convert.ToInt32(iValueFrom).ToString() + " in.";
                    else if (iValueFrom == -999)
                        strarray[i] = Convert.ToInt32(iValueTo).ToString() + " > in.";
                    else
                        strarray[i] = Convert.ToInt32(iValueTo).ToString() + "-" + Convert.ToInt32(iValueFrom).ToString() + " in.";
                }
                else
                {
                    // In metric mode the text keeps its original numbers and only gets the unit
                    // appended.
                    strarray[i] = strarray[i] + " m";
                }

            }


            // The caller's array is modified in place, and the same reference is returned.
            return strarray;
        }
        /// <summary>
        /// Works like FormatUnitsLengthM for values in millimetres. Imperial inches keep two
        /// decimals instead of being rounded to whole numbers.
        /// </summary>
        private string[] FormatUnitsLengthMM(string[] strarray)
        {
            double iValueTo, iValueFrom;

            string[] laststrarray = new string[2];

            for (int i = 0; i < strarray.Length; i++)
            {
                iValueTo = -999;
                iValueFrom = -999;

                strarray[i] = strarray[i].Replace('[', ' ');
                strarray[i] = strarray[i].Replace(']', ' ');
                laststrarray = strarray[i].Split(',');

                if (i == 0)
                {
                    iValueFrom = Convert.ToDouble(laststrarray[1], CultureInfo.InvariantCulture);
                    strarray[i] = strarray[i].Replace("#END", "< ");
                    strarray[i] = strarray[i].Replace(",", " ");
                }
                else
                    if (i == (strarray.Length - 1))
                    {
                        iValueTo = Convert.ToDouble(laststrarray[0], CultureInfo.InvariantCulture);
                        strarray[i] = strarray[i].Replace("#END", "> ");
                        strarray[i] = strarray[i].Replace(",", " ");
                    }
                    else
                    {
                        iValueTo = Convert.ToDouble(laststrarray[0], CultureInfo.InvariantCulture);
                        iValueFrom = Convert.ToDouble(laststrarray[1], CultureInfo.InvariantCulture);
                        strarray[i] = strarray[i].Replace(",", " - ");
                    }

                // 0.03937 converts millimetres to inches. Example: a middle element "[250,500]"
                // gives 9.8425 and 19.685, so the text is "9.84-19.69 in.".
                if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Imperial)
                {
                    if (iValueTo != -999)
                        iValueTo = iValueTo * 0.03937;
                    if (iValueFrom != -999)
                        iValueFrom = iValueFrom * 0.03937;

                    // ToString("0.00") uses the current culture's decimal separator.
                    if (iValueTo == -999)
                        strarray[i] = "< " + iValueFrom.ToString("0.00") + " in.";
                    else if (iValueFrom == -999)
                        strarray[i] = iValueTo.ToString("0.00") + " > in.";
                    else
                        strarray[i] = iValueTo.ToString("0.00") + "-" + iValueFrom.ToString("0.00") + " in.";
                }
                else
                {
                    // The metric text keeps its millimetre numbers and gets " mm" appended.
                    strarray[i] = strarray[i] + " mm";
                }
            }
            return strarray;
        }

        /// <summary>
        /// Uses the same bracket, "#END" and comma rewriting as the length formatters but does no
        /// number parsing or unit conversion. Example: "[#END,12]" becomes "  &lt;  12  V", and a
        /// middle "[12,14]" becomes " 12 - 14  V". The input array is modified in place.
        /// </summary>
        private string[] FormatUnitsVoltage(string[] strarray)
        {
            for (int i = 0; i < strarray.Length; i++)
            {
                strarray[i] = strarray[i].Replace('[', ' ');
                strarray[i] = strarray[i].Replace(']', ' ');
                if (i == 0)
                {
                    strarray[i] = strarray[i].Replace("#END", "< ");
                    strarray[i] = strarray[i].Replace(",", " ");
                }
                else
                    if (i == (strarray.Length - 1))
                    {
                        strarray[i] = strarray[i].Replace("#END", "> ");
                        strarray[i] = strarray[i].Replace(",", " ");
                    }
                    else
                    {
                        strarray[i] = strarray[i].Replace(",", " - ");
                    }
                strarray[i] = strarray[i] + " V";
            }
            return strarray;
        }

        /// <summary>
        /// Same text rewriting as FormatUnitsVoltage, with " bar" appended to each element.
        /// </summary>
        private string[] FormatUnitsPressure(string[] strarray)
        {
            for (int i = 0; i < strarray.Length; i++)
            {
                strarray[i] = strarray[i].Replace('[', ' ');
                strarray[i] = strarray[i].Replace(']', ' ');
                if (i == 0)
                {
                    strarray[i] = strarray[i].Replace("#END", "< ");
                    strarray[i] = strarray[i].Replace(",", " ");
                }
                else
                    if (i == (strarray.Length - 1))
                    {
                        strarray[i] = strarray[i].Replace("#END", "> ");
                        strarray[i] = strarray[i].Replace(",", " ");
                    }
                    else
                    {
                        strarray[i] = strarray[i].Replace(",", " - ");
                    }
                strarray[i] = strarray[i] + " bar";
            }
            return strarray;
        }


        /// <summary>
        /// Same text rewriting as FormatUnitsVoltage, with " kW" appended to each element.
        /// </summary>
        private string[] FormatUnitsPower(string[] strarray)
        {
            for (int i = 0; i < strarray.Length; i++)
            {
                strarray[i] = strarray[i].Replace('[', ' ');
                strarray[i] = strarray[i].Replace(']', ' ');
                if (i == 0)
                {
                    strarray[i] = strarray[i].Replace("#END", "< ");
                    strarray[i] = strarray[i].Replace(",", " ");
                }
                else
                    if (i == (strarray.Length - 1))
                    {
                        strarray[i] = strarray[i].Replace("#END", "> ");
                        strarray[i] = strarray[i].Replace(",", " ");
                    }
                    else
                    {
                        strarray[i] = strarray[i].Replace(",", " - ");
                    }
                strarray[i] = strarray[i] + " kW";
            }
            return strarray;
        }

        /// <summary>
        /// Same text rewriting as FormatUnitsVoltage, with " sec" appended to each element.
        /// </summary>
        private string[] FormatUnitsTime(string[] strarray)
        {
            for (int i = 0; i < strarray.Length; i++)
            {
                strarray[i] = strarray[i].Replace('[', ' ');
                strarray[i] = strarray[i].Replace(']', ' ');
                if (i == 0)
                {
                    strarray[i] = strarray[i].Replace("#END", "< ");
                    strarray[i] = strarray[i].Replace(",", " ");
                }
                else
                    if (i == (strarray.Length - 1))
                    {
                        strarray[i] = strarray[i].Replace("#END", "> ");
                        strarray[i] = strarray[i].Replace(",", " ");
                    }
                    else
                    {
                        strarray[i] = strarray[i].Replace(",", " - ");
                    }
                strarray[i] = strarray[i] + " sec";
            }
            return strarray;
        }
        #endregion

        /// <summary>
        ///  Function converts an integer value in proz. value
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string GetIntToProzent(int value)
        {
            string sValue = "";
            // The input is scaled by 1000, so 100000 stands for 100 %. Example: 45678 becomes
            // 45.678, then rounds to 45.68 and is shown as "45.68 %".
            double iValue = Convert.ToDouble(value) / 1000.0;

            iValue = Math.Round(iValue, 2);
            // Values from 99.98 upward are shown as exactly 100.00, and negative values as 0.00.
            // Example: 99990 gives 99.99, which is shown as "100.00 %".
            if (iValue >= 99.98)
                iValue = 100.0;
            if (iValue < 0)
                iValue = 0.0;

            sValue = iValue.ToString("0.00") + " %";
            // Any comma decimal separator produced by the current culture is replaced by a point.
            return sValue.Replace(',', '.');
        }

        #region Runtimecomparer page

        /// <summary>
        /// This method print the pages of BD-runtime-analysis
        /// </summary>
        /// <returns></returns>
        public ReportingResult CreateRuntimeComparerPage(List<RuntimeDataAnalysisData> RuntimeDataList, string desciptionString, int RuntimeVersion)
        {

            // CreateRuntimeComparerContent catches its own exceptions and turns them into a
            // message, so failures that reach this catch come from building the header or writing
            // the page file.
            try
            {
                // The header must be stored first, because each per-field page written during
                // content creation starts with strHTMLCodeHeader.
                strHTMLCodeHeader = GetBDanalysisHeader(desciptionString, RuntimeDataList);
                CreateRuntimeComparerContent(RuntimeDataList, RuntimeVersion);
                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", "");
                return new ReportingResult { ResultIsValid = true };
            }
            catch (Exception exception)
            {
                // On failure the page state is PageIOError and the exception message is passed
                // back, so the caller sees the result instead of an exception.
                return new ReportingResult { PageState = ReportPageState.PageIOError, Message = exception.Message.ToString(), ResultIsValid = false };
            }
        }


        private void CreateRuntimeComparerContent(List<RuntimeDataAnalysisData> RuntimeDataList, Int32 iRuntimeVersion)
        {
            try
            {
                // NaviPageList collects the pages that were actually released and becomes the
                // overview menu. SpecialNaviPageList is filled beforehand with every qualifying
                // field so that each field page's navigation bar can list all fields. Both are
                // keyed by the field's Group.
                Dictionary<int, List<RuntimePageInfo>> NaviPageList = new Dictionary<int, List<RuntimePageInfo>>();
                Dictionary<int, List<RuntimePageInfo>> SpecialNaviPageList = new Dictionary<int, List<RuntimePageInfo>>();
                RuntimeDataManager runtimeDataManager = new RuntimeDataManager();

                // The comparison works only with exactly two datasets. With any other count
                // nothing is assigned here, and strHTMLCodeContent keeps its previous value.
                if (RuntimeDataList.Count == 2)
                {
                    /* Prüfung ob Felder in Daten A auch in Daten B vorhanden sind */
                    foreach (RuntimeDataField fieldRDA in RuntimeDataList[0].RuntimeData.Values)
                    {

                        // First pass: a field of dataset A qualifies only if dataset B has the
                        // same ID and B's copy is marked valid.
                        if (RuntimeDataList[1].RuntimeData.ContainsKey(fieldRDA.ID) && (RuntimeDataList[1].RuntimeData[fieldRDA.ID].DataIsValid == true))
                        {
                            /* Aktive XDF.DLL prüfen */
                            RuntimeDataField runtimeDataFieldA = runtimeDataManager.RuntimeUpdateForReport(fieldRDA);
                            // Both copies go through RuntimeUpdateForReport, and the A result
                            // decides validity and access permission for the rest of the pass.
                            RuntimeDataField runtimeDataFieldB = runtimeDataManager.RuntimeUpdateForReport(RuntimeDataList[1].RuntimeData[fieldRDA.ID]);

                            if (RuntimeDataList[1].RuntimeData.ContainsKey(fieldRDA.ID) && runtimeDataFieldA.DataIsValid && runtimeDataFieldA.AccessPermitted)
                            {
                                // With runtime version 8 or higher every field passes. Below 8, a
                                // field passes only if it is flagged ShowInVersionSmallerEight or
                                // supervisor mode is enabled. The second pass repeats this filter
                                // so that both lists cover the same fields.
                                if (iRuntimeVersion >= 8 || runtimeDataFieldA.ShowInVersionSmallerEight || objSettingsManager.AllSettings.ReportingSets.RuntimeDataSupervisorMode)
                                {
                                    RuntimePageInfo runtimePageInfo = new RuntimePageInfo();
                                    runtimePageInfo.fieldKey = fieldRDA.ID;		// ID	
                                    runtimePageInfo.fieldName = fieldRDA.FieldName;	// > Name
                                    // This link is a full path without the ".htm" extension,
                                    // unlike the relative link with ".htm" returned by the
                                    // per-field page builder.
                                    runtimePageInfo.Link = Path.Combine(strPathHTMLReport, "Runtime_ID_" + runtimeDataFieldA.ID.ToString("X4"));
                                    runtimePageInfo.IsReleased = true;
                                    // A group's list is created the first time the group appears,
                                    // and later fields of the same group are appended in dataset
                                    // A's enumeration order.
                                    if (SpecialNaviPageList.ContainsKey(runtimeDataFieldA.Group))
                                    {
                                        SpecialNaviPageList[runtimeDataFieldA.Group].Add(runtimePageInfo);
                                    }
                                    else
                                    {
                                        SpecialNaviPageList.Add(runtimeDataFieldA.Group, new List<RuntimePageInfo>());
                                        SpecialNaviPageList[runtimeDataFieldA.Group].Add(runtimePageInfo);
                                    }
                                }
                            }
                        }
                    }

                    // The colour order follows the dataset order: index 0 is dataset A and index 1
                    // is dataset B. The tables index this list with the dataset position.
                    List<BDanalysisColoring> colorList = new List<BDanalysisColoring>();
                    foreach (RuntimeDataAnalysisData runtimeData in RuntimeDataList)
                    {
                        colorList.Add((BDanalysisColoring)runtimeData.DataDescription.FileColorNr);
                    }
                    // Second pass: writes one HTML file per qualifying field and keeps only the
                    // pages that produced at least one table.
                    foreach (RuntimeDataField fieldRDA in RuntimeDataList[0].RuntimeData.Values)
                    {
                        if (RuntimeDataList[1].RuntimeData.ContainsKey(fieldRDA.ID))
                        {
                            #region Aktive XDF.DLL prüfen
                            RuntimeDataField runtimeDataFieldA = runtimeDataManager.RuntimeUpdateForReport(fieldRDA);
                            RuntimeDataField runtimeDataFieldB = runtimeDataManager.RuntimeUpdateForReport(RuntimeDataList[1].RuntimeData[fieldRDA.ID]);

                            if (RuntimeDataList[1].RuntimeData.ContainsKey(fieldRDA.ID) && runtimeDataFieldA.DataIsValid && runtimeDataFieldA.AccessPermitted)
                            {
                                if (iRuntimeVersion >= 8 || runtimeDataFieldA.ShowInVersionSmallerEight || objSettingsManager.AllSettings.ReportingSets.RuntimeDataSupervisorMode)
                                {
                                    RuntimeDataField runtimePageDataField = runtimeDataFieldA;

                                    // B's validity is checked on its stored copy, the same test
                                    // the first pass applies. A field that fails here gets no page
                                    // even though its A copy passed.
                                    if (RuntimeDataList[1].RuntimeData[fieldRDA.ID].DataIsValid)
                                    {
                                        // Every call writes a page file, even when no table was
                                        // produced, so the navigation links built in the first
                                        // pass point at existing files.
                                        RuntimePageInfo foundPage = CreateRuntimeComparerPage(runtimePageDataField, runtimeDataFieldB, colorList, iRuntimeVersion, SpecialNaviPageList);
                                        // IsReleased is true only if an X or Y comparison table
                                        // was added to the page.
                                        if (foundPage.IsReleased)
                                        {
                                            if (NaviPageList.ContainsKey(runtimePageDataField.Group))
                                            {
                                                NaviPageList[runtimePageDataField.Group].Add(foundPage);
                                            }
                                            else
                                            {
                                                NaviPageList.Add(runtimePageDataField.Group, new List<RuntimePageInfo>());
                                                NaviPageList[runtimePageDataField.Group].Add(foundPage);
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                    }

                    // With at least one released page the content is the grouped menu; otherwise
                    // an info message is shown.
                    if (NaviPageList.Count > 0)
                    {
                        strHTMLCodeContent = CreateMenu(NaviPageList);
                    }
                    else
                    {
                        // The language lookup falls back to the given default text when the key is
                        // missing.
                        strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("RIO", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Default).ToString();
                    }
                }
            }
            catch (Exception)
            {
                // Any exception while building the field pages, such as a legend array that is
                // null or too short, replaces the whole content with this attention message. The
                // public wrapper still writes the page.
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("RIO", "ID_000001", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.Default).ToString();
            }
        }

        /// <summary>
        /// This method print the individual pages of Runtime analysis
        /// </summary>
        /// <param name="runtimeFieldA"></param>
        /// <param name="runtimeFieldB"></param>
        /// <param name="colorList"></param>
        /// <param name="RuntimeVersion"></param>
        /// <param name="NaviList"></param>
        /// <returns></returns>
        private RuntimePageInfo CreateRuntimeComparerPage(RuntimeDataField runtimeFieldA, RuntimeDataField runtimeFieldB, List<BDanalysisColoring> colorList, Int32 RuntimeVersion, Dictionary<int, List<RuntimePageInfo>> NaviList)
        {
            bool ItIsReleased = false;
            string strHTMLCodePage = "";
            // fields  abd keep details for naviationbar //
            string pageFilename = Path.Combine(strPathHTMLReport, "Runtime_ID_" + runtimeFieldA.ID.ToString("X4") + ".htm");
            // The page starts with the shared header, which the public entry point must have
            // stored first.
            strHTMLCodePage = strHTMLCodeHeader;                          // Header mit Pfadberechnung
            strHTMLCodePage += CreateHTMLCodeRuntimePageHeader(runtimeFieldA, RuntimeVersion);  //Überschrift

            // Only the first entry returned by the navigation builder is used on this page.
            string[] NaviTab = CreateHTMLCodeRuntimePageNavigation(runtimeFieldA, NaviList); // Navigationsleiste (Liste der vorhandenen Auswerteparameter) 
            strHTMLCodePage += NaviTab[0] + "<br>";

            int[,] ArrayCollectA_X = null, ArrayCollectA_Y = null, ArrayCollectB_X = null, ArrayCollectB_Y = null;
            string strMessage = "";
            string[] slegendarray = null;
            string unit = "";

            // Group 10 fields are always read as X collectives, whether or not XCollect is set.
            // The "?" default marks a missing label or unit text.
            if ((runtimeFieldA.XCollect == 1) || (runtimeFieldA.Group == 10))
            {
                ArrayCollectA_X = GetXcollect(runtimeFieldA);
                strMessage = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeFieldA.ID.ToString("X4"), "LabelFieldX", "?");
                unit = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeFieldA.ID.ToString("X4"), "UnitX", "?");
                if (strMessage != "?")
                {
                    // The legend is a ';'-separated list with one label per row. It is passed
                    // through FormatUnits only when the label count equals xNum; otherwise the raw
                    // labels are kept.
                    slegendarray = new string[strMessage.Split(';').Length];
                    slegendarray = strMessage.Split(';');
                    if (slegendarray.Length == runtimeFieldA.xNum)
                    {
                        slegendarray = FormatUnits(slegendarray, unit);
                    }
                }
            }
            // If A has a Y collective and its label text exists, slegendarray and unit are
            // overwritten with the Y legend, and these are what the Y table below uses.
            if (runtimeFieldA.YCollect == 1)
            {
                ArrayCollectA_Y = GetYcollect(runtimeFieldA);
                strMessage = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeFieldA.ID.ToString("X4"), "LabelFieldY", "?");
                unit = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeFieldA.ID.ToString("X4"), "UnitY", "?");
                if (strMessage != "?")
                {
                    slegendarray = new string[strMessage.Split(';').Length];
                    slegendarray = strMessage.Split(';');
                    if (slegendarray.Length == runtimeFieldA.yNum)
                    {
                        slegendarray = FormatUnits(slegendarray, unit);
                    }
                }


            }

            string strMessageB = "";
            string[] slegendarrayB = null;
            string unitB = "";

            // The X table is built from B's field description, legend and unit. Dataset A's X
            // array is paired with it without checking A's xNum.
            if ((runtimeFieldB.XCollect == 1) || (runtimeFieldB.Group == 10))
            {
                ArrayCollectB_X = GetXcollect(runtimeFieldB);
                strMessageB = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeFieldB.ID.ToString("X4"), "LabelFieldX", "?");
                unitB = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeFieldB.ID.ToString("X4"), "UnitX", "?");
                if (strMessageB != "?")
                {
                    slegendarrayB = new string[strMessageB.Split(';').Length];
                    slegendarrayB = strMessageB.Split(';');
                    // The table is added only when B's legend count matches xNum, so a missing or
                    // mismatched label text leaves the page without an X table.
                    if (slegendarrayB.Length == runtimeFieldB.xNum)
                    {
                        slegendarrayB = FormatUnits(slegendarrayB, unitB);
                        // The list order sets the column block order, dataset A then B, which
                        // matches the colour list order.
                        List<int[,]> Collective = new List<int[,]>();
                        Collective.Add(ArrayCollectA_X);
                        Collective.Add(ArrayCollectB_X);

                        strHTMLCodePage += CreateHTMLCodeRuntimeComparerPageTable(runtimeFieldB, Collective, colorList, true, false, slegendarrayB, unitB);
                        ItIsReleased = true;
                    }
                }
            }

            // The Y table is gated by B's flags and legend count but is drawn with A's field
            // description, legend and unit.
            if (runtimeFieldB.YCollect == 1)
            {
                ArrayCollectB_Y = GetYcollect(runtimeFieldB);
                strMessageB = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeFieldB.ID.ToString("X4"), "LabelFieldY", "?");
                unitB = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeFieldB.ID.ToString("X4"), "UnitY", "?");
                if (strMessageB != "?")
                {
                    slegendarrayB = new string[strMessageB.Split(';').Length];
                    slegendarrayB = strMessageB.Split(';');
                    if (slegendarrayB.Length == runtimeFieldB.yNum)
                    {
                        slegendarrayB = FormatUnits(slegendarrayB, unitB);
                        List<int[,]> Collective = new List<int[,]>();
                        Collective.Add(ArrayCollectA_Y);
                        Collective.Add(ArrayCollectB_Y);
                        // A "<br>" separates the Y table from an X table placed above it.
                        strHTMLCodePage = strHTMLCodePage + "<br>" + CreateHTMLCodeRuntimeComparerPageTable(runtimeFieldA, Collective, colorList, false, true, slegendarray, unit);
                        ItIsReleased = true;
                    }
                }
            }
            // The page is written regardless of ItIsReleased, and the returned info decides
            // whether it appears in the menu.
            WriteRuntimePage(pageFilename, strHTMLCodePage);
            // The menu name comes from the "L" text of the field, with "???" when the text is
            // missing.
            return new RuntimePageInfo { fieldKey = runtimeFieldA.ID, fieldName = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeFieldA.ID.ToString("X4"), "L", "???") ,Link = "Runtime_ID_" + runtimeFieldA.ID.ToString("X4") + ".htm",IsReleased= ItIsReleased };
        }


        /// <summary>
        /// This method print a compare box
        /// </summary>
        /// <param name="runtimeField"></param>
        /// <param name="collective"></param>
        /// <param name="colorList"></param>
        /// <param name="IsX"></param>
        /// <param name="IsY"></param>
        /// <param name="Legendarray"></param>
        /// <param name="Unit"></param>
        /// <returns></returns>
        private string CreateHTMLCodeRuntimeComparerPageTable(RuntimeDataField runtimeField, List<int[,]> collective, List<BDanalysisColoring> colorList, bool IsX, bool IsY, string[] Legendarray, string Unit)
        {
            // iDatanum is the number of datasets being compared, which is 2 from
            // CreateRuntimeComparerPage.
            int iDatanum = collective.Count;
            int itable1 = 0;
            string strAxel = "";
            // This 9-column table is replaced below when exactly one of IsX and IsY is true.
            // Otherwise it stays, itable1 stays 0 and no data rows are filled.
            HtmlTabField[,] tab = new HtmlTabField[runtimeField.xNum + 1, 9];
            string Dimension = "X";

            /* Einlesen was angezeigt werden soll */
            bool showSum = objSettingsManager.AllSettings.ReportingSets.RuntimeDataShowValueSum;
            // The settings choose which columns to show. Apart from the raw value, each column
            // also needs the matching "Possible" flag on the field.
            bool showSumPerc = objSettingsManager.AllSettings.ReportingSets.RuntimeDataShowPercentSum;
            bool showRelPerc = objSettingsManager.AllSettings.ReportingSets.RuntimeDataShowPercentRel;
            bool showAbsPerc = objSettingsManager.AllSettings.ReportingSets.RuntimeDataShowPercentAbs;
            bool showValueRaw = objSettingsManager.AllSettings.ReportingSets.RuntimeDataShowValueRaw;


            // Layout: column 0 holds the row number and column 1 the legend. Each dataset then
            // gets a block of MultiCol columns starting at column 2, with the block for dataset j
            // offset by MultiCol*(j-1). Inside a block the cumulative value always comes first,
            // followed by each enabled column in the order raw, column 1, column 2, column 3,
            // column 4 of the collective array.
            int showcollect = 2;
            int lcol = 0;
            int ColParLine = 1;
            int col_Raw = 3;
            int col_AbsPer = 2;
            int col_RelPer = 3;
            int col_SumPer = 3;
            int col_Sum = 3;
            int col_diag = 3;
            int MultiCol = 1;

            // Each enabled column adds one column per dataset to showcollect and widens each block
            // by one. It also shifts the start of every later column type by one, which is why
            // each flag increments only the offsets that follow it.
            if (showValueRaw == true)
            {
                showcollect += iDatanum;
                col_RelPer++;
                col_diag++;
                col_SumPer++;
                col_Sum++;
                MultiCol++;
            }
            if ((showAbsPerc == true) && (runtimeField.TabelAbsPartPossible == true))
            {
                showcollect += iDatanum;
                col_diag++;
                col_SumPer++;
                col_Sum++;
                MultiCol++;
            }
            if ((showRelPerc == true) && (runtimeField.TabelPercentagePossible == true))
            {
                showcollect += iDatanum;
                col_diag++;
                col_Sum++;
                MultiCol++;
            }
            if ((showSumPerc == true) && (runtimeField.TabelPercentageSumPossible == true))
            {
                showcollect += iDatanum;
                col_diag++;
                MultiCol++;
            }
            if ((showSum == true) && (runtimeField.TabelFieldSumPossible == true))
            {
                showcollect += iDatanum;
                MultiCol++;
            }

            // The diagram is a single shared column after all dataset blocks.
            if (runtimeField.TabelDiagramPossible == true)
            {
                showcollect += 1;
            }

            // This adds 2*iDatanum-2 columns, which for two datasets equals the two cumulative
            // columns. Example with all options and the diagram on: 2+5*2+1+2 = 15 columns, where
            // blocks run from columns 2-7 and 8-13 and the diagram is column 14.
            showcollect = showcollect + ((2 * iDatanum) - 2);

            /* Prepare table and get number of lines */
            if (IsX == true && IsY == false)
            {
                // Row 0 is the header, so the table has one more row than the axis has points.
                itable1 = runtimeField.xNum + 1;
                tab = new HtmlTabField[itable1, showcollect];
                Dimension = "X";
            }
            else if (IsY == true && IsX == false)
            {
                itable1 = runtimeField.yNum + 1;
                tab = new HtmlTabField[itable1, showcollect];
                Dimension = "Y";
            }

            // Data row i shows axis point i-1 of each dataset's collective array, and Legendarray
            // must hold at least itable1-1 labels.
            for (int i = 1; i < itable1; i++)		// Reading table for X or Y
            {
                // The number column shows 1-based row numbers.
                tab[i, lcol].value = i.ToString();
                tab[i, ColParLine].value = Legendarray[i - 1];

                for (int j = 1; j <= iDatanum; j++)
                {
                    if (showValueRaw == true)
                    {
                        // Column 0 of a collective feeds both the raw column and the cumulative
                        // column.
                        tab[i, col_Raw + (MultiCol * (j - 1))].value = collective[j - 1][i - 1, 0].ToString();
                    }
                    // Value-factor fields are shown with thousand grouping; all other types are
                    // treated as durations.
                    if (runtimeField.zTypes == RuntimeDataType.ValueFactor)
                        tab[i, col_AbsPer + (MultiCol * (j - 1))].value = Converter.sFormat.FormatToThousand(collective[j - 1][i - 1, 0]);
                    else
                        tab[i, col_AbsPer + (MultiCol * (j - 1))].value = Converter.GetTimeString(collective[j - 1][i - 1, 0]);
                    // The column-position names differ from the data they hold. col_RelPer shows
                    // column 1, col_SumPer column 2, col_Sum column 3 and col_diag column 4 of the
                    // collective.
                    if ((showAbsPerc == true) && (runtimeField.TabelAbsPartPossible == true))
                    {
                        tab[i, col_RelPer + (MultiCol * (j - 1))].value = GetIntToProzent(collective[j - 1][i - 1, 1]);
                    }
                    if ((showRelPerc == true) && (runtimeField.TabelPercentagePossible == true))
                    {
                        tab[i, col_SumPer + (MultiCol * (j - 1))].value = GetIntToProzent(collective[j - 1][i - 1, 2]);
                    }
                    if ((showSumPerc == true) && (runtimeField.TabelPercentageSumPossible == true))
                    {
                        tab[i, col_Sum + (MultiCol * (j - 1))].value = GetIntToProzent(collective[j - 1][i - 1, 3]);
                    }
                    if ((showSum == true) && (runtimeField.TabelFieldSumPossible == true))
                    {
                        if (runtimeField.zTypes == RuntimeDataType.ValueFactor)
                            tab[i, col_diag + (MultiCol * (j - 1))].value = Converter.sFormat.FormatToThousand(collective[j - 1][i - 1, 4]);
                        else
                            tab[i, col_diag + (MultiCol * (j - 1))].value = Converter.GetTimeString(collective[j - 1][i - 1, 4]);
                    }
                    // Each dataset adds one coloured bar to the same cell, separated by "<br>", so
                    // the bars stack in dataset order.
                    if (runtimeField.TabelDiagramPossible == true)
                    {
                        if (j == 1)
                        {
                            // The bar width is 2 pixels per whole percent of column 2, using
                            // integer division. Example: 45678 gives 45 and a width of 90. The
                            // height is 12/iDatanum+4, which is 10 for two datasets.
                            tab[i, showcollect - 1].value = "<img src='../images/" + GetBDAnalysisColorBar(colorList[j - 1])
                                + "' width='" + ((2) * (collective[j - 1][i - 1, 2] / 1000)) + "' height='" + (12 / iDatanum + 4) + "' alt=''>";
                            tab[i, showcollect - 1].format.align = Alignment.LEFT;
                        }
                        if (j > 1)
                        {
                            tab[i, showcollect - 1].value += "<br>"
                                + "<img src='../images/" + GetBDAnalysisColorBar(colorList[j - 1])
                                + "' width='" + ((2) * (collective[j - 1][i - 1, 2] / 1000)) + "' height='" + (12 / iDatanum + 4) + "' alt=''>";
                            tab[i, showcollect - 1].format.align = Alignment.LEFT;
                        }
                    }
                }
                // The row-number cell gets the legend style and a fixed width of 40.
                tab[i, 0].format = FormatVLegendeBright;
                tab[i, 0].format.width = 40;
                // Both branches assign the same bright format, so all value rows look alike, and
                // every cell except column 0 is centred.
                for (int j = 1; j < showcollect; j++)	// --> hell- dunkel Zwischenzeile //
                {
                    if (i % 2 == 0)
                    { tab[i, j].format = FormatValueBright; }
                    else
                    { tab[i, j].format = FormatValueBright; }
                    tab[i, j].format.align = Alignment.CENTER;
                    tab[i, j].format.valign = Valignment.MIDDLE;
                }

                // The centring loop also covers the diagram cell, so it is reset to left alignment
                // here.
                if (runtimeField.TabelDiagramPossible == true)
                {
                    tab[i, showcollect - 1].format.align = Alignment.LEFT;
                }
            }

            /* Fill first Row with data names */
            tab[0, lcol].value = "N°";
            // The legend header text depends on the axis, using "LegendDescriptionX" or
            // "LegendDescriptionY".
            tab[0, ColParLine].value = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "LegendDescription" + Dimension, "???");
            // The header cells of each dataset block get that dataset's colour format, so headers
            // line up with the data columns filled above at the same offsets.
            for (int j = 1; j <= iDatanum; j++)
            {
                tab[0, 0].format = FormatHLegendBlueBright;
                tab[0, 1].format = FormatHLegendBlueBright;
                if (showValueRaw == true)
                {
                    tab[0, col_Raw + (MultiCol * (j - 1))].value = objXmlReader.GetLanguageNode("RIO", "ID_004001", "???");
                }
                if (showValueRaw == true)
                {
                    tab[0, col_Raw + (MultiCol * (j - 1))].format = GetBDAnalysisHeaderFormat(colorList[j - 1]);
                }
                tab[0, col_AbsPer + (MultiCol * (j - 1))].value = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "LegendCummulation", "???");
                tab[0, col_AbsPer + (MultiCol * (j - 1))].format = GetBDAnalysisHeaderFormat(colorList[j - 1]);
                if ((showAbsPerc == true) && (runtimeField.TabelAbsPartPossible == true))
                {
                    tab[0, col_RelPer + (MultiCol * (j - 1))].value = objXmlReader.GetLanguageNode("RIO", "ID_004002", "???");
                    tab[0, col_RelPer + (MultiCol * (j - 1))].format = GetBDAnalysisHeaderFormat(colorList[j - 1]);

                }
                if ((showRelPerc == true) && (runtimeField.TabelPercentagePossible == true))
                {
                    tab[0, col_SumPer + (MultiCol * (j - 1))].value = objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
                    tab[0, col_SumPer + (MultiCol * (j - 1))].format = GetBDAnalysisHeaderFormat(colorList[j - 1]);

                }
                if ((showSumPerc == true) && (runtimeField.TabelPercentageSumPossible == true))
                {
                    tab[0, col_Sum + (MultiCol * (j - 1))].value = objXmlReader.GetLanguageNode("RIO", "ID_004004", "???");
                    tab[0, col_Sum + (MultiCol * (j - 1))].format = GetBDAnalysisHeaderFormat(colorList[j - 1]);

                }
                if ((showSum == true) && (runtimeField.TabelFieldSumPossible == true))
                {
                    tab[0, col_diag + (MultiCol * (j - 1))].value = objXmlReader.GetLanguageNode("RIO", "ID_004005", "???");
                    tab[0, col_diag + (MultiCol * (j - 1))].format = GetBDAnalysisHeaderFormat(colorList[j - 1]);
                }
                // The index j-1 touches column 0 and column 1 for two datasets, so this aligns the
                // number and legend headers.
                tab[0, j - 1].format.valign = Valignment.MIDDLE;
                tab[0, j - 1].format.align = Alignment.LEFT;

            }
            // The diagram header uses the plain blue legend format, not a dataset colour.
            if (runtimeField.TabelDiagramPossible == true)
            {
                tab[0, showcollect - 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");
                tab[0, showcollect - 1].format = FormatHLegendBlueBright;
            }



            // The output is a line break, the field's explanatory comment for this axis, then the
            // table, with line breaks around it.
            strAxel = strAxel + "<br>" + CreateHTMLCodeRuntimePageTableComment(runtimeField, Dimension);
            strAxel = strAxel + HTMLWriter.TagBR();
            strAxel += HTMLWriter.Table(tab, 0, 0, 100, true).ToString();
            strAxel = strAxel + HTMLWriter.TagBR();
            return strAxel;
        }



        #endregion

        #region Difference page

        /// <summary>
        /// This method print the pages of BD-runtime-analysis
        /// </summary>
        /// <returns></returns>
        public ReportingResult CreateRuntimeDifferenzPage(List<RuntimeDataAnalysisData> RuntimeDataList, string desciptionString, int RuntimeVersion)
        {

            // Same wrapper shape as CreateRuntimeComparerPage, but the content comes from
            // CreateRuntimeDifferenzContent.
            try
            {
                // The header is stored before the content is built, so content creation can read
                // strHTMLCodeHeader.
                strHTMLCodeHeader = GetBDanalysisHeader(desciptionString, RuntimeDataList);
                CreateRuntimeDifferenzContent(RuntimeDataList, RuntimeVersion);
                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", "");
                return new ReportingResult { ResultIsValid = true };
            }
            catch (Exception exception)
            {
                // Exceptions from building the header, building the content or writing the page
                // are returned as a PageIOError result with the exception message.
                return new ReportingResult { PageState = ReportPageState.PageIOError, Message = exception.Message.ToString(), ResultIsValid = false };
            }
        }


        #endregion

    }

}
