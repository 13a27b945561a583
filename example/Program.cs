/*
 * Reads key:value pairs from the command line into one 400 by 300 parameter set, then saves each
 * adapter's image of it as a PNG named after the adapter's class.
 */
using System;
using System.Drawing.Imaging;
using ChartingCore;

internal static class Program
{
    private static void Main(string[] args)
    {
        var parameters = new ChartParameters { ChartWidth = 400, ChartHeight = 300 };
        foreach (var arg in args)
        {
            var pair = arg.Split(':');
            // An argument such as "3:7" sets key 3 to 7; a repeated key keeps its last value, and
            // an argument with no colon or a non-integer part throws.
            parameters.SeriaData[int.Parse(pair[0])] = int.Parse(pair[1]);
        }
        BaseChartAdapter[] adapters =
        {
            new ChartFXCharting.ChartFxAdapter(parameters),
            new DevExpressCharting.DevExpressChartAdapter(parameters),
            new dotnetChartingLibrary.DotnetChartAdapter(parameters),
            new ILNumericsCharting.ILNumericsChartingAdapter(parameters),
            new InfragisticCharting.InfragisticsChartAdapter(parameters),
            new TeeChartCharting.TeeChartAdapter(parameters),
            new TelerikCharting.TelerikChartAdapter(parameters),
        };
        foreach (var adapter in adapters)
        {
            var file = adapter.GetType().Name + ".png";
            adapter.CreateChartImage().Save(file, ImageFormat.Png);
            Console.WriteLine(file);
        }
    }
}
