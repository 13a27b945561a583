/*
 * Draws the parameters' series data as a line chart sized by the parameters, renders it to PNG in
 * memory and returns it as a bitmap.
 */
using ChartingCore;
using System.Drawing;
using System.IO;
using Infragistics.WebUI;
using Infragistics.WebUI.UltraWebChart;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Data.Series;

namespace InfragisticCharting
{
    public class InfragisticsChartAdapter : BaseChartAdapter
    {
        public InfragisticsChartAdapter(ChartParameters parameters)
            : base(parameters)
        {
        }

        /// <summary>
        /// The caller gets a new bitmap that does not depend on the stream, so disposing it is the
        /// caller's job.
        /// </summary>
        protected override Image DoCreateChartImage()
        {
            UltraChart chart = new UltraChart { ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart };
            NumericSeries series = new NumericSeries();
            foreach (var item in this.Parameters.SeriaData)
            {
                // Each entry's key is passed as the point's number and its value as text; points
                // keep the order in which SeriaData enumerates.
                series.Points.Add(new NumericDataPoint(item.Key, item.Value.ToString(), false));
            }
            chart.Series.Add(series);
            chart.Height = Parameters.ChartHeight;
            chart.Width = Parameters.ChartWidth;
            using (var stream = new MemoryStream())
            {
                chart.SaveTo(stream, System.Drawing.Imaging.ImageFormat.Png);
                // SaveTo leaves the position at the end, so rewind it before the Bitmap reads from
                // the first byte.
                stream.Position = 0;
                // The copy keeps the bitmap readable once the stream is disposed.
                using (var bitmap = new Bitmap(stream))
                    return new Bitmap(bitmap);
            }
        }
    }
}
