using BrivoLio;
using SoapWebServices.Telvonia.Ndc;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public partial class TelvoniaNdcSession
{
    /// <summary>
    /// Turns the amounts of one NDC response into MoneyValue. Telvonia sends amounts as whole
    /// numbers in the currency's minor unit; the number of decimals of each currency code comes
    /// from the response's CurrencyMetadatas, e.g. 12345 in a currency with 2 decimals is 123.45.
    /// </summary>
    public class MoneyValueExNdc
    {
        private readonly ICurrencyMetadataType[] _currencyMetadatas;

        public MoneyValueExNdc(IEnumerable<ICurrencyMetadataType> currencyMetadatas)
        {
            _currencyMetadatas = currencyMetadatas?.ToArray() ?? throw new ArgumentNullException(nameof(currencyMetadatas));
        }

        /// <summary>
        /// A missing amount gives null. A currency code without a CurrencyMetadatas entry (or with
        /// a non-numeric Decimals) throws, as the scale of the amount cannot be known.
        /// </summary>
        public MoneyValue FromICurrencyAmountOptType(ICurrencyAmountOptType amount)
        {
            if (amount == null)
                return null;
            var decimals = _currencyMetadatas.FirstOrDefault(m => m.MetadataKey == amount.Code)?.Decimals;
            if (!int.TryParse(decimals, out var scale) || scale < 0)
                throw new System.ApplicationException("No CurrencyMetadatas element with Decimals found for currency code " + amount.Code);
            decimal divisor = 1;
            for (int i = 0; i < scale; i++)
                divisor *= 10;
            return new MoneyValue(amount.Value / divisor, amount.Code);
        }
    }
}
