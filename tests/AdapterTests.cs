/*
 * Checks each adapter through BaseChartAdapter: it must return a 400 by 300 image, draw different
 * data differently and accept empty data, and the dotnetCHARTING adapter must draw larger values
 * as taller bars.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using ChartingCore;
using Xunit;

public class AdapterTests
{
    private static Bitmap Draw(Type adapter, params int[] pairs)
    {
        var parameters = new ChartParameters { ChartWidth = 400, ChartHeight = 300 };
        // Arguments are read in twos as key then value, so 1, 5, 2, 9 gives {1: 5, 2: 9}; a
        // repeated key throws from Dictionary.Add.
        for (int i = 0; i < pairs.Length; i += 2)
            parameters.SeriaData.Add(pairs[i], pairs[i + 1]);
        var image = ((BaseChartAdapter)Activator.CreateInstance(adapter, parameters)).CreateChartImage();
        Assert.Equal(new Size(400, 300), image.Size);
        return new Bitmap(image);
    }

    private static string Png(Bitmap bitmap)
    {
        var stream = new MemoryStream();
        bitmap.Save(stream, ImageFormat.Png);
        return Convert.ToBase64String(stream.ToArray());
    }

    [Theory]
    [InlineData(typeof(ChartFXCharting.ChartFxAdapter))]
    [InlineData(typeof(DevExpressCharting.DevExpressChartAdapter))]
    [InlineData(typeof(dotnetChartingLibrary.DotnetChartAdapter))]
    [InlineData(typeof(ILNumericsCharting.ILNumericsChartingAdapter))]
    [InlineData(typeof(InfragisticCharting.InfragisticsChartAdapter))]
    [InlineData(typeof(TeeChartCharting.TeeChartAdapter))]
    [InlineData(typeof(TelerikCharting.TelerikChartAdapter))]
    public void DrawsTheDataAtTheRequestedSize(Type adapter)
    {
        Assert.NotEqual(Png(Draw(adapter, 1, 5, 2, 9, 3, 1, 4, 6)), Png(Draw(adapter, 2, 2, 5, 7, 9, 3)));
        Draw(adapter);
    }

    [Fact]
    public void DotnetBarsTakeTheValuesAsHeights()
    {
        var bars = Draw(typeof(dotnetChartingLibrary.DotnetChartAdapter), 1, 1, 2, 9);
        // ink counts pixels with red below 200 across the 200 columns from the given x, so
        // ink(200) covers the right half, which must hold over four times the left half's ink.
        Func<int, int> ink = from => Enumerable.Range(from, 200).Sum(x => Enumerable.Range(0, 300).Count(y => bars.GetPixel(x, y).R < 200));
        Assert.True(ink(200) > 4 * ink(0));
    }
}
