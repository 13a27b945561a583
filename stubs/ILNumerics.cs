// Stand-in for ILNumerics: a scene of plot cubes whose line plots ILGDIDriver renders through the shared helper.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ILNumerics.Drawing.Plotting;
using Stubs;

namespace ILNumerics
{
    public class ILArray<TElement>
    {
        internal TElement[,] Values;

        public static implicit operator ILArray<TElement>(TElement[,] values)
        {
            return new ILArray<TElement> { Values = values };
        }

        public ILArray<TElement> T
        {
            get
            {
                var transposed = new TElement[Values.GetLength(1), Values.GetLength(0)];
                for (int i = 0; i < Values.GetLength(0); i++)
                    for (int j = 0; j < Values.GetLength(1); j++)
                        transposed[j, i] = Values[i, j];
                return transposed;
            }
        }
    }
}

namespace ILNumerics.Drawing
{
    public class ILScene : List<ILPlotCube>
    {
        public ILScene(bool ignored) { }
    }

    public class ILBackBuffer
    {
        public Bitmap Bitmap { get; internal set; }
    }

    public class ILGDIDriver
    {
        private readonly Func<Bitmap> render;

        public ILGDIDriver(int width, int height, ILScene scene, Color background)
        {
            render = () => Plot.Draw(width, height, scene.SelectMany(cube => cube), false, background);
        }

        public ILBackBuffer BackBuffer { get; } = new ILBackBuffer();

        public void Render()
        {
            BackBuffer.Bitmap = render();
        }
    }
}

namespace ILNumerics.Drawing.Plotting
{
    public class ILPlotCube : List<ILLinePlot>
    {
        /// <summary>
        /// The twoDMode flag is ignored in this stub, unlike ILNumerics, where it picks a flat 2D
        /// view over a 3D one.
        /// </summary>
        public ILPlotCube(bool twoDMode) { }

        public bool AutoScaleOnAdd { get; set; }
    }

    // Each row of the positions is one point: x in column 0, y in column 1.
    public class ILLinePlot : List<PointF>
    {
        public ILLinePlot(ILArray<float> positions)
        {
            for (int i = 0; i < positions.Values.GetLength(0); i++)
                Add(new PointF(positions.Values[i, 0], positions.Values[i, 1]));
        }
    }
}
