/*
 * Builds a TeeChart line chart from the parameters' integer pairs and returns it rendered as a
 * bitmap at the parameters' width and height.
 */
using ChartingCore;
using Steema.TeeChart;
using Steema.TeeChart.Styles;
using System.Collections.Generic;
using System.Drawing;


namespace TeeChartCharting
{
    public class TeeChartAdapter : BaseChartAdapter
    {
        public TeeChartAdapter(ChartParameters parameters) : base(parameters)
        {
        }

        protected override Image DoCreateChartImage()
        {
            Chart chart = new Chart();
            Line series = new Line(chart);
            // Each pair's Key becomes a point's x value and its Value the y value, added in
            // enumeration order.
            foreach (KeyValuePair<int, int> nextData in Parameters.SeriaData)
                series.Add(nextData.Key, nextData.Value);

            chart.Series.Add(series);

            return chart.Bitmap(Parameters.ChartWidth, Parameters.ChartHeight);
        }
    }
}
