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
            bool cached;
            lock (_currencySymbols) cached = _currencySymbols.ContainsKey(currency);
            if (!cached)
            {
                Currency curr = await Currency.GetCurrencyAsync(currency, context, ct, false).ConfigureAwait(false);
                lock (_currencySymbols) _currencySymbols[currency] = curr?.Symbol ?? "";
            }

            lock (_currencySymbols) return _currencySymbols[currency];
        }
        
        private static Dictionary<string, string> _currencySymbols = new Dictionary<string, string>();
    }
}
