// Stand-in for Amadeus Web Services (SOAP) for the Amadeus adapter's tests and runs: bankers' selling rates (Fare_DisplayCurrencyBankersRate), kept in memory.
using System.Collections.Concurrent;
using System.Globalization;
using webservices.amadeus;

namespace AmadeusWebServices;

public sealed class RateStore
{
    /// <summary>The bankers' rates held: 1 from-currency is rate to-currency from the day given on.</summary>
    public ConcurrentDictionary<(string From, string To, DateTime Date), decimal> Rates { get; } = new();

    public void Add(string from, string to, DateTime date, decimal rate) => Rates[(from.ToUpperInvariant(), to.ToUpperInvariant(), date.Date)] = rate;

    /// <summary>
    /// The bankers' rates into the currency asked for on the day sent (ddMMyy; today when none):
    /// for each currency, the latest rate held from that day or before, dated that day. No rate:
    /// no conversion details.
    /// </summary>
    public Fare_DisplayCurrencyBankersRateReply Display(SessionContext ctx, Fare_DisplayCurrencyBankersRate request)
    {
        var to = request.conversionDetails?.FirstOrDefault()?.currencyInfo?.conversionRateDetails?.currency?.ToUpperInvariant();
        var sent = request.conversionDate?.FirstOrDefault()?.date;
        var day = sent == null ? DateTime.Today : DateTime.ParseExact(sent, "ddMMyy", CultureInfo.InvariantCulture);
        var details = Rates.Where(r => r.Key.To == to && r.Key.Date <= day)
            .GroupBy(r => r.Key.From)
            .Select(g => g.MaxBy(r => r.Key.Date))
            .Select(r => new Fare_DisplayCurrencyBankersRateReplyConversionDetails
            {
                dateInfo = [new Fare_DisplayCurrencyBankersRateReplyConversionDetailsDateAndTimeDetails { qualifier = "B", date = day.ToString("ddMMyy", CultureInfo.InvariantCulture) }],
                conversionRate = new Fare_DisplayCurrencyBankersRateReplyConversionDetailsConversionRate
                {
                    conversionRateDetails = new Fare_DisplayCurrencyBankersRateReplyConversionDetailsConversionRateConversionRateDetails
                        { originCurrency = r.Key.From, rate = r.Value.ToString(CultureInfo.InvariantCulture) },
                    otherConvRateDetails = new Fare_DisplayCurrencyBankersRateReplyConversionDetailsConversionRateOtherConvRateDetails { destinationCurrency = to },
                },
            })
            .ToArray();
        return new Fare_DisplayCurrencyBankersRateReply { conversionDetails = details.Length > 0 ? details : null };
    }
}
