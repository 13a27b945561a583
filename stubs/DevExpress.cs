// Stand-in for DevExpress XtraCharts: plain classes; ChartControl exports its series as lines through the shared helper.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Stubs;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Line }

    public class ChartControl : IDisposable
    {
        public List<Series> Series { get; } = new List<Series>();

        public int Width { get; set; }

        public int Height { get; set; }

        public void ExportToImage(Stream stream, ImageFormat format)
        {
            using (var bitmap = Plot.Draw(Width, Height, Series.Select(s => s.Points.Select(p => p.Point))))
                bitmap.Save(stream, format);
        }

        public void Dispose() { }
    }

    public class Series
    {
        /// <summary>
        /// The name and view type are ignored in this stub, unlike DevExpress XtraCharts, which
        /// keeps them as the series' Name and View.
        /// </summary>
        public Series(string name, ViewType view) { }

        public List<SeriesPoint> Points { get; } = new List<SeriesPoint>();
    }

    public class SeriesPoint
    {
        internal readonly PointF Point;

        public SeriesPoint(object argument, double[] values)
        {
            Point = new PointF(Convert.ToSingle(argument), (float)values[0]);
        }
    }
}
