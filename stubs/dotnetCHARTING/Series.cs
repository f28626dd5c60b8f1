// Stand-in for the dotnetCHARTING charting component, an outside commercial library that no registry
// serves: the data of a chart. A series is a named list of elements (values); the chart draws each series
// by its type. The stand-in makes no licence decision.
using System.Collections.Generic;
using System.Drawing;

namespace dotnetCHARTING.WinForms
{
    /// <summary>One value of a series: a pie slice, a column or a point of a line.</summary>
    public class Element
    {
        /// <summary>Category name (X axis label, slice label); empty takes the series name for a slice.</summary>
        public string Name { get; set; }
        public double YValue { get; set; }
        /// <summary>Position on a numeric X axis, used when no element of the chart has a name.</summary>
        public double XValue { get; set; }
        /// <summary>Own colour; Empty takes the series colour.</summary>
        public Color Color { get; set; }

        // As a default element (Chart.DefaultElement, Series.DefaultElement):
        /// <summary>Pies: draw each slice's label.</summary>
        public bool ShowValue { get; set; }
        /// <summary>Percent of see-through, 0 to 100; null takes the chart's default series value.</summary>
        public int? Transparency { get; set; }
        /// <summary>Label of each slice; its Text may hold %name and %value.</summary>
        public Label SmartLabel { get; } = new Label();
        public ElementMarker Marker { get; } = new ElementMarker();
    }

    public class Series
    {
        public string Name { get; set; }
        /// <summary>How the series is drawn; null takes the chart's DefaultSeries.Type.</summary>
        public SeriesType? Type { get; set; }
        /// <summary>Colour and transparency for elements that have none of their own.</summary>
        public Element DefaultElement { get; } = new Element();
        public List<Element> Elements { get; } = new List<Element>();
        public Box GaugeBorderBox { get; } = new Box();
    }

    public class SeriesCollection : List<Series>
    {
        public void Add(SeriesCollection series)
        {
            this.AddRange(series);
        }
    }
}
