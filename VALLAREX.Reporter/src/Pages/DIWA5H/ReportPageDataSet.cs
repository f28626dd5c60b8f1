/*
 * Builds the HTML page that lists the dataset variables of an ECU file together with the values
 * stored in it. CreatePage first builds the header. It then calls CreateDataSetContent, which
 * fills the inherited strHTMLCodeContent field, and finally writes that content to the file name
 * fixed in the constructor. CreateDataSetContent never throws. It turns every failure into a
 * language-file message, so a page is still written.
 */
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.VDDFile;


namespace VALLAREX.Reporter.Pages.DIWA5H
{
  /// <summary>
  /// This class creates the dataset content page with report informations.
  /// </summary>
  public class ReportPageDataSet : ReportPage
  {
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="path">Path for the generated homepage</param>
    public ReportPageDataSet(string path)
    {
      // The page file name is combined from this path, so the page is always written inside that
      // directory.
      strPathHTMLReport = path;
      strFilenamePage = System.IO.Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageDataSet);
    }

    /// <summary>
    /// This function reads the information and generates a dataset page.
    /// </summary>
    /// <param name="dataObject">The object from the vec file</param>
    /// <returns>True: no error occurs.</returns>
    public ReportingResult CreatePage(KWP_DIWA5H_ECUFile dataObject)
    {
      try
      {
        objPageHeaderGen = new ReportPageHeaderGenerator(
          ReportContentPages.DATASET_DATA, dataObject);
        strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();

        // This must run before WriteHTMLPage because it sets strHTMLCodeContent. Errors inside it
        // are caught there, so the catch below sees only header or write failures.
        CreateDataSetContent(dataObject);

        WriteHTMLPage(strFilenamePage,
                        strHTMLCodeContent,
                        "",
                        JSEndCodeForHeader);
        
        return new ReportingResult() { ResultIsValid = true };
      }
      catch (System.Exception ex)
      {
        // Any exception becomes a PageIOError result carrying the exception message, so the caller
        // gets a result object instead of an exception.
        return new ReportingResult() 
          {
            PageState = ReportPageState.PageIOError,
            Message = ex.Message.ToString(),
            ResultIsValid = false
          };
      }
    }

    private void CreateDataSetContent(KWP_DIWA5H_ECUFile dataObject)
    {
      try
      {
        // There are three fallback messages. ID_000002 is used when the dataset is invalid,
        // ID_000001 when the VDD data is unusable, and ID_000000 when any exception occurs.
        if (dataObject.DataSetData.DataIsValid == true)
        {
          VDDFileManager objVDDFileMngr = new VDDFileManager();
          // The VDD description is looked up from the ECU's software entry and supplies the
          // variable list for the table rows.
          VDDFileData dataVDD = 
            objVDDFileMngr.GetVDDData(dataObject.Software, true);

          if(dataVDD.DataIsOK && dataVDD.FileIsAvailable)
          {
            // Row 0 is the header and each VDD entry gets one following row, so 10 entries give an
            // 11 by 4 grid.
            HtmlTabField[,] TempDatasetTab =
              new HtmlTabField[dataVDD.VDDDataList.Count + 1, 4];

            TempDatasetTab[0, 0].value = "Address";
            TempDatasetTab[0, 1].value = "Typ";
            TempDatasetTab[0, 2].value = "Dataset-Variable";
            TempDatasetTab[0, 3].value = "ECU-Value";

            TempDatasetTab[0, 0].format = base.FormatVLegendBright;
            TempDatasetTab[0, 1].format = base.FormatVLegendBright;
            TempDatasetTab[0, 2].format = base.FormatVLegendBright;
            TempDatasetTab[0, 3].format = base.FormatVLegendBright;

            TempDatasetTab[0, 0].format.width = 85;
            TempDatasetTab[0, 1].format.width = 45;
            TempDatasetTab[0, 2].format.width = -1;
            TempDatasetTab[0, 3].format.width = -1;

            // Starting at 1 skips the header row. The delegate captures and increments this
            // counter, so table rows follow the list order.
            int iRowCounter = 1;
            dataVDD.VDDDataList.ForEach(delegate(VDDFileEntrie dataValue)
              {
                // The address is printed as six uppercase hex digits plus "h", so 0x1A2B becomes
                // "001A2Bh".
                TempDatasetTab[iRowCounter, 0].value = dataValue.VariableStartAdr.ToString("X6") + "h";
                TempDatasetTab[iRowCounter, 1].value = dataValue.VariablenTyp.ToString();   
                
                // The variable name becomes a link only when a description path exists; otherwise
                // it is plain text.
                if (dataValue.PathVariableDatasetDesciption == 
                    Constants.strNotAvailable)
                {
                  TempDatasetTab[iRowCounter, 2].value = dataValue.VariableName;
                }
                else
                {
                  string strHTMLCode = 
                    "<a href=" + '"' + dataValue.PathVariableDatasetDesciption + '"' +
                      ">" + dataValue.VariableName + "</a>";

                  TempDatasetTab[iRowCounter, 2].value = strHTMLCode;
                }

                // The value is decoded from the dataset's Intel-HEX data using the variable's
                // start address, array size and type. The same constant 0x405E00 is passed for
                // every row.
                TempDatasetTab[iRowCounter, 3].value =
                        ECUData.GetValues(
                          dataValue.VariableStartAdr, 0x405E00,
                          dataValue.ArraySize, dataValue.VariablenTyp,
                          dataObject.DataSetData.IntelHex).DataString;


                TempDatasetTab[iRowCounter, 0].format = this.FormatVLegendeBright;
                TempDatasetTab[iRowCounter, 0].format.width = 85;
                TempDatasetTab[iRowCounter, 1].format = this.FormatVLegendeBright;
                TempDatasetTab[iRowCounter, 1].format.width = 45;
                TempDatasetTab[iRowCounter, 2].format = this.FormatVLegendeBright;
                TempDatasetTab[iRowCounter, 2].format.width = -1;                
                TempDatasetTab[iRowCounter, 3].format = this.FormatVLegendeBright;
                TempDatasetTab[iRowCounter, 3].format.width = -1;
                iRowCounter++;

              });

            // The whole grid, header included, is rendered into the content field in one call.
            strHTMLCodeContent =
              HTMLWriter.Table(TempDatasetTab, 0, 0, 100, true).ToString();
          }
          else
          {
            strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode(
              "DatasetData", "ID_000001", "?_Data is not available!", "|", 
              "<br>"), 
              ResourceReportFilenames.FilenameImageInfo, HtmlStyle.HTML_HTAB50).ToString();
          }
        }
        else
        {
          strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode(
            "DatasetData", "ID_000002", "?_Data is not available!", "|",
             "<br>"), 
             ResourceReportFilenames.FilenameImageInfo, HtmlStyle.HTML_HTAB50).ToString();
        }
      }
      catch 
      {
        // This bare catch covers failures in the VDD lookup, value decoding and table building
        // alike, and replaces any partial content with the generic message.
        strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode(
              "DatasetData", "ID_000000", "?_Data is not available!", "|",
              "<br>"), 
              ResourceReportFilenames.FilenameImageInfo, HtmlStyle.HTML_HTAB50).ToString();
      }
    }
  }
}
