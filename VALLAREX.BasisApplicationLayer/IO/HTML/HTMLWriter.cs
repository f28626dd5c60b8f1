using System.Collections.Generic;
using System.Drawing;
using System.Text;
using CssClass = VALLAREX.BasisApplicationLayer.IO.HTML.HtmlStyle;
using FrameName = VALLAREX.BasisApplicationLayer.IO.HTML.Target;

namespace VALLAREX.BasisApplicationLayer.IO.HTML
{
    /// <summary>
    /// Writes the HTML of the report pages. Each member returns its markup as a string; texts and
    /// cell contents are written as they stand (they may hold markup themselves). Attribute values
    /// are quoted with '. Sizes of 0 or below write no width or height; a frame size of 0 is "*".
    /// </summary>
    public static class HTMLWriter
    {
        #region Names some pages reach through the writer
        /// <summary>
        /// Style classes some pages name as HTMLWriter.HtmlStyle.
        /// </summary>
        public static class HtmlStyle
        {
            public const CssClass BlueInfo = CssClass.BlueInfo;
            public const CssClass Black = CssClass.Black;
            public const CssClass None = CssClass.None;
        }//class

        /// <summary>
        /// The image border of TagLink(href, image, alt, border) under the names some pages give it.
        /// </summary>
        public static class Target
        {
            public const int NewTab = 0;
        }//class

        public static class HtmlTarget
        {
            public const int Blank = 0;
        }//class
        #endregion//Names some pages reach through the writer

        #region Document
        public static string Doctype()
        {
            return "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\">";
        }//Doctype

        public static string TagHtml() { return "<html>"; }
        public static string TagHtmlEnde() { return "</html>"; }
        public static string TagHead() { return "<head>"; }
        public static string TagHeadEnd() { return "</head>"; }
        public static string TagBodyEnd() { return "</body>"; }
        public static string TagBody() { return "<body>"; }
        public static string TagBR() { return "<br>"; }
        public static string TagFontEnde() { return "</font>"; }

        public static string TagTitle(string title)
        {
            return "<title>" + title + "</title>";
        }//TagTitle

        /// <summary>
        /// The text as it stands (e.g. a style sheet or banner taken whole from the resources).
        /// </summary>
        public static string Text(string text)
        {
            return text;
        }//Text

        public static string TagBody(Color background, int margin)
        {
            return "<body bgcolor='" + ColorCode(background) + "' style='margin:" + margin + "px'>";
        }//TagBody

        /// <summary>
        /// A named anchor showing the text, e.g. a page's title that links from other pages jump to.
        /// </summary>
        public static string TagName(string anchor, CssClass style, string text)
        {
            return "<a name='" + anchor + "'" + ClassAttribute(style) + ">" + text + "</a>";
        }//TagName

        public static string TagImg(string source)
        {
            return "<img src='" + source + "' border='0'>";
        }//TagImg

        public static string TagImg(string source, string alt)
        {
            return "<img src='" + source + "' alt='" + alt + "' border='0'>";
        }//TagImg
        #endregion//Document

        #region Frames and links
        /// <summary>
        /// A frameset of two columns: the widths, 0 for the rest of the window.
        /// </summary>
        public static string TagFrameset(int column1, int column2)
        {
            return "<frameset cols='" + FrameSizes(column1, column2) + "'>";
        }//TagFrameset

        /// <summary>
        /// A frameset of two rows, the heights (0 for the rest of the window), and its border width.
        /// </summary>
        public static string TagFrameset(int row1, int row2, int border)
        {
            return "<frameset rows='" + FrameSizes(row1, row2) + "'" + FrameBorder(border) + ">";
        }//TagFrameset

        /// <summary>
        /// A frameset of three rows, the heights (0 for the rest of the window), and its border width.
        /// </summary>
        public static string TagFrameset(int row1, int row2, int row3, int border)
        {
            return "<frameset rows='" + FrameSizes(row1, row2, row3) + "'" + FrameBorder(border) + ">";
        }//TagFrameset

        public static string TagFrame(string source, FrameName frame)
        {
            return "<frame src='" + source + "' name='" + frame + "'>";
        }//TagFrame

