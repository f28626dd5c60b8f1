using System;
using System.Globalization;
using System.Windows.Forms;
using System.Data.OleDb;
using VALLAREX;
using VALLAREX.BasisApplicationLayer;
using dotnetCHARTING;

namespace VALLAREX.Reporter.Pages.DIWA3
{
    public partial class ReportPageRuntime : ReportPage
    {
        /// <summary>
        /// Helpermethod to convert stringarrays with value format [next value,last value]:
        /// # db format is m:
        /// [2.5, #BEGIN] becomes < 2.5 m (< 98 in.)
        /// [6, #END] becomes > 6 m (> 236 in.) 
        /// [#END, 2.5] becomes < 2.5 m meaning [0, 2.5] (< 98 in. meaning [0, 98] in.)
        /// </summary>
        /// <param name="strarray">db format (see example above)</param>
        /// <returns>result format (see example above)</returns>
        private string[] FormatUnitsLengthM(string[] strarray)
        {
            // The value -999 marks a missing bound. The first entry fills only next and the last
            // entry only last, so the imperial output picks the "<" or ">" form. A real value of
            // exactly -999 would be treated as missing.
            double last, next = -999;
            string[] parts = new string[2];

            for (int i = 0; i < strarray.Length; i++)
            {
                // Reset for every entry so a bound parsed for the previous entry cannot leak into
                // this one.
                last = -999;
                next = -999;

                strarray[i] = strarray[i].Replace('[', ' ');
                strarray[i] = strarray[i].Replace(']', ' ');
                parts = strarray[i].Split(',');

                //building the new string format per entry
                if (i == 0)
                {
                    // Only the second element is parsed for the first entry. The first element
                    // holds the marker text and is never converted.
                    next = Convert.ToDouble(parts[1], CultureInfo.InvariantCulture);
                    strarray[i] = strarray[i].Replace("#END", "< ");
                    strarray[i] = strarray[i].Replace(",", " ");
                }
                else if (i == (strarray.Length - 1))
                {
                    // Only the first element is parsed for the last entry. The second element
                    // holds the marker text.
                    last = Convert.ToDouble(parts[0], CultureInfo.InvariantCulture);
                    strarray[i] = strarray[i].Replace("#END", "> ");
                    strarray[i] = strarray[i].Replace(",", " ");
                }
                else
                {
                    last = Convert.ToDouble(parts[0], CultureInfo.InvariantCulture);
                    next = Convert.ToDouble(parts[1], CultureInfo.InvariantCulture);
                    strarray[i] = strarray[i].Replace(",", " - ");
                }

                //format units
                if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.imperial)
                {
                    // 39.37 inches per metre, e.g. 2.5 m becomes 98.425, which Convert.ToInt32
                    // rounds to 98. 6 m becomes 236.22, shown as 236.
                    if (last != -999) { last *= 39.37; }
                    if (next != -999) { next *= 39.37; }

                    if (last == -999)
                    {
                        // With no lower bound, the entry is shown as an upper limit only.
                        strarray[i] = "< " + Convert.ToInt32(next).ToString() + " in.";
                    }
                    else if (next == -999)
                    {
                        strarray[i] = Convert.ToInt32(last).ToString() + " > in.";
                    }
                    else
                    {
                        strarray[i] = Convert.ToInt32(last).ToString() + "-" + Convert.ToInt32(next).ToString() + " in.";
                    }
                }
                else
                {
                    // In metric mode the rewritten database text is kept and only the unit is
                    // appended, so no number is reformatted.
                    strarray[i] = strarray[i] + " m";
                }
            }

            // The input array is rewritten in place and also returned, so the caller's array
            // changes too. An empty array comes back unchanged. A single entry goes through the
            // first-entry branch only.
            return strarray;
        }

