/*
 * Renders a chart image by building a Telerik RadChart sized from the parameters, filling a single
 * line series with the parameter data pairs, and returning the chart's bitmap.
 */
using System.Drawing;
using ChartingCore;
using Telerik.Charting;
using Telerik.Web.UI;

namespace TelerikCharting
{
    public class TelerikChartAdapter : BaseChartAdapter
    {
        public TelerikChartAdapter(ChartParameters parameters)
            : base(parameters)
        {
        }

        protected override Image DoCreateChartImage()
        {
            RadChart radChart = new RadChart { Width = Parameters.ChartWidth, Height = Parameters.ChartHeight };

            var series = new ChartSeries { Type = ChartSeriesType.Line };
            // Each key and value pair becomes one series item, added in the order the collection
            // enumerates them.
            foreach (var oneData in Parameters.SeriaData)
            {
                series.Items.Add(new ChartSeriesItem(oneData.Key, oneData.Value));
            }
            radChart.AddChartSeries(series);

            return radChart.GetBitmap();
        }
    }
}
