/*
 * Renders the parameters' key/value data as one bar series in a combo chart and returns it as an
 * image for the base adapter.
 */
using ChartingCore;
using dotnetCHARTING;
using System.Drawing;

namespace dotnetChartingLibrary {
  public class DotnetChartAdapter : BaseChartAdapter {
    public DotnetChartAdapter(ChartParameters parameters) : base(parameters) {
    }

    protected override Image DoCreateChartImage() {
      Chart chart = new Chart();
      chart.Type = ChartType.Combo;
      chart.Width = Parameters.ChartWidth;
      chart.Height = Parameters.ChartHeight;
      chart.Series.Data = Parameters.SeriaData;

      SeriesCollection seriesCollection = new SeriesCollection();
      Series series = new Series("", SeriesType.Bar);
      // Each entry becomes one bar, with its key on the X axis and its value as the bar height;
      // empty data leaves the series with no bars.
      foreach (var data in Parameters.SeriaData) {
        Element element = new Element();
        element.YValue = data.Value;
        element.XValue = data.Key;
        series.Elements.Add(element);
      }

      seriesCollection.Add(series);
      chart.SeriesCollection.Add(seriesCollection);
      // The bitmap's size follows the ChartWidth and ChartHeight set above.
      return chart.GetChartBitmap();
    }
  }
}