        /// <summary>
        /// Helpermethod to convert stringarrays with value format [next value,last value]:
        /// # db format is mm:
        /// [2550, #BEGIN] becomes < 2550 mm (< 100.39 in.)
        /// [6000, #END] becomes > 6000 mm (> 236.22 in.)
        /// [2550, 6000] becomes 2550 - 6000 mm (100.39-236.22 in.)
        /// </summary>
        /// <param name="strarray">db format (see example above)</param>
        /// <returns>result format (see example above)</returns>
        private string[] FormatUnitsLengthMM(string[] strarray)
        {
            double last, next = -999;
            string[] parts = new string[2];

            for (int i = 0; i < strarray.Length; i++)
            {
                last = -999;
                next = -999;

                strarray[i] = strarray[i].Replace('[', ' ');
                strarray[i] = strarray[i].Replace(']', ' ');
                parts = strarray[i].Split(',');

                //building the new string format per entry
                if (i == 0)
                {
                    next = Convert.ToDouble(parts[1], CultureInfo.InvariantCulture);
                    strarray[i] = strarray[i].Replace("#END", "< ");
                    strarray[i] = strarray[i].Replace(",", " ");
                }
                else if (i == (strarray.Length - 1))
                {
                    last = Convert.ToDouble(parts[0], CultureInfo.InvariantCulture);
                    strarray[i] = strarray[i].Replace("#END", "> ");
                    strarray[i] = strarray[i].Replace(",", " ");
                }
                else
                {
                    last = Convert.ToDouble(parts[0], CultureInfo.InvariantCulture);
                    next = Convert.ToDouble(parts[1], CultureInfo.InvariantCulture);
                    strarray[i] = strarray[i].Replace(",", " - ");
                }

                //format units
                if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.imperial)
                {
                    // 0.03937 inches per millimetre, e.g. 2550 mm becomes 100.39 and 6000 mm
                    // becomes 236.22, shown with two decimals.
                    if (last != -999) { last *= 0.03937; }
                    if (next != -999) { next *= 0.03937; }

                    if (last == -999)
                    {
                        strarray[i] = "< " + next.ToString("0.00") + " in.";
                    }
                    else if (next == -999)
                    {
                        strarray[i] = last.ToString("0.00") + " > in.";
                    }
                    else
                    {
                        strarray[i] = last.ToString("0.00") + "-" + next.ToString("0.00") + " in.";
                    }
                }
                else
                {
                    strarray[i] = strarray[i] + " mm";
                }
            }

            return strarray;
        }

        /// <summary>
        /// Helpermethod to convert stringarrays with value format [next value,last value]:
        /// # db format is V:
        /// [2.5, #BEGIN] becomes < 2.5 V
        /// [6, #END] becomes > 6 V
        /// [2.5, 6] becomes 2.5 V — 6 V ([2.5 V, 6 V])
        /// </summary>
        /// <param name="strarray">db format (see example above)</param>
        /// <returns>result format (see example above)</returns>
        private string[] FormatUnitsVoltage(string[] strarray)
        {
            // No value is parsed here, so the entries only go through text replacement and no
            // numeric conversion can fail.
            for (int i = 0; i < strarray.Length; i++)
            {
                strarray[i] = strarray[i].Replace('[', ' ');
                strarray[i] = strarray[i].Replace(']', ' ');

                //building the new string format per entry
                if (i == 0)
                {
                    strarray[i] = strarray[i].Replace("#END", "< ");
                    strarray[i] = strarray[i].Replace(",", " ");
                }
                else if (i == (strarray.Length - 1))
                {
                    strarray[i] = strarray[i].Replace("#END", "> ");
                    strarray[i] = strarray[i].Replace(",", " ");
                }
                else
                {
                    strarray[i] = strarray[i].Replace(",", " - ");
                }
                
                // The unit is appended after the whole text, including range entries, so "2.5 - 6"
                // becomes "2.5 - 6 V".
                strarray[i] = strarray[i] + " V";
            }

            return strarray;
        }

        /// <summary>
        /// Helpermethod to convert stringarrays with value format [next value,last value]:
        /// # db format is second:
        /// [2.5, #BEGIN] becomes < 2.5 second
        /// [6, #END] becomes > 6 second
        /// [2.5, 6] becomes 2.5 second — 6 second ([2.5 second, 6 second])
        /// </summary>
        /// <param name="strarray">db format (see example above)</param>
        /// <returns>result format (see example above)</returns>
        private string[] FormatUnitsTime(string[] strarray)
        {
            for (int i = 0; i < strarray.Length; i++)
            {
                strarray[i] = strarray[i].Replace('[', ' ');
                strarray[i] = strarray[i].Replace(']', ' ');

                //building the new string format per entry
                if (i == 0)
                {
                    strarray[i] = strarray[i].Replace("#END", "< ");
                    strarray[i] = strarray[i].Replace(",", " ");
                }
                else if (i == (strarray.Length - 1))
                {
                    strarray[i] = strarray[i].Replace("#END", "> ");
                    strarray[i] = strarray[i].Replace(",", " ");
                }
                else
                {
                    strarray[i] = strarray[i].Replace(",", " - ");
                }

                // The unit is appended once after the whole text, as with voltage.
                strarray[i] = strarray[i] + " sec";
            }

            return strarray;
        }

        private string GetIntToProzent(int value)
        {
            string ret = "";

            // The stored integer is the percentage times 1000, e.g. 45678 becomes 45.678, which
            // rounds to 45.68 and is shown as "45.68 %".
            double pv = (Convert.ToDouble(value))/1000;
            pv = Math.Round(pv, 2);

            // Values from 99.98 upward are shown as a full 100.00 %.
            if (pv >= 99.98) { pv = 100; }

            // Negative results are clamped to 0.00 %.
            if (pv < 0)
            {
                pv = 0;
            }

            ret = pv.ToString("0.00") + " %";

            // The comma is swapped for a dot so the text uses a dot as the decimal separator even
            // when the current culture formats with a comma.
            return ret.Replace(',', '.');
        }
    }
}