        /// <summary>
        /// A frame; fixed frames (the banners) neither scroll nor resize.
        /// </summary>
        public static string TagFrame(string source, FrameName frame, bool isFixed)
        {
            return "<frame src='" + source + "' name='" + frame + "'" + (isFixed ? " scrolling='no' noresize" : "") + ">";
        }//TagFrame

        public static string TagNoFrame(string text)
        {
            return "<noframes><body>" + text + "</body></noframes>";
        }//TagNoFrame

        /// <summary>
        /// A link that loads the page into the given frame.
        /// </summary>
        public static string TagLink(string reference, string text, FrameName frame)
        {
            return "<a href='" + reference + "' target='" + frame + "'>" + text + "</a>";
        }//TagLink

        /// <summary>
        /// An image that links to the page.
        /// </summary>
        public static string TagLink(string reference, string imageSource, string alt)
        {
            return TagLink(reference, imageSource, alt, 0);
        }//TagLink

        public static string TagLink(string reference, string imageSource, string alt, int border)
        {
            return "<a href='" + reference + "'><img src='" + imageSource + "' alt='" + alt + "' border='" + border + "'></a>";
        }//TagLink
        #endregion//Frames and links

        #region Tables
        public static string TagTable()
        {
            return "<table>";
        }//TagTable

        /// <summary>
        /// A table of the given width in percent.
        /// </summary>
        public static string TagTable(int width)
        {
            return "<table" + SizeAttribute("width", width, true) + ">";
        }//TagTable

        /// <summary>
        /// A table of the given width in percent and cell spacing (none when below 0).
        /// </summary>
        public static string TagTable(int width, int spacing)
        {
            return "<table" + SizeAttribute("width", width, true) + (spacing >= 0 ? " cellspacing='" + spacing + "'" : "") + ">";
        }//TagTable

        public static string TagTable(int width, bool widthInPercent)
        {
            return "<table" + SizeAttribute("width", width, widthInPercent) + ">";
        }//TagTable

        public static string TagTable(int width, bool widthInPercent, int border, int padding, int spacing)
        {
            return "<table" + SizeAttribute("width", width, widthInPercent) + TableAttributes(border, padding, spacing) + ">";
        }//TagTable

        public static string TagTable(int width, bool widthInPercent, int height, bool heightInPercent, int border, int padding, int spacing)
        {
            return "<table" + SizeAttribute("width", width, widthInPercent) + SizeAttribute("height", height, heightInPercent) + TableAttributes(border, padding, spacing) + ">";
        }//TagTable

        public static string TagTableEnd() { return "</table>"; }
        public static string TagTableTR() { return "<tr>"; }
        public static string TagTableTREnd() { return "</tr>"; }
        public static string TagTableTD() { return "<td>"; }
        public static string TagTableTDEnd() { return "</td>"; }

        public static string TagTableTR(Alignment align)
        {
            return "<tr" + AlignAttribute(align) + ">";
        }//TagTableTR

        public static string TagTableTR(Alignment align, Valignment valign)
        {
            return "<tr" + AlignAttribute(align) + ValignAttribute(valign) + ">";
        }//TagTableTR

        public static string TagTableTD(int width)
        {
            return "<td" + SizeAttribute("width", width, false) + ">";
        }//TagTableTD

        public static string TagTableTD(CssClass style)
        {
            return "<td" + ClassAttribute(style) + ">";
        }//TagTableTD

        public static string TagTableTD(CssClass style, int width)
        {
            return "<td" + ClassAttribute(style) + SizeAttribute("width", width, false) + ">";
        }//TagTableTD

        /// <summary>
        /// A coloured cell of the given width; noWrap keeps its content on one line.
        /// </summary>
        public static string TagTableTD(Color background, int width, bool noWrap)
        {
            return "<td bgcolor='" + ColorCode(background) + "'" + SizeAttribute("width", width, false) + (noWrap ? " nowrap" : "") + ">";
        }//TagTableTD

        public static string TagTableTD(Color background, int width, int height, Valignment valign, bool noWrap)
        {
            return "<td bgcolor='" + ColorCode(background) + "'" + SizeAttribute("width", width, false) + SizeAttribute("height", height, false) + ValignAttribute(valign) + (noWrap ? " nowrap" : "") + ">";
        }//TagTableTD

