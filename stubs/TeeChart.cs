// Stand-in for Steema TeeChart: a Chart whose Line series are drawn through the shared helper.
using System.Collections.Generic;
using System.Drawing;
using Steema.TeeChart.Styles;
using Stubs;

namespace Steema.TeeChart
{
    public class Chart
    {
        public List<Line> Series { get; } = new List<Line>();

        public Bitmap Bitmap(int width, int height)
        {
            return Plot.Draw(width, height, Series.ConvertAll(s => s.Points));
        }
    }
}

namespace Steema.TeeChart.Styles
{
    public class Line
    {
        internal readonly List<PointF> Points = new List<PointF>();

        public Line(Chart chart)
        {
        }

        public void Add(double x, double y)
        {
            Points.Add(new PointF((float)x, (float)y));
        }
    }
}
