/*
 * Draws the chart parameters' series as a 2-D line plot in memory and returns the bitmap. The
 * override copies each key/value pair into a float matrix, puts it in a plot cube within a scene,
 * and renders that scene with a GDI driver at the requested size.
 */
using ChartingCore;
using ILNumerics;
using ILNumerics.Drawing.Plotting;
using System;
using System.Drawing;
using System.Linq;
using ILNumerics.Drawing;

namespace ILNumericsCharting
{
    public class ILNumericsChartingAdapter : BaseChartAdapter
    {
        public ILNumericsChartingAdapter(ChartParameters parameters)
            : base(parameters)
        {
        }

        protected override Image DoCreateChartImage()
        {
            ILScene scene = new ILScene(false);

            // Convert the data from the base object.
            float[,] dataPoints = new float[2, Parameters.SeriaData.Count()];
            // The matrix has one column per pair, with keys as x in row 0 and values as y in row
            // 1, so three pairs fill a 2x3 matrix.
            int point = 0;
            foreach (var item in Parameters.SeriaData)
            {
                dataPoints[0, point] = item.Key;
                dataPoints[1, point] = item.Value;
                point++;
            }
            ILArray<float> lineData = dataPoints;

            ILPlotCube cube = new ILPlotCube(twoDMode: true)
            {
                AutoScaleOnAdd = true
            };
            // T turns the 2xN matrix into N rows of two columns before the line plot gets it.
            cube.Add(new ILLinePlot(lineData.T));
            scene.Add(cube);

            ILGDIDriver driver = new ILGDIDriver(Parameters.ChartWidth, Parameters.ChartHeight, scene, Color.White);
            driver.Render();

            // The returned image is the driver's back buffer, which Render has just drawn into.
            return driver.BackBuffer.Bitmap;
        }
    }
}
