// Stand-in for the dotnetCHARTING charting component, an outside commercial library that no registry
// serves. These are the parts of a chart that the report pages set: boxes, labels, axes and markers.
// What the drawing reads is said at each member; the rest (shading, corners, shadows, padding) is kept
// and not drawn. The stand-in makes no licence decision.
using System.Collections.Generic;
using System.Drawing;

namespace dotnetCHARTING.WinForms
{
    /// <summary>A text with its look: title, axis title, element label or marker text.</summary>
    public class Label
    {
        public string Text { get; set; }
        /// <summary>Text colour; Empty draws black.</summary>
        public Color Color { get; set; }
        /// <summary>Font; null draws the chart's default font.</summary>
        public Font Font { get; set; }
        /// <summary>Element labels only: wrap a long label onto several lines.</summary>
        public bool AutoWrap { get; set; }
        public StringAlignment LineAlignment { get; set; }
        public Shadow Shadow { get; } = new Shadow();
    }

    public class Background
    {
        /// <summary>Fill colour; Empty leaves the area unfilled.</summary>
        public Color Color { get; set; }
        public ShadingEffectMode ShadingEffectMode { get; set; }
    }

    public class Line
    {
        public Color Color { get; set; }
    }

    public class Shadow
    {
        public Color Color { get; set; }
        public int Depth { get; set; }
    }

    /// <summary>A rectangular part of the chart (plot area, title, legend).</summary>
    public class Box
    {
        /// <summary>False leaves the box out of the image.</summary>
        public bool Visible { get; set; } = true;
        public Background Background { get; } = new Background();
        public Line Line { get; } = new Line();
        public Shadow Shadow { get; } = new Shadow();
        public BoxCorner CornerTopLeft { get; set; }
        public BoxCorner CornerTopRight { get; set; }
        public BoxCorner CornerBottomLeft { get; set; }
        public BoxCorner CornerBottomRight { get; set; }
        public int CornerSize { get; set; }
        public int Padding { get; set; }
    }

    /// <summary>The band across the top of the image holding the chart's title.</summary>
    public class TitleBox : Box
    {
        public Label Label { get; } = new Label();
        public TitleBoxPosition Position { get; set; }
    }

    /// <summary>The list of series names with their colours, drawn at the right of the plot.</summary>
    public class LegendBox : Box
    {
        public Background HeaderBackground { get; } = new Background();
        public LegendBoxPosition Position { get; set; }
    }

    public class ScaleRange
    {
        /// <summary>Highest value of the axis; null takes it from the data.</summary>
        public double? ValueHigh { get; set; }
    }

    public class Axis
    {
        /// <summary>Kept only: stacked columns share one X in any case.</summary>
        public bool ClusterColumns { get; set; } = true;
        /// <summary>Step between the labelled values; 0 chooses one from the range.</summary>
        public double Interval { get; set; }
        public ScaleRange ScaleRange { get; } = new ScaleRange();
        /// <summary>Axis title; the Y axis draws it above its values.</summary>
        public Label Label { get; } = new Label();
        public List<AxisMarker> Markers { get; } = new List<AxisMarker>();
    }

    /// <summary>A line across the plot at one value of an axis, with a text.</summary>
    public class AxisMarker
    {
        /// <summary>The value is a category name (an element's Name) or a number on the axis.</summary>
        public AxisMarker(string text, Color color, object value)
        {
            this.Label.Text = text;
            this.Label.Color = color;
            this.Color = color;
            this.Value = value;
        }

        internal Color Color { get; }
        internal object Value { get; }
        public Label Label { get; } = new Label();
        /// <summary>True draws the marker over the series, false behind them.</summary>
        public bool BringToFront { get; set; }
    }

    /// <summary>The point drawn at each value of a line.</summary>
    public class ElementMarker
    {
        public bool Visible { get; set; } = true;
    }
}
