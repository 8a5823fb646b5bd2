/*
 * Decides whether a money value is set: null values and missing amounts are not, and a zero amount
 * counts only alongside a currency.
 */
using BelbeRix;

namespace BrivoLio.Extensions
{
    public static class MoneyValueExtensions
    {
        public static bool IsDefined(this MoneyValue value)
        {
            if (value == null)
                return false;

            return value.Amount.HasValue && (value.Amount.Value != 0.0M || value.Currency.IsNotEmpty());
        }
    }
}
