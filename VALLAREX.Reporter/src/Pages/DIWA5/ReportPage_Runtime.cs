/*
 * Holds the data and formatting helpers for a runtime report page. RuntimePageInfo carries one
 * page entry: a name, a key number, a link and a released flag. GetCommentString builds an HTML
 * info box, GetTimeString turns a seconds count into hours, minutes and seconds, and
 * GetIntToProzent formats a percentage. GetCommentString and GetTimeString catch any exception and
 * return fallback text.
 */
using System;

using System.Windows.Forms;
using VALLAREX.BasisApplicationLayer.Defines;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.IO;



namespace VALLAREX.Reporter.Pages.DIWA5
{
	/// <summary>
	/// Runtime report page.
	/// </summary>
	public partial class ReportPageRuntime : ReportPage
	{
		#region private class RuntimePageInfo

		/// <summary>
		/// Starts with empty name and link, key 0 and not released.
		/// </summary>
		internal class RuntimePageInfo
		{
			string strKeyName;
			int iKeyNr;
			string strPageLink;
			bool bPageReleased;

			public RuntimePageInfo()
			{
				strKeyName = "";
				iKeyNr = 0;
				strPageLink = "";
				bPageReleased = false;
			}


			public string fieldName
			{
				get	{ return strKeyName;}
				set	{ strKeyName = value;}
			}

			public int fieldKey
			{
				get	{ return iKeyNr;}
				set	{ iKeyNr = value;}
			}

			public string Link
			{
				get	{ return strPageLink;}
				set	{ strPageLink = value;}
			}

			public bool IsReleased
			{
				get	{ return bPageReleased;}
				set	{ bPageReleased = value;}
			}
		}

		#endregion
public enum BDanalysisColoring 
{
	blue,
	red,
	green,
	yellow,
	gray,
	none


}

		#region private methods
		private string GetCommentString(string Desciption)
		{
			try {
				// One row with two cells: the icon cell is a fixed width of 30 (not a percentage),
				// and the text cell gets width -1.
				HtmlTabField[,] fields = new HtmlTabField[1,2];
				fields[0,0].value = "<img src='../images/infoinf.gif'>";
				fields[0,1].value = Desciption;
				fields[0,0].format.align = Alignment.Left; 
				fields[0,0].format.classe = HtmlStyle.tableitem;
				fields[0,0].format.valign  = Valignment.Middle;
				fields[0,0].format.width = 30; 
				fields[0,0].format.prozent = false;
				fields[0,1].format.align = Alignment.Left; 
				fields[0,1].format.classe = HtmlStyle.tableitem;
				fields[0,1].format.valign  = Valignment.Middle;
				fields[0,1].format.width = -1; 
				fields[0,1].format.prozent = false;
				return HTMLWriter.Table(fields, 0, 0, 100, true).ToString();
			}
			catch {
				// On any exception the caller receives an empty string instead of the HTML table.
				return "";
			}
		}

		private string GetTimeString(int value)
		{
			try {
				// The error and not-available sentinels both show the blank placeholder.
				if((value == Constants.i32Error) || (value == Constants.i32NotAvailable)) {
					return "__ : __ : __";
				}
				// Example: 3725 gives 62 minutes and 1 hour, so the minute part is 2 and the
				// second part is 5, producing "01 : 02 : 05".
				long	lSekTotal	= value;
				long	lMinDiff	= lSekTotal / 60;	// amount seconds -> amount minutes
				long	lStdDiff	= lMinDiff  / 60;	// amount minutes -> amount hours
				/* 
				 * Calculation of minutes and seconds part.
				 */
				lMinDiff   = lMinDiff - (lStdDiff * 60);			// Calculate minute part
				lSekTotal  = lSekTotal - (lStdDiff * 60 * 60) - (lMinDiff * 60);	// Calculate second part
		
				string pre = "";
				// Hours below 10 are padded to two digits, and larger hours print in full, such as
				// "123 : 04 : 05".
				if(lStdDiff < 10) pre = lStdDiff.ToString("D2")+" : "+lMinDiff.ToString("D2")+" : "+lSekTotal.ToString("D2");
				else pre = lStdDiff.ToString("D")+" : "+lMinDiff.ToString("D2")+" : "+lSekTotal.ToString("D2");
				return pre;
			}
			catch {
				return "__ : __ : __";
			}
		}

		private string GetIntToProzent(double value)
		{
			string anz = "";
			double fa1 = System.Convert.ToDouble(value);
			// 99.976 rounds to 99.98 and is then shown as 100.00, while any negative value shows
			// as 0.00.
			fa1 = Math.Round(fa1, 2);
			if(fa1 >= 99.98) fa1 = (double)100.0;
			if(fa1 < 0) fa1 = (double) 0;
			anz = fa1.ToString("0.00")+" %";
			// Cultures that write a comma decimal separator still produce a point here.
			return anz.Replace(',', '.');
		}
		#endregion
	}
}
