// Stand-in for the dotnetCHARTING charting component, an outside commercial library that no registry
// serves: draws a chart plainly with System.Drawing. Title band on top, legend at the right, then either
// pie slices (a pie chart type) or value axes with each series as columns, an area or a line. The
// stand-in makes no licence decision.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace dotnetCHARTING.WinForms
{
    internal static class ChartDrawing
    {
        // Colours for series that set none.
        private static readonly Color[] Palette =
        {
            Color.FromArgb(0, 102, 204), Color.FromArgb(255, 153, 0), Color.FromArgb(51, 153, 51),
            Color.FromArgb(204, 0, 0), Color.FromArgb(153, 51, 204), Color.FromArgb(0, 153, 153),
            Color.FromArgb(153, 102, 51), Color.FromArgb(255, 102, 153)
        };

        /// <summary>
        /// Use3D and the shading settings are never read while drawing, so the image is always flat
        /// in this stub, unlike dotnetCHARTING, which draws a 3D chart when Use3D is set.
        /// </summary>
        internal static void Draw(Chart chart, Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(Or(chart.ChartArea.Background.Color, Color.White));
            Rectangle area = new Rectangle(0, 0, chart.Width, chart.Height);
            using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
            {
                area = DrawTitle(chart, g, area, font);
                area = DrawLegend(chart, g, area, font);
                area.Inflate(-10, -10);
                // Every ChartType member is a pie kind (a tree is drawn as a pie as well).
                if (chart.Type.HasValue)
                {
                    DrawPie(chart, g, area, font);
                }
                else
                {
                    DrawAxes(chart, g, area, font);
                }
            }
        }

        private static Rectangle DrawTitle(Chart chart, Graphics g, Rectangle area, Font font)
        {
            Label title = chart.TitleBox.Label;
            if (!chart.TitleBox.Visible || string.IsNullOrEmpty(title.Text))
            {
                return area;
            }
            Font titleFont = title.Font ?? font;
            int height = (int) g.MeasureString(title.Text, titleFont, area.Width).Height + 8;
            Rectangle band = new Rectangle(area.X, area.Y, area.Width, height);
            Fill(g, chart.TitleBox.Background.Color, band);
            DrawText(g, title.Text, titleFont, title.Color, band, StringAlignment.Center, true);
            return new Rectangle(area.X, area.Y + height, area.Width, area.Height - height);
        }

        // One line per series: its colour and name.
        private static Rectangle DrawLegend(Chart chart, Graphics g, Rectangle area, Font font)
        {
            SeriesCollection all = chart.SeriesCollection;
            if (!chart.LegendBox.Visible || all.Count == 0)
            {
                return area;
            }
            int row = font.Height + 4;
            int width = Math.Min(area.Width / 3, (int) all.Max(s => g.MeasureString(s.Name ?? "", font).Width) + 30);
            Rectangle box = new Rectangle(area.Right - width - 5, area.Y + 5, width, Math.Min(area.Height - 10, all.Count * row + 8));
            Fill(g, chart.LegendBox.Background.Color, box);
            g.DrawRectangle(Pens.Silver, box);
            for (int i = 0; i < all.Count && box.Y + 4 + (i + 1) * row <= box.Bottom; i++)
            {
                int y = box.Y + 4 + i * row;
                Fill(g, SeriesColor(chart, i), new Rectangle(box.X + 5, y + (row - 10) / 2, 10, 10));
                DrawText(g, all[i].Name, font, Color.Black, new Rectangle(box.X + 19, y, width - 21, row), StringAlignment.Near, false);
            }
            return new Rectangle(area.X, area.Y, area.Width - width - 10, area.Height);
        }

        // One slice per element above zero, over all series; HalfPie spans the upper half, Doughnut
        // leaves the middle free. Labels (DefaultSeries.DefaultElement.ShowValue) go outside the slices.
        private static void DrawPie(Chart chart, Graphics g, Rectangle area, Font font)
        {
            List<Tuple<string, double, Color>> slices = new List<Tuple<string, double, Color>>();
            for (int i = 0; i < chart.SeriesCollection.Count; i++)
            {
                Series series = chart.SeriesCollection[i];
                foreach (Element element in series.Elements.Where(e => e.YValue > 0))
                {
                    string name = string.IsNullOrEmpty(element.Name) ? series.Name : element.Name;
                    slices.Add(Tuple.Create(name, element.YValue, ElementColor(chart, i, element)));
                }
            }
            double total = slices.Sum(s => s.Item2);
            if (total <= 0)
            {
                return;
            }
            bool half = chart.Type == ChartType.HalfPie;
            bool labels = chart.DefaultSeries.DefaultElement.ShowValue;
            Label label = chart.DefaultElement.SmartLabel;
            Font labelFont = label.Font ?? font;
            int roomX = labels ? area.Width / 5 : 0;
            int roomY = labels ? 2 * labelFont.Height : 0;
            float radius = Math.Max(1, Math.Min(area.Width / 2 - roomX, half ? area.Height - 2 * roomY : area.Height / 2 - roomY));
            float cx = area.X + area.Width / 2f;
            float cy = half ? area.Bottom - roomY : area.Y + area.Height / 2f;
            RectangleF circle = new RectangleF(cx - radius, cy - radius, 2 * radius, 2 * radius);
            float start = half ? 180f : -90f;
            float span = half ? 180f : 360f;
            foreach (Tuple<string, double, Color> slice in slices)
            {
                float sweep = (float) (slice.Item2 / total * span);
                using (SolidBrush brush = new SolidBrush(slice.Item3))
                {
                    g.FillPie(brush, circle.X, circle.Y, circle.Width, circle.Height, start, sweep);
                }
                g.DrawPie(Pens.White, circle.X, circle.Y, circle.Width, circle.Height, start, sweep);
                if (labels)
                {
                    string text = (label.Text ?? "%name").Replace("%name", slice.Item1 ?? "").Replace("%value", slice.Item2.ToString("0.##"));
                    double angle = (start + sweep / 2) * Math.PI / 180;
                    float x = cx + (float) Math.Cos(angle) * (radius + 6);
                    float y = cy + (float) Math.Sin(angle) * (radius + 6);
                    float width = label.AutoWrap ? roomX : g.MeasureString(text, labelFont).Width + 4;
                    bool left = Math.Cos(angle) < 0;
                    RectangleF box = new RectangleF(left ? x - width : x, y - roomY / 2f, width, roomY);
                    DrawText(g, text, labelFont, label.Color, box, left ? StringAlignment.Far : StringAlignment.Near, label.AutoWrap);
                }
                start += sweep;
            }
            if (chart.Type == ChartType.Doughnut)
            {
                using (SolidBrush brush = new SolidBrush(Or(chart.ChartArea.Background.Color, Color.White)))
                {
                    g.FillEllipse(brush, RectangleF.Inflate(circle, -radius / 2, -radius / 2));
                }
            }
        }

        // Value axes: with no element named, X is each element's XValue; else each element index is a
        // category labelled with the element's name. Stacked columns sum up per index; areas and lines
        // run through the values (a spline is drawn with straight lines).
        private static void DrawAxes(Chart chart, Graphics g, Rectangle area, Font font)
        {
            SeriesCollection all = chart.SeriesCollection;
            int count = all.Count == 0 ? 0 : all.Max(s => s.Elements.Count);
            if (count == 0)
            {
                return;
            }
            Series longest = all.First(s => s.Elements.Count == count);
            bool numeric = all.All(s => s.Elements.All(e => string.IsNullOrEmpty(e.Name)));
            double xLow = 0;
            double xHigh = count;
            if (numeric)
            {
                xLow = Math.Min(0, all.SelectMany(s => s.Elements).Min(e => e.XValue));
                xHigh = chart.XAxis.ScaleRange.ValueHigh ?? all.SelectMany(s => s.Elements).Max(e => e.XValue);
            }
            if (xHigh <= xLow)
            {
                xHigh = xLow + 1;
            }

            double yLow = 0;
            double yHigh = 0;
            double[] stack = new double[count];
            foreach (Series series in all)
            {
                for (int i = 0; i < series.Elements.Count; i++)
                {
                    double value = series.Elements[i].YValue;
                    if (TypeOf(chart, series) == SeriesType.StackedColumns)
                    {
                        stack[i] += value;
                        value = stack[i];
                    }
                    yHigh = Math.Max(yHigh, value);
                    yLow = Math.Min(yLow, value);
                }
            }
            double yStep = chart.YAxis.Interval > 0 ? chart.YAxis.Interval : NiceStep((yHigh - yLow) / 5);
            yLow = Math.Floor(yLow / yStep) * yStep;
            yHigh = chart.YAxis.ScaleRange.ValueHigh ?? Math.Ceiling(yHigh / yStep) * yStep;
            if (yHigh <= yLow)
            {
                yHigh = yLow + 1;
            }
            if ((yHigh - yLow) / yStep > 50)
            {
                yStep = NiceStep((yHigh - yLow) / 5);
            }

            string yTitle = chart.YAxis.Label.Text;
            int left = (int) Math.Max(g.MeasureString(yHigh.ToString("0.##"), font).Width, g.MeasureString(yLow.ToString("0.##"), font).Width) + 8;
            int top = string.IsNullOrEmpty(yTitle) ? 0 : font.Height + 4;
            Rectangle plot = new Rectangle(area.X + left, area.Y + top, area.Width - left, area.Height - top - font.Height - 6);
            Func<double, float> toY = v => plot.Bottom - (float) ((v - yLow) / (yHigh - yLow) * plot.Height);
            Func<double, float> toX = v => plot.X + (float) ((v - xLow) / (xHigh - xLow) * plot.Width);
            Func<Element, int, double> position = (e, i) => numeric ? e.XValue : i + 0.5;

            for (double v = yLow; v <= yHigh + yStep / 1000; v += yStep)
            {
                g.DrawLine(Pens.Gainsboro, plot.X, toY(v), plot.Right, toY(v));
                DrawText(g, v.ToString("0.##"), font, Color.Black, new RectangleF(area.X, toY(v) - font.Height, left - 4, 2 * font.Height), StringAlignment.Far, false);
            }
            if (top > 0)
            {
                DrawText(g, yTitle, chart.YAxis.Label.Font ?? font, chart.YAxis.Label.Color, new Rectangle(area.X, area.Y, area.Width, top), StringAlignment.Near, false);
            }
            float labelY = plot.Bottom + 3;
            if (numeric)
            {
                double xStep = chart.XAxis.Interval > 0 ? chart.XAxis.Interval : NiceStep((xHigh - xLow) / 5);
                for (double v = xLow; v <= xHigh + xStep / 1000; v += xStep)
                {
                    DrawText(g, v.ToString("0.##"), font, Color.Black, new RectangleF(toX(v) - 40, labelY, 80, font.Height + 2), StringAlignment.Center, false);
                }
            }
            else
            {
                float slot = (float) plot.Width / count;
                float widest = longest.Elements.Max(e => g.MeasureString(e.Name ?? "", font).Width);
                int every = chart.XAxis.Interval > 0 ? (int) chart.XAxis.Interval : Math.Max(1, (int) Math.Ceiling(widest / slot));
                for (int i = 0; i < count; i += every)
                {
                    DrawText(g, longest.Elements[i].Name, font, Color.Black, new RectangleF(toX(i + 0.5) - slot * every / 2, labelY, slot * every, font.Height + 2), StringAlignment.Center, false);
                }
            }
            float zero = toY(Math.Max(0, yLow));
            g.DrawLine(Pens.Black, plot.X, plot.Y, plot.X, plot.Bottom);
            g.DrawLine(Pens.Black, plot.X, zero, plot.Right, zero);

            DrawMarkers(chart, g, plot, font, toX, numeric, longest, false);
            float columnWidth = plot.Width / (float) count * 0.7f;
            stack = new double[count];
            for (int s = 0; s < all.Count; s++)
            {
                Series series = all[s];
                List<Element> elements = series.Elements;
                PointF[] points = elements.Select((e, i) => new PointF(toX(position(e, i)), toY(e.YValue))).ToArray();
                SeriesType type = TypeOf(chart, series);
                if (points.Length == 0)
                {
                    continue;
                }
                if (type == SeriesType.StackedColumns)
                {
                    for (int i = 0; i < points.Length; i++)
                    {
                        float bottom = toY(stack[i]);
                        stack[i] += elements[i].YValue;
                        float columnTop = toY(stack[i]);
                        Fill(g, ElementColor(chart, s, elements[i]), new RectangleF(points[i].X - columnWidth / 2, Math.Min(columnTop, bottom), columnWidth, Math.Abs(bottom - columnTop)));
                    }
                }
                else if (type == SeriesType.Area || type == SeriesType.AreaLine)
                {
                    PointF[] outline = new[] { new PointF(points[0].X, zero) }.Concat(points).Concat(new[] { new PointF(points[points.Length - 1].X, zero) }).ToArray();
                    using (SolidBrush brush = new SolidBrush(Faded(chart, series, SeriesColor(chart, s))))
                    {
                        g.FillPolygon(brush, outline);
                    }
                    if (type == SeriesType.AreaLine && points.Length > 1)
                    {
                        using (Pen pen = new Pen(SeriesColor(chart, s), 2))
                        {
                            g.DrawLines(pen, points);
                        }
                    }
                }
                else
                {
                    for (int i = 1; i < points.Length; i++)
                    {
                        using (Pen pen = new Pen(ElementColor(chart, s, elements[i]), 2))
                        {
                            PointF corner = type == SeriesType.Step ? new PointF(points[i].X, points[i - 1].Y) : points[i];
                            g.DrawLine(pen, points[i - 1], corner);
                            g.DrawLine(pen, corner, points[i]);
                        }
                    }
                    if (chart.DefaultElement.Marker.Visible)
                    {
                        for (int i = 0; i < points.Length; i++)
                        {
                            Fill(g, ElementColor(chart, s, elements[i]), new RectangleF(points[i].X - 2, points[i].Y - 2, 4, 4));
                        }
                    }
                }
            }
            DrawMarkers(chart, g, plot, font, toX, numeric, longest, true);
        }

        // X axis markers: a vertical line at a category name or a number, with the marker's text.
        private static void DrawMarkers(Chart chart, Graphics g, Rectangle plot, Font font, Func<double, float> toX, bool numeric, Series longest, bool front)
        {
            foreach (AxisMarker marker in chart.XAxis.Markers.Where(m => m.BringToFront == front && m.Value != null))
            {
                double at;
                if (marker.Value is string name)
                {
                    int index = longest.Elements.FindIndex(e => e.Name == name);
                    if (index < 0)
                    {
                        continue;
                    }
                    at = index + 0.5;
                }
                else
                {
                    at = Convert.ToDouble(marker.Value) + (numeric ? 0 : 0.5);
                }
                float x = toX(at);
                using (Pen pen = new Pen(marker.Color, 2))
                {
                    g.DrawLine(pen, x, plot.Y, x, plot.Bottom);
                }
                Label label = marker.Label;
                Font labelFont = label.Font ?? font;
                float y = label.LineAlignment == StringAlignment.Near ? plot.Y
                    : label.LineAlignment == StringAlignment.Far ? plot.Bottom - labelFont.Height
                    : plot.Y + (plot.Height - labelFont.Height) / 2f;
                DrawText(g, label.Text, labelFont, label.Color, new RectangleF(x + 3, y, plot.Right - x, labelFont.Height + 2), StringAlignment.Near, false);
            }
        }

        private static SeriesType TypeOf(Chart chart, Series series)
        {
            return series.Type ?? chart.DefaultSeries.Type ?? SeriesType.Line;
        }

        private static Color SeriesColor(Chart chart, int index)
        {
            return Or(chart.SeriesCollection[index].DefaultElement.Color, Palette[index % Palette.Length]);
        }

        // The element's own colour, else its series', made see-through by the series' transparency.
        private static Color ElementColor(Chart chart, int index, Element element)
        {
            return Faded(chart, chart.SeriesCollection[index], Or(element.Color, SeriesColor(chart, index)));
        }

        private static Color Faded(Chart chart, Series series, Color color)
        {
            int transparency = Math.Max(0, Math.Min(100, series.DefaultElement.Transparency ?? chart.DefaultSeries.DefaultElement.Transparency ?? 0));
            return Color.FromArgb(color.A * (100 - transparency) / 100, color);
        }

        private static Color Or(Color color, Color fallback)
        {
            return color.IsEmpty ? fallback : color;
        }

        // 1, 2 or 5 times a power of ten, at least rough.
        private static double NiceStep(double rough)
        {
            if (rough <= 0)
            {
                return 1;
            }
            double power = Math.Pow(10, Math.Floor(Math.Log10(rough)));
            double factor = rough / power;
            return (factor <= 1 ? 1 : factor <= 2 ? 2 : factor <= 5 ? 5 : 10) * power;
        }

        private static void Fill(Graphics g, Color color, RectangleF box)
        {
            if (!color.IsEmpty)
            {
                using (SolidBrush brush = new SolidBrush(color))
                {
                    g.FillRectangle(brush, box);
                }
            }
        }

        private static void DrawText(Graphics g, string text, Font font, Color color, RectangleF box, StringAlignment alignment, bool wrap)
        {
            using (SolidBrush brush = new SolidBrush(Or(color, Color.Black)))
            using (StringFormat format = new StringFormat { Alignment = alignment, LineAlignment = StringAlignment.Center })
            {
                if (!wrap)
                {
                    format.FormatFlags = StringFormatFlags.NoWrap;
                }
                g.DrawString(text ?? "", font, brush, box, format);
            }
        }
    }
}
