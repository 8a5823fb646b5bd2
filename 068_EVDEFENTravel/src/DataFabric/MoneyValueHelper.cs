using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// Sums and loose comparison of money values.
    /// </summary>
    public static class MoneyValueHelper
    {
        /// <summary>
        /// The sum of the selected values; null values and values without an amount are skipped,
        /// and no values give Empty. With a currency every value in another currency is converted
        /// to it first (CurrencyRate, at today's rate, preferring the rates of countryCode);
        /// without one the values are converted to the currency of the first value that has one
        /// when a context is given, and must otherwise share one currency.
        /// </summary>
        public static MoneyValue Sum<T>(this IEnumerable<T> source, Func<T, MoneyValue> selector, DataContext context = null,
            string currency = null, string countryCode = null)
        {
            if (source == null)
                return MoneyValue.Empty;
            var values = source.Select(selector).Where(v => v != null && v.Amount.HasValue).ToList();
            if (values.Count == 0)
                return string.IsNullOrWhiteSpace(currency) ? MoneyValue.Empty : new MoneyValue((decimal?)null, currency);

            var target = !string.IsNullOrWhiteSpace(currency) ? currency
                : context != null ? values.Select(v => v.Currency).FirstOrDefault(c => c != null)
                : null;
            MoneyValue total = MoneyValue.Empty;
            foreach (var value in values)
            {
                var v = value;
                if (target != null && v.Currency != null && !string.Equals(v.Currency, target, StringComparison.OrdinalIgnoreCase))
                {
                    v = CurrencyRate.Convert(context, v, target, countryCode)
                        ?? throw new InvalidOperationException($"No rate to convert {v.Currency} into {target}");
                }
                total += v;
            }
            return total;
        }

        /// <summary>
        /// Loose equality: null, Empty and a zero amount are all "no money" and equal to each
        /// other; otherwise the amounts must be equal to the cent and the currencies must be equal
        /// where both are given.
        /// </summary>
        public static bool WeakEquals(this MoneyValue a, MoneyValue b)
        {
            var aNone = a == null || a.IsZero;
            var bNone = b == null || b.IsZero;
            if (aNone || bNone)
                return aNone && bNone;
            if (a.Currency != null && b.Currency != null && !string.Equals(a.Currency, b.Currency, StringComparison.OrdinalIgnoreCase))
                return false;
            return Math.Round(a.Amount!.Value, 2, MidpointRounding.AwayFromZero) == Math.Round(b.Amount!.Value, 2, MidpointRounding.AwayFromZero);
        }
    }
}
