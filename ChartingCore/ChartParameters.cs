/*
 * Holds the requested image size in pixels and the series data as integer keys mapped to integer
 * values.
 */
using System.Collections.Generic;

namespace ChartingCore
{
    public class ChartParameters
    {
        public int ChartWidth { get; set; }

        public int ChartHeight { get; set; }

        public Dictionary<int, int> SeriaData { get; set; } = new Dictionary<int, int>();
    }
}
