// Stand-in for Telerik RadChart: a RadChart that draws its series' items as lines through the shared helper.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Stubs;
using Telerik.Charting;

namespace Telerik.Charting
{
    public enum ChartSeriesType { Line = 4 }

    public class ChartSeries
    {
        public ChartSeriesType Type { get; set; }

        public List<ChartSeriesItem> Items { get; } = new List<ChartSeriesItem>();
    }

    public class ChartSeriesItem
    {
        internal readonly PointF Point;

        public ChartSeriesItem(double x, double y)
        {
            Point = new PointF((float)x, (float)y);
        }
    }
}

namespace Telerik.Web.UI
{
    public class RadChart
    {
        private readonly List<ChartSeries> series = new List<ChartSeries>();

        public int Width { get; set; }

        public int Height { get; set; }

        public void AddChartSeries(ChartSeries chartSeries)
        {
            series.Add(chartSeries);
        }

        public Bitmap GetBitmap()
        {
            // Each series' Type is not read here, so every series is drawn as a line; Telerik
            // RadChart draws each series in the style its Type names.
            return Plot.Draw(Width, Height, series.Select(s => s.Items.Select(i => i.Point)));
        }
    }
}
