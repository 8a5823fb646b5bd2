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
            // cached as an empty symbol and is never looked up again. The dictionary has no
            // locking.
            if (!_currencySymbols.ContainsKey(currency))
            {
                Currency curr = await Currency.GetCurrencyAsync(currency, context, ct, false).ConfigureAwait(false);
                _currencySymbols[currency] = curr?.Symbol ?? "";
            }

            return _currencySymbols[currency];
        }
        
        private static Dictionary<string, string> _currencySymbols = new Dictionary<string, string>();
    }
}
