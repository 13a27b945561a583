/*
 * Draws the parameters' series as a ChartFX line chart and returns it as a bitmap of the
 * configured width and height.
 */
namespace ChartFXCharting
{
    using ChartingCore;
    using SoftwareFX.ChartFX.Lite;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;

    public class ChartFxAdapter : BaseChartAdapter
    {
        public ChartFxAdapter(ChartParameters parameters) : base(parameters)
        {
        }

        protected override Image DoCreateChartImage()
        {
            Chart chart = new Chart {
                Width = base.Parameters.ChartWidth,
                Height = base.Parameters.ChartHeight,
                Gallery = Gallery.Lines
            };
            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("x", typeof(int)));
            // Only each pair's Value is stored and the keys are dropped, so points are plotted in
            // the series' enumeration order. An empty series gives an empty table.
            foreach (KeyValuePair<int, int> pair in base.Parameters.SeriaData)
            {
                DataRow row = table.NewRow();
                row[0] = pair.Value;
                table.Rows.Add(row);
            }
            chart.DataSource = table;
            chart.RecalcScale();
            // The bitmap and the drawing rectangle both use the chart's own width and height, so
            // the chart fills the whole image.
            Bitmap bitmap = new Bitmap(base.Parameters.ChartWidth, base.Parameters.ChartHeight);
            chart.DrawToBitmap(bitmap, new Rectangle(0, 0, base.Parameters.ChartWidth, base.Parameters.ChartHeight));
            return bitmap;
        }
    }
}
