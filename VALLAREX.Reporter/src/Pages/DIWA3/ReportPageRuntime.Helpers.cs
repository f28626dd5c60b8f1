/*
 * Turns raw runtime values into display text for the runtime report page: a one-row info table
 * from a description, an hours, minutes and seconds text from a second count, and a two-decimal
 * percentage text. The helpers share no state, and each returns a string; where one catches
 * errors, it gives back an empty or placeholder text instead of throwing. A small nested holder
 * keeps a name, key, link and released flag for one page entry.
 */
using System;
using System.Drawing.Imaging;

using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.BasisApplicationLayer.Defines;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.Reporter.Pages.DIWA3 {
    /// <summary>
    /// Generator class for runtimereport page
    /// </summary>
    public partial class ReportPageRuntime : ReportPage {

        /// <summary>
        /// Builds one table row of two cells, the info icon in a 30-wide left cell and the
        /// description beside it. Any failure while building returns an empty string, so callers
        /// can append the result without checking.
        /// </summary>
        private string GetCommentString(string Desciption) {
            try {
                HtmlTabField[,] HTMLResultEntry = new HtmlTabField[1, 2];
                HTMLResultEntry[0, 0].value = "<img src='../images/infoinf.gif'>";
                HTMLResultEntry[0, 1].value = Desciption;

                HTMLResultEntry[0, 0].format.align = Alignment.Left;
                HTMLResultEntry[0, 0].format.classe = HtmlStyle.ECUDataCSS;
                HTMLResultEntry[0, 0].format.valign = Valignment.Middle;
                HTMLResultEntry[0, 0].format.width = 30;
                HTMLResultEntry[0, 0].format.prozent = false;

                HTMLResultEntry[0, 1].format.align = Alignment.Left;
                HTMLResultEntry[0, 1].format.classe = HtmlStyle.ECUDataCSS;
                HTMLResultEntry[0, 1].format.valign = Valignment.Middle;
                HTMLResultEntry[0, 1].format.width = -1;
                HTMLResultEntry[0, 1].format.prozent = false;
                return HTMLWriter.Table(HTMLResultEntry, 0, 0, 100, true).ToString();
            } catch {
                return "";
            }
        }

        /// <summary>
        /// Splits a second count into hours, minutes and seconds, and the error and not-available
        /// sentinels give the blank placeholder. Example: 3725 gives min 62, then hour 1 and min 2,
        /// and seconds 3725 - 3600 - 120 = 5, so "01 : 02 : 05"; 36000 gives "10 : 00 : 00".
        /// </summary>
        private string GetTimeString(int value) {
            try {
                if( (value == Constants.i32Error) || (value == Constants.i32NotAvailable)) {
                    return "__ : __ : __";
                }             
                long calculate = value;
                long min = calculate / 60;
                long hour = min / 60;
                min = min - hour * 60;

                calculate = calculate - hour * 60 * 60 - min * 60;

                string RuntimeString = "";
                // Hours below 10 are padded to two digits; larger hours are printed with as many
                // digits as they need.
                if (hour < 10) {
                    RuntimeString = hour.ToString("D2") + " : " + min.ToString("D2") + " : " + calculate.ToString("D2");
                } else {
                    RuntimeString = hour.ToString("D") + " : " + min.ToString("D2") + " : " + calculate.ToString("D2");
                }
                return RuntimeString;
            } catch {
                return "__ : __ : __";
            }
        }

        /// <summary>
        /// Rounds to two decimals, shows anything from 99.98 up as 100 and clamps negatives to 0,
        /// then formats with two decimals. The comma replacement keeps a dot separator under
        /// cultures that write decimals with a comma. Example: 45.678 becomes "45.68 %", and 99.979
        /// rounds to 99.98 and shows "100.00 %".
        /// </summary>
        private string GetIntToProzent(double value) {
            string percentValue = "";

            double calculate = System.Convert.ToDouble(value);
            calculate = Math.Round(calculate, 2);

            if (calculate >= 99.98) {
                calculate = 100;
            }
            if (calculate < 0) {
                calculate = 0;
            }

            percentValue = calculate.ToString("0.00") + " %";

            return percentValue.Replace(',', '.');
        }

        /// <summary>
        /// Plain holder for one page entry, with a name, a numeric key, a link text and a released
        /// flag that start as empty strings, 0 and false.
        /// </summary>
        internal class RuntimePageInfo {
            string strKeyName;
            private int iKeyNr;
            string strPageLink;
            private bool bPageReleased;

            public RuntimePageInfo() {
                strKeyName = "";
                iKeyNr = 0;
                strPageLink = "";
                bPageReleased = false;
            }

            public string fieldName {
                get {
                    return strKeyName;
                }
                set {
                    strKeyName = value;
                }
            } 

            public int fieldKey {
                get {
                    return iKeyNr;
                }
                set {
                    iKeyNr = value;
                }
            }

            public string Link {
                get {
                    return strPageLink;
                }
                set {
                    strPageLink = value;
                }
            }

            public bool IsReleased {
                get {
                    return bPageReleased;
                }
                set {
                    bPageReleased = value;
                }
            }
        }

    }
}
