// Stand-in for Infragistics UltraWebChart: an UltraChart that saves its numeric series as lines through the shared helper.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Stubs;

namespace Infragistics.UltraChart.Shared.Styles
{
    public enum ChartType { LineChart }
}

namespace Infragistics.UltraChart.Data.Series
{
    public class SeriesCollection : List<NumericSeries> { }
}

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class NumericSeries
    {
        public List<NumericDataPoint> Points { get; } = new List<NumericDataPoint>();
    }

    public class NumericDataPoint
    {
        internal readonly double Value;
        internal readonly bool Empty;

        /// <summary>
        /// The label is dropped in this stub, unlike Infragistics, which keeps it as the point's
        /// Label.
        /// </summary>
        public NumericDataPoint(double value, string label, bool empty)
        {
            Value = value;
            Empty = empty;
        }
    }
}

namespace Infragistics.WebUI.UltraWebChart
{
    public class UltraChart
    {
        public ChartType ChartType { get; set; }

        public SeriesCollection Series { get; } = new SeriesCollection();

        public int Width { get; set; }

        public int Height { get; set; }

        public void SaveTo(Stream stream, ImageFormat format)
        {
            var lines = Series.Select(s => s.Points.Select((p, i) => new PointF(i, (float)p.Value)).Where((p, i) => !s.Points[i].Empty));
            using (var bitmap = Plot.Draw(Width, Height, lines))
                bitmap.Save(stream, format);
        }
    }
}
