// Helper for the stand-in tests: the standard normal distribution function.
using System;

namespace Accord.Statistics.Testing
{
    internal static class StandardNormal
    {
        /// <summary>P(Z &lt;= z) for a standard normal Z.</summary>
        public static double Cdf(double z) => 0.5 * Erfc(-z / Math.Sqrt(2.0));

        /// <summary>
        /// The complementary error function, with a Chebyshev approximation (relative error
        /// below 1.2e-7 everywhere).
        /// </summary>
        private static double Erfc(double x)
        {
            double z = Math.Abs(x);
            double t = 1.0 / (1.0 + 0.5 * z);
            double r = t * Math.Exp(-z * z - 1.26551223 + t * (1.00002368 + t * (0.37409196 + t * (0.09678418 +
                t * (-0.18628806 + t * (0.27886807 + t * (-1.13520398 + t * (1.48851587 +
                t * (-0.82215223 + t * 0.17087277)))))))));
            return x >= 0 ? r : 2.0 - r;
        }
    }
}
