/*
 * Draws the parameter data as one line series in an off-screen chart control, exports it to PNG in
 * memory and returns an independent bitmap. The chart and stream are both disposed before the
 * method returns.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using ChartingCore;
using DevExpress.XtraCharts;

namespace DevExpressCharting
{
    public class DevExpressChartAdapter : BaseChartAdapter
    {
        public DevExpressChartAdapter(ChartParameters parameters) : base(parameters) { }

        protected override Image DoCreateChartImage()
        {
            using (var chart = new ChartControl())
            {
                var series = new Series("Series 1", ViewType.Line);
                // Each key of SeriaData becomes a point's argument, and its value becomes that
                // point's only Y value.
                series.Points.AddRange(Parameters.SeriaData.Select(p => new SeriesPoint(p.Key, new double[] { p.Value })).ToArray());
                chart.Series.Add(series);
                
                chart.Width = Parameters.ChartWidth;
                chart.Height = Parameters.ChartHeight;

                using (MemoryStream imageStream = new MemoryStream())
                {
                    chart.ExportToImage(imageStream, ImageFormat.Png);
                    // The stream must be rewound after the export writes to it, or
                    // Image.FromStream would start reading at the end and find no data.
                    imageStream.Position = 0;
                    // The copy keeps the image readable once the stream is disposed.
                    using (Image image = Image.FromStream(imageStream))
                        return new Bitmap(image);
                }
            }
        }
    }
}
