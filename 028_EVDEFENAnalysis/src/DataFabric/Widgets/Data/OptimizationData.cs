/*
 * Holds optimization profit figures and counts, and derives Ratio from them.
 */
using System;

namespace EVDEFEN.Analysis.DataFabric.Widgets.Data;

    public class OptimizationData
    {
        public decimal? Profit { get; set; }
        public decimal? AverageProfit { get; set; }
        public decimal? MedianProfit { get; set; }
        public int? Processed { get; set; }
        public int? Optimized { get; set; }
        /// <summary>
        /// A Processed of 0 gives 0 instead of dividing by zero, and a null Optimized counts as 0.
        /// For example, 3 optimized out of 12 processed gives 0.25.
        /// </summary>
        public double? Ratio => Processed == 0 ? 0 : Convert.ToDouble(Optimized)/Convert.ToDouble(Processed);
    }
