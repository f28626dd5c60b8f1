// Stand-in for the dotnetCHARTING charting component, an outside commercial library that no registry
// serves: the chart the report pages fill and save as a PNG file (FileManager.SaveImage, drawn by
// ChartDrawing with System.Drawing). The stand-in makes no licence decision: the key the pages set in
// Application is kept and never checked, neither accepted nor rejected.
using System;
using System.Drawing;
using System.IO;

namespace dotnetCHARTING.WinForms
{
    public class Chart : IDisposable
    {
        public Chart()
        {
            this.FileManager = new FileManager(this);
        }

        /// <summary>A pie kind draws the elements as slices; null (not set) draws axes, each series by its
        /// SeriesType.</summary>
        public ChartType? Type { get; set; }
        /// <summary>Kept only: slice labels are always drawn outside the pie.</summary>
        public PieLabelMode PieLabelMode { get; set; }
        public bool Use3D { get; set; }
        public bool ShadingEffect { get; set; }
        public ShadingEffectMode ShadingEffectMode { get; set; }
        /// <summary>Size of the image in pixels.</summary>
        public Size Size { get; set; } = new Size(400, 300);

        public int Width
        {
            get { return this.Size.Width; }
            set { this.Size = new Size(value, this.Size.Height); }
        }

        public int Height
        {
            get { return this.Size.Height; }
            set { this.Size = new Size(this.Size.Width, value); }
        }

        /// <summary>Folder of the image file when FileName is not a full path.</summary>
        public string TempDirectory { get; set; }
        /// <summary>Name or full path of the image file.</summary>
        public string FileName { get; set; }
        /// <summary>The licence key: kept, never checked.</summary>
        public string Application { get; set; }
        public FileManager FileManager { get; }
        /// <summary>The series drawn, in order.</summary>
        public SeriesCollection SeriesCollection { get; } = new SeriesCollection();
        /// <summary>Type, colour and transparency for series that set none; its DefaultElement.ShowValue
        /// draws the slice labels.</summary>
        public Series DefaultSeries { get; } = new Series();
        /// <summary>Its SmartLabel gives the slice label text and wrapping, its Marker the line points.</summary>
        public Element DefaultElement { get; } = new Element();
        /// <summary>Its background colour fills the image.</summary>
        public Box ChartArea { get; } = new Box();
        public TitleBox TitleBox { get; } = new TitleBox();
        public LegendBox LegendBox { get; } = new LegendBox();
        public Axis XAxis { get; } = new Axis();
        public Axis YAxis { get; } = new Axis();

        /// <summary>The chart holds no drawing resources between calls; its series are let go.</summary>
        public void Dispose()
        {
            this.SeriesCollection.Clear();
        }
    }

    public class FileManager
    {
        private readonly Chart chart;

        internal FileManager(Chart chart)
        {
            this.chart = chart;
        }

        /// <summary>The one format the pages ask for: the image is always a PNG.</summary>
        public ImageFormat ImageFormat { get; set; }

        /// <summary>
        /// Draws the chart and writes it to TempDirectory combined with FileName (FileName alone when it
        /// is a full path), ".png" added when the name has no extension. The folder must exist. Returns
        /// the path written.
        /// </summary>
        public string SaveImage()
        {
            string path = Path.Combine(this.chart.TempDirectory ?? "", this.chart.FileName);
            if (Path.GetExtension(path) == "")
            {
                path += ".png";
            }
            using (Bitmap image = new Bitmap(Math.Max(1, this.chart.Width), Math.Max(1, this.chart.Height)))
            {
                using (Graphics graphics = Graphics.FromImage(image))
                {
                    ChartDrawing.Draw(this.chart, graphics);
                }
                // Written through a stream, so that the path is opened like the program's other files
                // (under Mono, MONO_IOMAP then maps the pages' backslashes to folders).
                using (FileStream stream = new FileStream(path, FileMode.Create))
                {
                    image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                }
            }
            return path;
        }
    }
}
