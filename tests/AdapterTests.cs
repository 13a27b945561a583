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
        for (int i = 0; i < pairs.Length; i += 2)
            parameters.SeriaData.Add(pairs[i], pairs[i + 1]);
        var image = ((BaseChartAdapter)Activator.CreateInstance(adapter, parameters)).CreateChartImage();
        Assert.Equal(new Size(400, 300), image.Size);
        return new Bitmap(image);
    }

    private static byte[] Pixels(Bitmap bitmap)
    {
        using (var stream = new MemoryStream())
        {
            bitmap.Save(stream, ImageFormat.Bmp);
            return stream.ToArray();
        }
    }

    [Theory]
    [InlineData(typeof(TeeChartCharting.TeeChartAdapter))]
    public void DrawsTheDataAtTheRequestedSize(Type adapter)
    {
        var first = Pixels(Draw(adapter, 1, 5, 2, 9, 3, 1, 4, 6));
        var second = Pixels(Draw(adapter, 2, 2, 5, 7, 9, 3));
        Assert.False(first.SequenceEqual(second));
        Draw(adapter);
    }
}