        /// <summary>
        /// A table of the cells [row, column], each written with its own format.
        /// </summary>
        public static string Table(HtmlTabField[,] cells, int border, int cellpadding, int width, bool prozent)
        {
            return Table(cells, border, cellpadding, width, prozent, null, null);
        }//Table

        /// <summary>
        /// A table of the given width in percent.
        /// </summary>
        public static string Table(HtmlTabField[,] cells, int border, int cellpadding, int width)
        {
            return Table(cells, border, cellpadding, width, true, null, null);
        }//Table

        public static string Table(HtmlTabField[,] cells, int border, int cellpadding, int width, bool prozent, HtmlTabMergeRow[] mergeRows)
        {
            return Table(cells, border, cellpadding, width, prozent, mergeRows, null);
        }//Table

        /// <summary>
        /// The further numbers some pages pass are layout hints that the plain table does not use.
        /// </summary>
        public static string Table(HtmlTabField[,] cells, int border, int cellpadding, int width, bool prozent, int hint1, int hint2, int hint3, double hint4)
        {
            return Table(cells, border, cellpadding, width, prozent, null, null);
        }//Table

        public static string Table(HtmlTabField[,] cells, int border, int cellpadding, int width, bool prozent, int hint1, int hint2, int hint3, int hint4, HtmlTabSpecialRow[] specialRows)
        {
            return Table(cells, border, cellpadding, width, prozent, null, specialRows);
        }//Table

        public static string Table(HtmlTabField[,] cells, int border, int cellpadding, int width, bool prozent, HtmlTabMergeRow[] mergeRows, int hint1, int hint2, int hint3, int hint4, bool hint5)
        {
            return Table(cells, border, cellpadding, width, prozent, mergeRows, null);
        }//Table

        /// <summary>
        /// A row of tabs, each a link to its page; the current tab is marked.
        /// </summary>
        public static string TabControl(List<HTMLTabPage> tabs)
        {
            return TabControl(tabs, false);
        }//TabControl

        /// <summary>
        /// A row of tabs; with script set, each tab's Link is a script call (e.g. "ShowEMB1()") and
        /// its ID the id of its cell, so the script can mark the tab it shows.
        /// </summary>
        public static string TabControl(List<HTMLTabPage> tabs, bool script)
        {
            StringBuilder code = new StringBuilder("<table class='TabControl' cellspacing='0'><tr>");
            foreach (HTMLTabPage tab in tabs)
            {
                code.Append("<td class='" + (tab.Current ? "TabCurrent" : "Tab") + "'");
                code.Append(script && !string.IsNullOrEmpty(tab.ID) ? " id='" + tab.ID + "'>" : ">");
                code.Append("<a href='" + (script ? "javascript:" : "") + tab.Link + "'>" + tab.Name + "</a></td>");
            }//foreach
            code.Append("</tr></table>");
            return code.ToString();
        }//TabControl

        /// <summary>
        /// A header line that opens and closes the block, above the block's content.
        /// </summary>
        public static string DivBlockTableStyle(HTMLDivBlock block)
        {
            string toggle = "var d=document.getElementById('" + block.BasicID + "'),i=document.getElementById('" + block.BasicID + "_Icon'),o=d.style.display=='none';"
                          + "d.style.display=o?'block':'none';i.src=o?'" + block.FilenameIconOpen + "':'" + block.FilenameIconClose + "';return false;";

            return "<table width='100%' class='DivBlockHeader'><tr><td><a name='" + block.Name + "' href='#' onclick=\"" + toggle + "\">"
                 + "<img id='" + block.BasicID + "_Icon' src='" + (block.IsOpen ? block.FilenameIconOpen : block.FilenameIconClose) + "' border='0'> "
                 + block.TextHeaderLinkZeile + "</a></td></tr></table>"
                 + "<div id='" + block.BasicID + "' style='display:" + (block.IsOpen ? "block" : "none") + "'>" + block.HTMLContent + "</div>";
        }//DivBlockTableStyle

