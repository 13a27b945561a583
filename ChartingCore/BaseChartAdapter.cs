/*
 * Base for chart adapters: each keeps the ChartParameters it was built with, and CreateChartImage
 * returns whatever the subclass's DoCreateChartImage draws from them.
 */
using System.Drawing;

namespace ChartingCore
{
    public abstract class BaseChartAdapter
    {
        protected BaseChartAdapter(ChartParameters parameters)
        {
            Parameters = parameters;
        }

        protected ChartParameters Parameters { get; }

        public Image CreateChartImage()
        {
            return DoCreateChartImage();
        }

        protected abstract Image DoCreateChartImage();
    }
}
