// Stand-in for Accord.Statistics.Testing.TwoSampleKolmogorovSmirnovTest: compares the empirical distributions of two samples.
using System;
using System.Linq;

namespace Accord.Statistics.Testing
{
    /// <summary>
    /// Two-sample Kolmogorov-Smirnov test (two-tailed): the statistic is the largest distance
    /// between the two empirical distribution functions, and the p-value comes from the
    /// asymptotic Kolmogorov distribution for the effective sample size n1 * n2 / (n1 + n2).
    /// </summary>
    public class TwoSampleKolmogorovSmirnovTest
    {
        public TwoSampleKolmogorovSmirnovTest(double[] sample1, double[] sample2)
        {
            if (sample1 == null) throw new ArgumentNullException(nameof(sample1));
            if (sample2 == null) throw new ArgumentNullException(nameof(sample2));
            if (sample1.Length == 0 || sample2.Length == 0) throw new ArgumentException("Both samples must have values.");

            var a = sample1.OrderBy(x => x).ToArray();
            var b = sample2.OrderBy(x => x).ToArray();
            int i = 0, j = 0;
            double d = 0;
            while (i < a.Length && j < b.Length)
            {
                double v = Math.Min(a[i], b[j]);
                while (i < a.Length && a[i] == v) i++;
                while (j < b.Length && b[j] == v) j++;
                d = Math.Max(d, Math.Abs((double)i / a.Length - (double)j / b.Length));
            }
            Statistic = d;

            double ne = a.Length * (double)b.Length / (a.Length + b.Length);
            double lambda = (Math.Sqrt(ne) + 0.12 + 0.11 / Math.Sqrt(ne)) * d;
            PValue = KolmogorovComplement(lambda);
        }

        /// <summary>The largest distance between the two empirical distribution functions.</summary>
        public double Statistic { get; }

        public double PValue { get; }

        /// <summary>Q(lambda) = 2 * sum (-1)^(k-1) exp(-2 k^2 lambda^2), clamped to [0, 1].</summary>
        private static double KolmogorovComplement(double lambda)
        {
            if (lambda < 1e-3) return 1.0;
            double sum = 0, sign = 1;
            for (int k = 1; k <= 100; k++)
            {
                double term = sign * Math.Exp(-2.0 * k * k * lambda * lambda);
                sum += term;
                if (Math.Abs(term) < 1e-12) break;
                sign = -sign;
            }
            return Math.Min(1.0, Math.Max(0.0, 2.0 * sum));
        }
    }
}
