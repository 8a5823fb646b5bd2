// Stand-in for Accord.Statistics.Measures: descriptive statistics over arrays.
using System;

namespace Accord.Statistics
{
    public static class Measures
    {
        /// <summary>
        /// The median: the middle value of the sorted values, or the mean of the two middle values
        /// for an even count. The input array is not changed unless inPlace is set.
        /// </summary>
        public static double Median(this double[] values, bool alreadySorted = false, bool inPlace = false)
        {
            if (values == null) throw new ArgumentNullException(nameof(values));
            if (values.Length == 0) throw new ArgumentException("The median of an empty set is undefined.", nameof(values));
            var data = inPlace ? values : (double[])values.Clone();
            if (!alreadySorted) Array.Sort(data);
            int n = data.Length;
            return n % 2 == 1 ? data[n / 2] : (data[n / 2 - 1] + data[n / 2]) / 2.0;
        }

        /// <summary>The median of integer values, as a double (the mean of the two middle values for an even count).</summary>
        public static double Median(this int[] values, bool alreadySorted = false, bool inPlace = false)
        {
            if (values == null) throw new ArgumentNullException(nameof(values));
            var data = new double[values.Length];
            for (int i = 0; i < values.Length; i++) data[i] = values[i];
            return Median(data, alreadySorted, true);
        }
    }
}
