using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Reports.V2
{
    public class TablePartBase
    {
        public static async Task<string> GetCurrencySymbol(DataContext context, string currency, CancellationToken ct)
        {
            // Results are cached per currency code for the process lifetime; a missing currency is
            // cached as an empty symbol and is never looked up again. Access to the dictionary is
            // guarded by a lock.
            string symbol;
            lock (_currencySymbols)
                if (_currencySymbols.TryGetValue(currency, out symbol))
                    return symbol;

            Currency curr = await Currency.GetCurrencyAsync(currency, context, ct, false).ConfigureAwait(false);
            symbol = curr?.Symbol ?? "";
            lock (_currencySymbols) _currencySymbols[currency] = symbol;
            return symbol;
        }
        
        private static Dictionary<string, string> _currencySymbols = new Dictionary<string, string>();
    }
}
