// Stand-in for dotnetCHARTING: a Chart that draws the elements of its series as bars through the shared helper.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Stubs;

namespace dotnetCHARTING
{
    public enum ChartType { Combo }

    public enum SeriesType { Bar }

    public class Chart
    {
        public ChartType Type { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public Series Series { get; } = new Series("", SeriesType.Bar);

        public SeriesCollection SeriesCollection { get; } = new SeriesCollection();

        public Bitmap GetChartBitmap()
        {
            return Plot.Draw(Width, Height, SeriesCollection.Select(s => s.Elements.Select(e => new PointF((float)e.XValue, (float)e.YValue))), true);
        }
    }

    public class SeriesCollection : List<Series>
    {
        public void Add(SeriesCollection series)
        {
            AddRange(series);
        }
    }

    public class Series
    {
        public Series(string name, SeriesType type) { }

        public object Data { get; set; }

        public List<Element> Elements { get; } = new List<Element>();
    }

    public class Element
    {
        public double XValue { get; set; }

        public double YValue { get; set; }
    }
}
