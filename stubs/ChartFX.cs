// Stand-in for ChartFX Lite: a plain Chart that draws its bound rows as one line through the shared helper.
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using Stubs;

namespace SoftwareFX.ChartFX.Lite
{
    public enum Gallery { Lines }

    public class Chart
    {
        private PointF[] points = new PointF[0];

        public int Width { get; set; }

        public int Height { get; set; }

        public Gallery Gallery { get; set; }

        public DataTable DataSource { get; set; }

        public void RecalcScale()
        {
            points = DataSource.Rows.Cast<DataRow>().Select((row, i) => new PointF(i, Convert.ToSingle(row[0]))).ToArray();
        }

        public void DrawToBitmap(Bitmap bitmap, Rectangle area)
        {
            Plot.Draw(bitmap, area, new[] { points });
        }
    }
}
