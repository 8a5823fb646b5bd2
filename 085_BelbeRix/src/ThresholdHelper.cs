using System;

namespace BelbeRix
{
    public static class ThresholdHelper
    {
        /// <summary>
        /// True for empty, non-numeric or zero values. "0 %" counts as empty and "5%" does not.
        /// </summary>
        public static bool IsEmpty(string value)
        {
            if (value.IsEmpty()) return true;
            var threshold = value.Replace("%", string.Empty).Trim(); // %-ы могут быть, но пока будем на них забивать :)
            return !StringExtender.TryParse<decimal>(threshold, out decimal d) || d == decimal.Zero;
        }
    }
}
