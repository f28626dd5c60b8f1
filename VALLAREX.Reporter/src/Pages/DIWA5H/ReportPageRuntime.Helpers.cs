/*
 * Builds display strings for the runtime report page. It produces an HTML info row that pairs an
 * icon with a description, a seconds value as "hh : mm : ss", and a percentage held between 0 and
 * 100. The first two helpers return a placeholder instead of throwing. RuntimePageInfo holds a
 * name, key number, link and released flag for one page entry.
 */
using System;

using VALLAREX.BasisApplicationLayer.Defines;
using VALLAREX.BasisApplicationLayer.IO.HTML;

using VALLAREX.Reporter;


namespace VALLAREX.Reporter.Pages.DIWA5H
{
	public partial class ReportPageRuntime : ReportPage
	{
		#region Private Methoden definition

		private string GetCommentString(string Desciption)
		{
			try
			{
				// One row of two top-aligned cells: the info icon on the left and the description
				// text on the right.
				HtmlTabField[,] tabValue = new HtmlTabField[1,2];

				tabValue[0,0].value = "<img src='../images/infoinf.gif'>";
				tabValue[0,1].value = Desciption;

				tabValue[0,0].format.align = Alignment.left;	
				tabValue[0,0].format.classe = HtmlStyle.mini;
				tabValue[0,0].format.valign = Valignment.top;
				tabValue[0,0].format.width = 30;
				tabValue[0,0].format.prozent = false;

				tabValue[0,1].format.align = Alignment.left;	
				tabValue[0,1].format.classe = HtmlStyle.mini;
				tabValue[0,1].format.valign = Valignment.top;
				tabValue[0,1].format.width = -1;
				tabValue[0,1].format.prozent = false;

				return HTMLWriter.Table(tabValue, 0, 0, 100, true).ToString();
			}
			catch
			{
				// If building the table fails, the caller gets an empty string and no comment
				// block.
				return "";
			}
		}

		private string GetTimeString(int value)
		{
			try
			{
				// Error and not-available sentinels show the placeholder instead of a time.
				if(value == Constants.i32Error || value == Constants.i32NotAvailable)
				{
					return "__ : __ : __";
				}
				// For example, 3725 seconds gives 62 minutes, then 1 hour and 2 minutes, with 5
				// seconds left, shown as "01 : 02 : 05".
				Int64 tmp       = (Int64)value;
				Int64 intminute = tmp / 60;
				Int64 inthours  = intminute / 60;
				intminute = intminute - inthours * 60;
				tmp = tmp - (inthours * 60 * 60 + intminute * 60);
				string tiemstring = "";
				if ( inthours < 10)
				{
					tiemstring = inthours.ToString("D2") + " : " +
						intminute.ToString("D2")  + " : " +
						tmp.ToString("D2");
				}
				else
				{
					tiemstring = inthours.ToString("D") + " : " +
						intminute.ToString("D2") + " : " +
						tmp.ToString("D2");
				}
				return tiemstring;
			}
			catch
			{
				return "__ : __ : __";
			}
		}

		private string GetIntToProzent(double value)
		{
			string erg = "";
			double prozent = System.Convert.ToDouble(value);
			prozent = Math.Round(prozent,2);
			// This check runs after rounding, so 99.976 becomes 99.98 and is shown as 100.00 %.
			if(prozent >= 99.98)
			{
				prozent = 100;
			}
			if(prozent < 0)
			{
				prozent = 0;
			}
			erg = prozent.ToString("0.00")+ " %";
			// A culture that uses a comma as the decimal separator still gets a dot.
			return erg.Replace(',','.');
		}
		#endregion

		#region Index Bookmark struct
		internal class RuntimePageInfo
		{
			private string strKeyName;
			private int iKeyNr;
			private string strPageLink;
			private bool bPageReleased;

			public RuntimePageInfo()
			{
				strKeyName = "";
				iKeyNr = 0;
				strPageLink = "";
				bPageReleased = false;
			}

			public string fieldName
			{
				set{strKeyName = value;}
				get{return strKeyName;}
			}
			public int fieldKey
			{
				set{iKeyNr = value;}
				get{return iKeyNr;}
			}
			public string Link
			{
				set{strPageLink = value;}
				get{return strPageLink;}
			}
			public bool IsReleased
			{
				set{bPageReleased = value;}
				get{return bPageReleased;}
			}
		}
		#endregion

	}
}
