/*
 * Turns range labels into display text with a unit suffix, and formats a thousandths-scaled
 * integer as a percentage. Each label is an array entry with brackets, a comma between its bounds
 * and possibly "#END" for an open end. Every range formatter rewrites the passed array in place
 * and returns that same array, so the caller's array changes too. The first entry is treated as
 * the open lower range, the last as the open upper range, and the entries between as closed
 * ranges. Only the two length formatters read the unit setting and convert to inches under US
 * units; the others just append a fixed unit.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using dotnetCHARTING.WinForms;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.Reporter;

namespace VALLAREX.Reporter.Pages.DIWA5H
{
    public partial class ReportPageRuntime : ReportPage
    {
        /// <summary>
        /// Formats metre range labels, converting them to whole inches when the application unit is
        /// US units and otherwise appending " m".
        /// </summary>
        private string[] FormatUnitsLengthM(string[] strarray)
        {
            double dbValueMax;
            double dbValueMin;
            string[] strobjarray = new string[2];

            for (int i = 0; i < strarray.Length; i++)
            {
                // -999 marks a bound that was not parsed for this entry; the US branch uses it to
                // tell which end of the range is open.
                dbValueMax = -999;
                dbValueMin = -999;
                strarray[i] = strarray[i].Replace('[', ' ');
                strarray[i] = strarray[i].Replace(']', ' ');

                // Brackets were turned into spaces first, so "[0.5,1]" splits into " 0.5" and "1
                // ". The invariant-culture parse reads "." as the decimal point, and surrounding
                // spaces are allowed.
                strobjarray = strarray[i].Split(',');

                // The first entry wins this test even when the array holds a single entry, so a
                // one-entry array is always treated as an open lower range. An empty array is
                // returned unchanged.
                if (i == 0)
                {
                    // Only the second part is parsed here, because the first part is the open end.
                    dbValueMin = Convert.ToDouble(strobjarray[1], CultureInfo.InvariantCulture);

                    strarray[i] = strarray[i].Replace("#END", "< ");
                    strarray[i] = strarray[i].Replace(",", " ");
                }
                else if (i == (strarray.Length - 1))
                {
                    dbValueMax = Convert.ToDouble(strobjarray[0], CultureInfo.InvariantCulture);

                    strarray[i] = strarray[i].Replace("#END", "> ");
                    strarray[i] = strarray[i].Replace(",", " ");
                }
                else
                {
                    // Middle entries need both parts. Non-US output for "[0.5,1]" becomes " 0.5 -
                    // 1  m", spaces from the removed brackets included.
                    dbValueMax = Convert.ToDouble(strobjarray[0], CultureInfo.InvariantCulture);
                    dbValueMin = Convert.ToDouble(strobjarray[1], CultureInfo.InvariantCulture);

                    strarray[i] = strarray[i].Replace(",", " - ");
                }

                if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.US_units)
                {
                    //M to IN
                    if (dbValueMax != -999)
                    {
                        // One metre is taken as 39.37 inches. For "[0.5,1]" this gives 19.685 and
                        // 39.37, which Convert.ToInt32 rounds to "20-39 in.".
                        dbValueMax = dbValueMax * 39.37;
                    }

                    if (dbValueMin != -999)
                    {
                        dbValueMin = dbValueMin * 39.37;
                    }

                    // The sentinel left by the branch above decides the shape. A first entry gives
                    // "< n in.", a last entry gives "n > in.", and a middle entry gives "max-min
                    // in.".
                    if (dbValueMax == -999)
                    {
                        strarray[i] = "< " + Convert.ToInt32(dbValueMin).ToString() + " in.";
                    }
                    else if (dbValueMin == -999)
                    {
                        strarray[i] = Convert.ToInt32(dbValueMax).ToString() + " > in.";
                    }
                    else
                    {
                        strarray[i] = Convert.ToInt32(dbValueMax).ToString() + "-" + Convert.ToInt32(dbValueMin).ToString() + " in.";
                    }
                }
                else
                {
                    // Metric output keeps the text rewritten above and only adds the unit.
                    strarray[i] = strarray[i] + " m";
                }

            }

            return strarray;
        }
        /// <summary>
        /// Same flow as the metre formatter, but the factor is for millimetres, and inch values
        /// keep two decimals instead of being rounded to whole numbers.
        /// </summary>
        private string[] FormatUnitsLengthMM(string[] strarray)
        {
            double dbValueMax;
            double dbValueMin;
            string[] strobjarray = new string[2];

            for (int i = 0; i < strarray.Length; i++)
            {
                dbValueMax = -999;
                dbValueMin = -999;
                strarray[i] = strarray[i].Replace('[', ' ');
                strarray[i] = strarray[i].Replace(']', ' ');

                strobjarray = strarray[i].Split(',');

                if (i == 0)
                {
                    dbValueMin = Convert.ToDouble(strobjarray[1], CultureInfo.InvariantCulture);

                    strarray[i] = strarray[i].Replace("#END", "< ");
                    strarray[i] = strarray[i].Replace(",", " ");
                }
                else if (i == (strarray.Length - 1))
                {
                    dbValueMax = Convert.ToDouble(strobjarray[0], CultureInfo.InvariantCulture);

                    strarray[i] = strarray[i].Replace("#END", "> ");
                    strarray[i] = strarray[i].Replace(",", " ");
                }
                else
                {
                    dbValueMax = Convert.ToDouble(strobjarray[0], CultureInfo.InvariantCulture);
                    dbValueMin = Convert.ToDouble(strobjarray[1], CultureInfo.InvariantCulture);

                    strarray[i] = strarray[i].Replace(",", " - ");
                }

                if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.US_units)
                {
                    //MM to IN
                    if (dbValueMax != -999)
                    {
                        // For example, 5 mm times 0.03937 gives 0.19685, shown as "0.20".
                        dbValueMax = dbValueMax * 0.03937;
                    }

                    if (dbValueMin != -999)
                    {
                        dbValueMin = dbValueMin * 0.03937;
                    }

                    if (dbValueMax == -999)
                    {
                        // ToString("0.00") has no culture argument, so the decimal separator
                        // follows the current culture.
                        strarray[i] = "< " + dbValueMin.ToString("0.00") + " in.";
                    }
                    else if (dbValueMin == -999)
                    {
                        strarray[i] = dbValueMax.ToString("0.00") + " > in.";
                    }
                    else
                    {
                        strarray[i] = dbValueMax.ToString("0.00") + "-" + dbValueMin.ToString("0.00") + " in.";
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
        /// Applies only the bracket, "#END" and comma rewriting, then appends " V". No values are
        /// parsed, so the unit setting has no effect. The time, power and pressure formatters below
        /// differ only in their suffix.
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
                else if (i == (strarray.Length - 1))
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
        /// Same text rewriting as the voltage formatter, with " sec" appended.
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
                else if (i == (strarray.Length - 1))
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

        /// <summary>
        /// Same text rewriting as the voltage formatter, with " kW" appended.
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
                else if (i == (strarray.Length - 1))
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
        /// Same text rewriting as the voltage formatter, with " bar" appended.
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
                else if (i == (strarray.Length - 1))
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
        /// Reads value as thousandths of a percent and returns text between "0.00 %" and "100.00
        /// %".
        /// </summary>
        private string GetIntToProzent(int value)
        {
            string strLoc = "";
            // For example, 12340 becomes 12.34, shown as "12.34 %".
            double dbLoc = Convert.ToDouble(value) / 1000.0;
            dbLoc = Math.Round(dbLoc, 2);

            // Values that round to 99.98 or more are shown as full 100, so 99980 gives "100.00 %".
            if (dbLoc >= 99.98)
                dbLoc = 100;
            // Negative input is clamped, so -5000 gives "0.00 %".
            if (dbLoc < 0)
                dbLoc = 0;

            strLoc = dbLoc.ToString("0.00") + " %";
            // The "0.00" format follows the current culture, which may use a comma. This forces a
            // point separator in every culture.
            return strLoc.Replace(',', '.');
        }

    }
}