        /// <summary>
        /// A message: the image (a file of the reports' Images folder) beside the text.
        /// </summary>
        public static string CreateMessage(string text, string imageFile)
        {
            return CreateMessage(text, imageFile, CssClass.None);
        }//CreateMessage

        public static string CreateMessage(string text, string imageFile, CssClass style)
        {
            return "<table><tr><td valign='top'><img src='../Images/" + imageFile + "' border='0'></td><td" + ClassAttribute(style) + ">" + text + "</td></tr></table>";
        }//CreateMessage
        #endregion//Tables

        #region private Functions
        /// <summary>
        /// Writes the rows of cells; a special row replaces its row's cells, a merge row joins its
        /// cells into one that shows the first cell's content.
        /// </summary>
        private static string Table(HtmlTabField[,] cells, int border, int cellpadding, int width, bool prozent, HtmlTabMergeRow[] mergeRows, HtmlTabSpecialRow[] specialRows)
        {
            StringBuilder code = new StringBuilder("<table" + TableAttributes(border, cellpadding, 1) + SizeAttribute("width", width, prozent) + ">");

            for (int row = 0; row < cells.GetLength(0); row++)
            {
                string specialRow = null;
                foreach (HtmlTabSpecialRow special in specialRows ?? new HtmlTabSpecialRow[0])
                {
                    if (special.row == row) specialRow = special.rowcode;
                }//foreach
                if (specialRow != null)
                {
                    code.Append("<tr>" + specialRow + "</tr>");
                    continue;
                }//if

                code.Append("<tr>");
                for (int column = 0; column < cells.GetLength(1); column++)
                {
                    int span = 1;
                    foreach (HtmlTabMergeRow merge in mergeRows ?? new HtmlTabMergeRow[0])
                    {
                        if (merge.row == row && merge.startpos == column && merge.NumberOfCells > 1) span = merge.NumberOfCells;
                    }//foreach

                    HtmlTabFieldFormat format = cells[row, column].format;
                    code.Append("<td" + AlignAttribute(format.align) + ValignAttribute(format.valign) + SizeAttribute("width", format.width, format.prozent) + ClassAttribute(format.classe));
                    code.Append(format.useID == UseID.styleClassenName && format.classe != CssClass.None ? " id='" + format.classe + "'" : "");
                    code.Append((span > 1 ? " colspan='" + span + "'" : "") + ">" + cells[row, column].value + "</td>");
                    column += span - 1;
                }//for
                code.Append("</tr>");
            }//for

            code.Append("</table>");
            return code.ToString();
        }//Table

        private static string TableAttributes(int border, int padding, int spacing)
        {
            return " border='" + border + "' cellpadding='" + padding + "' cellspacing='" + spacing + "'";
        }//TableAttributes

        private static string SizeAttribute(string name, int size, bool inPercent)
        {
            return size > 0 ? " " + name + "='" + size + (inPercent ? "%" : "") + "'" : "";
        }//SizeAttribute

        private static string ClassAttribute(CssClass style)
        {
            return style == CssClass.None ? "" : " class='" + style + "'";
        }//ClassAttribute

        private static string AlignAttribute(Alignment align)
        {
            switch (align)
            {
                case Alignment.Left: return " align='left'";
                case Alignment.Right: return " align='right'";
                case Alignment.Center: return " align='center'";
                default: return "";
            }//switch
        }//AlignAttribute

        private static string ValignAttribute(Valignment valign)
        {
            switch (valign)
            {
                case Valignment.Top: return " valign='top'";
                case Valignment.Middle: return " valign='middle'";
                case Valignment.Bottom: return " valign='bottom'";
                case Valignment.Baseline: return " valign='baseline'";
                default: return "";
            }//switch
        }//ValignAttribute

        private static string FrameSizes(params int[] sizes)
        {
            return string.Join(",", System.Array.ConvertAll(sizes, size => size > 0 ? size.ToString() : "*"));
        }//FrameSizes

        private static string FrameBorder(int border)
        {
            return " border='" + border + "' frameborder='" + (border > 0 ? 1 : 0) + "' framespacing='" + border + "'";
        }//FrameBorder

        private static string ColorCode(Color color)
        {
            return "#" + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
        }//ColorCode
        #endregion//private Functions
    }//class
}
