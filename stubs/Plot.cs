// Stand-in helper shared by the charting package stand-ins in this folder: draws (x, y) points,
// scaled to fit, as one line a series, or as bars.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Stubs
{
    internal static class Plot
    {
        public static Bitmap Draw(int width, int height, IEnumerable<IEnumerable<PointF>> series, bool bars = false, Color? background = null)
        {
            var bitmap = new Bitmap(width, height);
            Draw(bitmap, new Rectangle(0, 0, width, height), series, bars, background);
            return bitmap;
        }

        public static void Draw(Bitmap bitmap, Rectangle area, IEnumerable<IEnumerable<PointF>> series, bool bars = false, Color? background = null)
        {
            var lines = series.Select(s => s.ToArray()).ToArray();
            var all = lines.SelectMany(l => l).ToArray();
            using (var g = Graphics.FromImage(bitmap))
            {
                g.FillRectangle(new SolidBrush(background ?? Color.White), area);
                if (all.Length == 0)
                    return;
                float x0 = all.Min(p => p.X), x1 = all.Max(p => p.X), y0 = all.Min(p => p.Y), y1 = all.Max(p => p.Y);
                if (bars)
                {
                    y0 = Math.Min(y0, 0);
                    y1 = Math.Max(y1, 0);
                }
                float barWidth = bars ? (area.Width - 20f) / (2 * all.Length) : 0, margin = 10 + barWidth / 2;
                Func<float, float> X = x => area.Left + margin + (area.Width - 2 * margin) * (x1 > x0 ? (x - x0) / (x1 - x0) : .5f);
                Func<float, float> Y = y => area.Bottom - 10 - (area.Height - 20) * (y1 > y0 ? (y - y0) / (y1 - y0) : .5f);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                foreach (var line in lines)
                {
                    var points = line.Select(p => new PointF(X(p.X), Y(p.Y))).ToArray();
                    foreach (var p in points)
                        if (bars)
                            g.FillRectangle(Brushes.SteelBlue, p.X - barWidth / 2, Math.Min(p.Y, Y(0)), barWidth, Math.Abs(Y(0) - p.Y));
                        else
                            g.FillEllipse(Brushes.SteelBlue, p.X - 3, p.Y - 3, 6, 6);
                    if (!bars && points.Length > 1)
                        g.DrawLines(new Pen(Color.SteelBlue, 2), points);
                }
            }
        }
    }
}
