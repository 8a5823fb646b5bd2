// Stand-in for Accord.Statistics.Testing.MannWhitneyWilcoxonTest: the two-sample rank-sum test.
using System;
using System.Linq;

namespace Accord.Statistics.Testing
{
    /// <summary>
    /// Mann-Whitney-Wilcoxon rank-sum test of two independent samples. The statistic is U of the
    /// first sample (the number of pairs where its value is the greater one, ties counting a
    /// half). The p-value is exact when both samples have fewer than 50 values and there are no
    /// ties; otherwise it comes from the normal approximation with tie and continuity correction.
    /// </summary>
    public class MannWhitneyWilcoxonTest
    {
        public MannWhitneyWilcoxonTest(double[] sample1, double[] sample2,
            TwoSampleHypothesis alternate = TwoSampleHypothesis.ValuesAreDifferent)
        {
            if (sample1 == null) throw new ArgumentNullException(nameof(sample1));
            if (sample2 == null) throw new ArgumentNullException(nameof(sample2));
            if (sample1.Length == 0 || sample2.Length == 0) throw new ArgumentException("Both samples must have values.");

            Hypothesis = alternate;
            int n1 = sample1.Length, n2 = sample2.Length;

            // Mid-ranks of the pooled sample; tie groups get the mean of their ranks.
            var pooled = sample1.Select(v => (Value: v, First: true)).Concat(sample2.Select(v => (Value: v, First: false)))
                .OrderBy(x => x.Value).ToArray();
            int n = pooled.Length;
            double rankSum1 = 0, tieTerm = 0;
            bool hasTies = false;
            for (int i = 0; i < n;)
            {
                int j = i;
                while (j + 1 < n && pooled[j + 1].Value == pooled[i].Value) j++;
                double midRank = (i + j) / 2.0 + 1.0;
                int t = j - i + 1;
                if (t > 1) { hasTies = true; tieTerm += (double)t * t * t - t; }
                for (int k = i; k <= j; k++)
                    if (pooled[k].First) rankSum1 += midRank;
                i = j + 1;
            }

            Statistic = rankSum1 - n1 * (n1 + 1) / 2.0;

            if (!hasTies && n1 < 50 && n2 < 50)
                PValue = ExactPValue(Statistic, n1, n2, alternate);
            else
                PValue = NormalPValue(Statistic, n1, n2, tieTerm, alternate);
        }

        /// <summary>The U statistic of the first sample.</summary>
        public double Statistic { get; }

        public double PValue { get; }

        public TwoSampleHypothesis Hypothesis { get; }

        /// <summary>True when the p-value is below 0.05.</summary>
        public bool Significant => PValue < 0.05;

        private static double NormalPValue(double u, int n1, int n2, double tieTerm, TwoSampleHypothesis alternate)
        {
            double n = n1 + n2;
            double mean = n1 * (double)n2 / 2.0;
            double variance = n1 * (double)n2 / 12.0 * ((n + 1) - tieTerm / (n * (n - 1)));
            if (variance <= 0) return 1.0;
            double sd = Math.Sqrt(variance);
            double d = u - mean;
            switch (alternate)
            {
                case TwoSampleHypothesis.FirstValueIsGreaterThanSecond:
                    return 1.0 - StandardNormal.Cdf((d - 0.5) / sd);
                case TwoSampleHypothesis.FirstValueIsSmallerThanSecond:
                    return StandardNormal.Cdf((d + 0.5) / sd);
                default:
                    double z = (Math.Abs(d) - 0.5) / sd;
                    return Math.Min(1.0, 2.0 * (1.0 - StandardNormal.Cdf(Math.Max(z, 0.0))));
            }
        }

        /// <summary>
        /// Exact p-value from the distribution of U under the null hypothesis, counted with the
        /// recurrence on the number of arrangements of n1 and n2 values.
        /// </summary>
        private static double ExactPValue(double u, int n1, int n2, TwoSampleHypothesis alternate)
        {
            int max = n1 * n2;
            // counts[m, k] = f(m, j, k): the number of orderings of m values of the first sample and
            // j of the second with U = k, built for j = 0..n2 by
            // f(m, j, k) = f(m, j - 1, k) + f(m - 1, j, k - j).
            var counts = new double[n1 + 1, max + 1];
            for (int m = 0; m <= n1; m++) counts[m, 0] = 1;
            for (int j = 1; j <= n2; j++)
            {
                var next = new double[n1 + 1, max + 1];
                for (int m = 0; m <= n1; m++)
                    for (int k = 0; k <= m * j; k++)
                    {
                        // The largest of the m + j values belongs to the second sample (U unchanged)
                        // or to the first (it beats all j values of the second: U grows by j).
                        double c = counts[m, k];
                        if (m > 0 && k >= j) c += next[m - 1, k - j];
                        next[m, k] = c;
                    }
                counts = next;
            }
            double total = 0;
            for (int k = 0; k <= max; k++) total += counts[n1, k];
            int uInt = (int)Math.Round(u);
            double lower = 0, upper = 0;
            for (int k = 0; k <= max; k++)
            {
                if (k <= uInt) lower += counts[n1, k];
                if (k >= uInt) upper += counts[n1, k];
            }
            lower /= total;
            upper /= total;
            return alternate switch
            {
                TwoSampleHypothesis.FirstValueIsGreaterThanSecond => upper,
                TwoSampleHypothesis.FirstValueIsSmallerThanSecond => lower,
                _ => Math.Min(1.0, 2.0 * Math.Min(lower, upper))
            };
        }
    }
}
