// Stand-in helper shared by the charting package stand-ins in this folder: draws (x, y) points,
// scaled to fit, as lines or as bars.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Stubs
{
    internal static class Plot
    {
        public static Bitmap Draw(int width, int height, IEnumerable<IEnumerable<PointF>> lines, bool bars = false, Color? background = null)
        {
            var bitmap = new Bitmap(width, height);
            Draw(bitmap, new Rectangle(0, 0, width, height), lines, bars, background);
            return bitmap;
        }

        public static void Draw(Bitmap bitmap, Rectangle area, IEnumerable<IEnumerable<PointF>> lines, bool bars = false, Color? background = null)
        {
            var series = lines.Select(l => l.ToArray()).Where(l => l.Length > 0).ToArray();
            var all = series.SelectMany(l => l).ToArray();
            using (var g = Graphics.FromImage(bitmap))
            using (var brush = new SolidBrush(background ?? Color.White))
            {
                g.FillRectangle(brush, area);
                if (all.Length == 0)
                    return;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                float x0 = all.Min(p => p.X), x1 = all.Max(p => p.X), y0 = all.Min(p => p.Y), y1 = all.Max(p => p.Y);
                if (bars)
                {
                    y0 = Math.Min(y0, 0);
                    y1 = Math.Max(y1, 0);
                }
                float barWidth = bars ? (area.Width - 20f) / (2 * all.Length) : 0, margin = 10 + barWidth / 2;
                Func<PointF, PointF> at = p => new PointF(
                    area.Left + margin + (area.Width - 2 * margin) * (x1 > x0 ? (p.X - x0) / (x1 - x0) : .5f),
                    area.Bottom - 10 - (area.Height - 20) * (y1 > y0 ? (p.Y - y0) / (y1 - y0) : .5f));
                foreach (var line in series)
                {
                    foreach (var point in line.Select(at))
                    {
                        if (bars)
                        {
                            float zero = at(new PointF(0, 0)).Y;
                            g.FillRectangle(Brushes.SteelBlue, point.X - barWidth / 2, Math.Min(point.Y, zero), barWidth, Math.Abs(zero - point.Y));
                        }
                        else
                            g.FillEllipse(Brushes.SteelBlue, point.X - 3, point.Y - 3, 6, 6);
                    }
                    if (!bars && line.Length > 1)
                        g.DrawLines(new Pen(Color.SteelBlue, 2), line.Select(at).ToArray());
                }
            }
        }
    }
}
