/*
 * Renders PNG pictures for event-memory report pages by drawing onto copies of template bitmaps
 * from ResourceReportEventMem. The three structs carry the values for each picture: one row per
 * event for the overview timeline, and preformatted time, date and distance strings for the
 * relative and absolute time-flag pictures. Each ReportPicture method picks a template, draws bars
 * or text with the class's shared static fonts, brushes and pen, and saves the result to the given
 * file. When drawing or saving throws, it saves a fresh template with a "Data out of range!" note
 * instead, and returns Constants.strError only if that also fails.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using VALLAREX.BasisApplicationLayer.Defines;


namespace VALLAREX.Reporter.Pages
{
    ///<summary>
    ///The data of one event for the event overview picture.
    ///</summary>
    public struct EventOverviewPictureEventData
    {
        /// <summary>
        /// This text is drawn at the left of the event's row.
        /// </summary>
        public string EventCode;
        /// <summary>
        /// Both counts are placed leftwards from the right end of the axis, so a larger value lies
        /// further left. FirstOccurenceToRead must be at least LastDisappearanceToRead, or the
        /// bar's edges swap and the picture is replaced by the out-of-range note.
        /// </summary>
        public int FirstOccurenceToRead;
        public int LastDisappearanceToRead;
        /// <summary>
        /// This number is drawn on the bar, and values above 250 show as "&gt; 250".
        /// </summary>
        public int OccurenceCounter;
        /// <summary>
        /// When true, an arrow is drawn left of the row.
        /// </summary>
        public bool Highlight;

        public EventOverviewPictureEventData(string EventCode, int FirstOccurenceToRead, int LastDisappearanceToRead, int OccurenceCounter, bool Highlight)
        {
            this.EventCode = EventCode;
            this.FirstOccurenceToRead = FirstOccurenceToRead;
            this.LastDisappearanceToRead = LastDisappearanceToRead;
            this.OccurenceCounter = OccurenceCounter;
            this.Highlight = Highlight;
        }
    }

    ///<summary>
    ///The data for the picture with the relative time flags.
    ///</summary>
    public struct EventTimeFlagsPictureRelative
    {
        /// <summary>
        /// Each text is placed at a fixed anchor and shifted left by its length. None may be null,
        /// or the fallback picture is produced.
        /// </summary>
        public string T1;
        public string T2;
        public string T3;
        public string T4;
        /// <summary>
        /// A value of 1 selects the single-occurrence templates, and any other value selects the
        /// templates for several occurrences.
        /// </summary>
        public int OccurenceCounter;
        /// <summary>
        /// When true, the active variant of the template is used.
        /// </summary>
        public bool IsActive;

        public EventTimeFlagsPictureRelative(string T1, string T2, string T3, string T4, int OccurenceCounter, bool IsActive)
        {
            this.T1 = T1;
            this.T2 = T2;
            this.T3 = T3;
            this.T4 = T4;
            this.OccurenceCounter = OccurenceCounter;
            this.IsActive = IsActive;
        }
    }

    ///<summary>
    ///The data for the picture with the absolute time flags.
    ///</summary>
    public struct EventTimeFlagsPictureAbsolute
    {
        /// <summary>
        /// After trimming, the strings ":  :", "-  -" and "---- m" count as empty and are not
        /// drawn, for times, dates and distances respectively.
        /// </summary>
        public string T1;
        public string T2;
        public string D1;
        public string D2;
        public string KM1;
        public string KM2;
        public bool IsActive;
        public int OccurenceCounter;

        public EventTimeFlagsPictureAbsolute(string T1, string T2, string D1, string D2, string KM1, string KM2, int OccurenceCounter, bool IsActive)
        {
            this.T1 = T1;
            this.T2 = T2;
            this.D1 = D1;
            this.D2 = D2;
            this.KM1 = KM1;
            this.KM2 = KM2;
            this.OccurenceCounter = OccurenceCounter;
            this.IsActive = IsActive;
        }
    }

    ///<summary>
    ///Creates the pictures used by the report pages.
    ///</summary>
    public static class ReportPicture
    {
        ///<summary>
        ///Creates the event timing overview picture.
        ///</summary>
        ///<param name="EventData">The events to draw.</param>
        ///<param name="filename">The target png file.</param>
        ///<returns>The filename, or Constants.strError if the picture could not be created.</returns>
        public static string CreatePictureEventTimimingHistogram(EventOverviewPictureEventData[] EventData, string filename)
        {
            Graphics graphics;
            Bitmap bitmap;
            bool dataInRange = true;
            // Each call draws on a new copy of the template, so the resource image itself is left
            // unchanged.
            bitmap = new Bitmap(ResourceReportEventMem.TimeStampsBasicOverview);
            graphics = Graphics.FromImage(bitmap);
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            try
            {
                try
                {
                    // Horizontal layout in pixels: the axis runs from left to right, and bars stay
                    // margin px inside the right end. Each event row sits 40 px below the previous
                    // one, starting at baseLine 118.
                    int left = 77;
                    int right = 825;
                    int minBarWidth = 20;
                    int margin = 20;
                    int barHeight = 20;
                    int baseLine = 118;
                    int eventCount = EventData.GetLength(0);
                    if (eventCount > 0)
                    {
                        // The largest FirstOccurenceToRead sets the scale, so that this event
                        // lands at left + margin (97 px).
                        int maxFirstOccurence = EventData[0].FirstOccurenceToRead;
                        for (int index = 0; index < eventCount; index++)
                        {
                            if (EventData[index].FirstOccurenceToRead > maxFirstOccurence)
                                maxFirstOccurence = EventData[index].FirstOccurenceToRead;
                        }
                        // The scale is 708 px divided by that maximum, so a maximum of 100 gives
                        // 7.08 px per unit. If the maximum is 0, the scale is infinite and an
                        // event at 0 yields NaN, which Convert.ToInt32 rejects with an exception
                        // that leads to the fallback picture.
                        double scale = (right - left - margin - margin) / Convert.ToDouble(maxFirstOccurence);
                        for (int index = 0; index < eventCount; index++)
                        {
                            Point startPoint = new Point(left, baseLine);
                            // Example with scale 7.08: first 50 and last 20 give riseBottom.X =
                            // 805 - 354 = 451 and fallTop.X = 805 - 142 = 663, a bar 212 px wide.
                            Point riseBottom = new Point(right - margin - Convert.ToInt32(scale * EventData[index].FirstOccurenceToRead), baseLine);
                            Point riseTop = new Point(riseBottom.X, riseBottom.Y - barHeight);
                            Point fallTop = new Point(right - margin - Convert.ToInt32(scale * EventData[index].LastDisappearanceToRead), riseBottom.Y - barHeight);
                            Point fallBottom = new Point(fallTop.X, baseLine);
                            Point endPoint = new Point(right, baseLine);
                            Point arrowPoint = new Point(left - 63, baseLine - 18);
                            int barWidth = fallBottom.X - riseBottom.X;
                            int counterX = 0;
                            // Bars narrower than 20 px get the count just right of the falling
                            // edge. Wider ones get it near the middle, for example 451 + 106 - 5 =
                            // 552.
                            if (barWidth < minBarWidth)
                                counterX = fallBottom.X + 3;
                            else
                                counterX = riseBottom.X + barWidth / 2 - 5;

                            //check the order of the points
                            if (startPoint.X >= riseBottom.X || startPoint.X >= riseTop.X || startPoint.X >= fallTop.X || startPoint.X >= fallBottom.X || startPoint.X >= endPoint.X)
                                dataInRange = false;
                            // Once any row breaks the left-to-right order start < rise <= fall <
                            // end, dataInRange stays false for the rest of the loop. Later rows
                            // are still drawn, and are discarded afterwards.
                            if (riseBottom.X != riseTop.X || riseBottom.X > fallTop.X || riseBottom.X > fallBottom.X || riseBottom.X >= endPoint.X)
                                dataInRange = false;
                            if (riseTop.X > fallTop.X || riseTop.X > fallBottom.X || riseTop.X >= endPoint.X)
                                dataInRange = false;
                            if (fallTop.X != fallBottom.X || fallTop.X >= endPoint.X)
                                dataInRange = false;
                            if (fallBottom.X >= endPoint.X)
                                dataInRange = false;

                            graphics.DrawLine(stdPen, startPoint, riseBottom);
                            graphics.DrawLine(stdPen, riseBottom, riseTop);
                            graphics.DrawLine(stdPen, riseTop, fallTop);
                            graphics.DrawLine(stdPen, fallTop, fallBottom);
                            graphics.DrawLine(stdPen, fallBottom, endPoint);
                            // The fill starts one pixel inside the outline and spans the full bar
                            // height of 20 px.
                            graphics.FillRectangle(stdFillBrush, riseTop.X + 1, riseTop.Y + 1, fallTop.X - riseTop.X - 1, riseBottom.Y - riseTop.Y);
                            graphics.DrawString(EventData[index].EventCode, stdFont, stdBrush, (float)(left - 48), (float)(baseLine - 16));
                            if (EventData[index].OccurenceCounter <= 250)
                                graphics.DrawString(EventData[index].OccurenceCounter.ToString(), HighlightFont, stdBrush, (float)counterX, (float)(baseLine - 17));
                            else
                                graphics.DrawString("> 250", HighlightFont, stdBrush, (float)counterX, (float)(baseLine - 17));
                            if (EventData[index].Highlight)
                                graphics.DrawImage(ResourceReportEventMem.arrow, arrowPoint);
                            baseLine += 40;
                        }
                        // One bad row discards the whole drawing, and a fresh template carrying
                        // only the note is saved in place of the bars.
                        if (!dataInRange)
                        {
                            bitmap = new Bitmap(ResourceReportEventMem.TimeStampsBasicOverview);
                            graphics = Graphics.FromImage(bitmap);
                            graphics.CompositingQuality = CompositingQuality.HighQuality;
                            Point messagePoint = new Point(365, 255);
                            graphics.DrawString("Data out of range!", MegaFont, stdBrush, messagePoint);
                        }
                        // This is reached only with at least one event. With an empty array
                        // nothing is saved, and the filename is still returned.
                        bitmap.Save(filename, ImageFormat.Png);
                    }
                    return filename;
                }
                catch
                {
                    try
                    {
                        bitmap = new Bitmap(ResourceReportEventMem.TimeStampsBasicOverview);
                        graphics = Graphics.FromImage(bitmap);
                        graphics.CompositingQuality = CompositingQuality.HighQuality;
                        Point messagePoint = new Point(365, 255);
                        graphics.DrawString("Data out of range!", MegaFont, stdBrush, messagePoint);
                        bitmap.Save(filename, ImageFormat.Png);
                        return filename;
                    }
                    catch (Exception)
                    {
                        return Constants.strError;
                    }
                }
            }
            finally
            {
                // This disposes whichever bitmap and Graphics the variables hold last, including
                // the replacements made for the note.
                graphics.Dispose();
                bitmap.Dispose();
            }
        }

        ///<summary>
        ///Creates the picture with the relative time flags.
        ///</summary>
        ///<param name="data">The time flags.</param>
        ///<param name="filename">The target png file.</param>
        ///<returns>The filename, or Constants.strError if the picture could not be created.</returns>
        public static string CreatePictureTimeFlagsRelative(EventTimeFlagsPictureRelative data, string filename)
        {
            Graphics graphics;
            Bitmap bitmap;
            // The template is chosen by occurrence count (exactly 1 or anything else) and by
            // IsActive, which gives four variants.
            if (data.OccurenceCounter == 1)
            {
                if (!data.IsActive)
                    bitmap = new Bitmap(ResourceReportEventMem.TimeStampsBasicRelativeOne);
                else
                    bitmap = new Bitmap(ResourceReportEventMem.TimeStampsBasicRelativeOneActive);
            }
            else if (!data.IsActive)
                bitmap = new Bitmap(ResourceReportEventMem.TimeStampsBasicRelativeFew);
            else
                bitmap = new Bitmap(ResourceReportEventMem.TimeStampsBasicRelativeFewActive);
            graphics = Graphics.FromImage(bitmap);
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            try
            {
                try
                {
                    // Each text is shifted left by its length times a quarter of the font size,
                    // 2.5 px per character at size 10. A 5-character T1 shifts by
                    // Convert.ToInt32(12.5) = 12, so it starts at x 168.
                    Point pointT1 = new Point(180 - Convert.ToInt32(data.T1.Length * stdFont.Size / 4f), 282);
                    Point pointT2 = new Point(580 - Convert.ToInt32(data.T2.Length * stdFont.Size / 4f), 282);
                    Point pointT3 = new Point(490 - Convert.ToInt32(data.T3.Length * stdFont.Size / 4f), 130);
                    Point pointT4 = new Point(708 - Convert.ToInt32(data.T4.Length * stdFont.Size / 4f), 172);
                    graphics.DrawString(data.T1, stdFont, stdBrush, pointT1);
                    graphics.DrawString(data.T2, stdFont, stdBrush, pointT2);
                    graphics.DrawString(data.T3, stdFont, stdBrush, pointT3);
                    graphics.DrawString(data.T4, stdFont, stdBrush, pointT4);
                    bitmap.Save(filename, ImageFormat.Png);
                    return filename;
                }
                catch
                {
                    try
                    {
                        // The fallback always uses the single, inactive template, whatever the
                        // input.
                        bitmap = new Bitmap(ResourceReportEventMem.TimeStampsBasicRelativeOne);
                        graphics = Graphics.FromImage(bitmap);
                        graphics.CompositingQuality = CompositingQuality.HighQuality;
                        Point messagePoint = new Point(365, 255);
                        graphics.DrawString("Data out of range!", MegaFont, stdBrush, messagePoint);
                        bitmap.Save(filename, ImageFormat.Png);
                        return filename;
                    }
                    catch (Exception)
                    {
                        return Constants.strError;
                    }
                }
            }
            finally
            {
                graphics.Dispose();
                bitmap.Dispose();
            }
        }

        ///<summary>
        ///Creates the picture with the absolute time flags.
        ///</summary>
        ///<param name="data">The time flags.</param>
        ///<param name="filename">The target png file.</param>
        ///<returns>The filename, or Constants.strError if the picture could not be created.</returns>
        public static string CreatePictureTimeFlagsAbsolute(EventTimeFlagsPictureAbsolute data, string filename)
        {
            Graphics graphics;
            Bitmap bitmap;
            // Same four-way template choice as the relative picture, using the absolute templates.
            if (data.OccurenceCounter == 1)
            {
                if (!data.IsActive)
                    bitmap = new Bitmap(ResourceReportEventMem.TimeStampsBasicAbsoluteOne);
                else
                    bitmap = new Bitmap(ResourceReportEventMem.TimeStampsBasicAbsoluteOneActive);
            }
            else if (!data.IsActive)
                bitmap = new Bitmap(ResourceReportEventMem.TimeStampsBasicAbsoluteFew);
            else
                bitmap = new Bitmap(ResourceReportEventMem.TimeStampsBasicAbsoluteFewActive);
            graphics = Graphics.FromImage(bitmap);
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            try
            {
                try
                {
                    // These are the anchors for the two time, date and distance texts and for the
                    // counter. With the 8 pt font each character shifts a text 2 px left, so an
                    // 8-character date anchored at 240 starts at 224.
                    Point pointT1 = new Point(248, 103);
                    Point pointT2 = new Point(644, 103);
                    Point pointD1 = new Point(240, 90);
                    Point pointD2 = new Point(640, 90);
                    Point pointKM1 = new Point(248, 116);
                    Point pointKM2 = new Point(644, 116);
                    Point pointCounter = new Point(355, 200);
                    pointT1.X = pointT1.X - Convert.ToInt32(data.T1.Length * stdFontsmall.Size / 4f);
                    pointT2.X = pointT2.X - Convert.ToInt32(data.T2.Length * stdFontsmall.Size / 4f);
                    pointD1.X = pointD1.X - Convert.ToInt32(data.D1.Length * stdFontsmall.Size / 4f);
                    pointD2.X = pointD2.X - Convert.ToInt32(data.D2.Length * stdFontsmall.Size / 4f);
                    pointKM1.X = pointKM1.X - Convert.ToInt32(data.KM1.Length * stdFontsmall.Size / 4f);
                    pointKM2.X = pointKM2.X - Convert.ToInt32(data.KM2.Length * stdFontsmall.Size / 4f);
                    // A trimmed value equal to its pattern is skipped, which leaves that spot of
                    // the template blank.
                    if (data.T1.Trim() != ":  :")
                        graphics.DrawString(data.T1, stdFontsmall, stdBrush, pointT1);
                    if (data.T2.Trim() != ":  :")
                        graphics.DrawString(data.T2, stdFontsmall, stdBrush, pointT2);
                    if (data.D1.Trim() != "-  -")
                        graphics.DrawString(data.D1, stdFontsmall, stdBrush, pointD1);
                    if (data.D2.Trim() != "-  -")
                        graphics.DrawString(data.D2, stdFontsmall, stdBrush, pointD2);
                    if (data.KM1.Trim() != "---- m")
                        graphics.DrawString(data.KM1, stdFontsmall, stdBrush, pointKM1);
                    if (data.KM2.Trim() != "---- m")
                        graphics.DrawString(data.KM2, stdFontsmall, stdBrush, pointKM2);
                    // The counter line appears only for 2 to 250 occurrences, and as "> 250" above
                    // that. A count of 1 or less draws nothing.
                    if (data.OccurenceCounter > 1 && data.OccurenceCounter <= 250)
                        graphics.DrawString("Frequency of Occurrence: " + data.OccurenceCounter.ToString(), stdFontsmall, stdBrush, pointCounter);
                    if (data.OccurenceCounter > 250)
                        graphics.DrawString("Frequency of Occurrence: > 250", stdFontsmall, stdBrush, pointCounter);
                    bitmap.Save(filename, ImageFormat.Png);
                    return filename;
                }
                catch
                {
                    try
                    {
                        // As in the relative picture, the fallback always uses the single,
                        // inactive template.
                        bitmap = new Bitmap(ResourceReportEventMem.TimeStampsBasicAbsoluteOne);
                        graphics = Graphics.FromImage(bitmap);
                        graphics.CompositingQuality = CompositingQuality.HighQuality;
                        Point messagePoint = new Point(365, 255);
                        graphics.DrawString("Data out of range!", MegaFont, stdBrush, messagePoint);
                        bitmap.Save(filename, ImageFormat.Png);
                        return filename;
                    }
                    catch (Exception)
                    {
                        return Constants.strError;
                    }
                }
            }
            finally
            {
                graphics.Dispose();
                bitmap.Dispose();
            }
        }

        /// <summary>
        /// These drawing objects are static, created once for the class, and shared by every method
        /// on every call.
        /// </summary>
        private static Font stdFont = new Font("Arial", 10f, FontStyle.Bold);
        private static Font stdFontsmall = new Font("Arial", 8f, FontStyle.Bold);
        private static Font HighlightFont = new Font("Arial", 10f, FontStyle.Bold);
        private static Font MegaFont = new Font("Arial", 14f, FontStyle.Bold);
        private static Brush stdBrush = new SolidBrush(Color.Black);
        private static Brush stdFillBrush = new SolidBrush(Color.FromArgb(153, 153, 204));
        private static Pen stdPen = new Pen(new SolidBrush(Color.Black), 1f);
    }
}
