/*
 * Converts a MoneyValue into another currency through the fare currency conversion service and
 * picks one converted amount from the reply. ConvertAsync checks the input, then BuildRequest
 * stores the message in the _request field, and the base CallAsync then runs CallServiceAsync,
 * which sends whatever _request holds. The order matters: _request must be built before the
 * service call, and every ConvertAsync call overwrites it. For that reason one instance should
 * carry one conversion at a time. The reply can hold several converted amounts, and the requested
 * conversion type decides which qualifier wins.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using webservices.amadeus;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class Fare_ConvertCurrencyFunction : AmadeusFunctionBase<Fare_ConvertCurrencyReply>
    {
        /// <summary>
        /// Request shared between BuildRequest and CallServiceAsync; it stays null until
        /// ConvertAsync has built it.
        /// </summary>
        private Fare_ConvertCurrency _request;

        public Fare_ConvertCurrencyFunction(AmadeusSession session) : base(
            "Fare_ConvertCurrency", GdsFunctionTypeEnum.Read, session, GdsBookingPartEnum.Parse)
        {}

        protected override Task<Fare_ConvertCurrencyReply> CallServiceAsync(DataContext context)
        {
            // Guard against a session of the wrong type, raised before any request is sent.
            if (ASession == null)
                throw new ApplicationException("_session is not AmadeusSession");

            var ws = new AmadeusWebServicesBinding { Url = $"{AmadeusSession.Backend.BaseUrl}{AmadeusSession.Backend.WSAP}" };
            ASession.PrepareHeaders(context, out var header, out var transactionFlowLink, out var secure);
            var r = ws.Fare_ConvertCurrencyAsync(ASession.SessionSoapClient, _request, header, transactionFlowLink, secure, GetLogItem(context), null, CancellationToken.None);
            return r;
        }

        /// <summary>
        /// Only the single errorInfo text is reported; a reply without errorInfo counts as no
        /// error.
        /// </summary>
        protected override string GetErrorText(DataContext context, Fare_ConvertCurrencyReply reply)
        {
            if (reply?.errorInfo != null)
                return reply.errorInfo.errorText;
            return null;
        }

        /// <summary>
        /// The message carries two conversion entries: the first, with option "706", holds the
        /// source currency and the amount with qualifier "B"; the second, with option "707", holds
        /// only the target currency.
        /// </summary>
        private void BuildRequest(MoneyValue value, string toCurrency, DateTime? conversionDate)
        {
            _request =
                new Fare_ConvertCurrency
                {
                    message = new Fare_ConvertCurrencyMessage
                    {
                        messageFunctionDetails =
                            new Fare_ConvertCurrencyMessageMessageFunctionDetails
                            {
                                messageFunction = "726"
                            }
                    },
                    conversionDetails =
                        new[]
                        {
                            new Fare_ConvertCurrencyConversionDetails
                            {
                                conversionDirection=
                                    new[]
                                    {
                                       new Fare_ConvertCurrencyConversionDetailsSelectionDetails
                                       {
                                           option="706"
                                       }
                                    },
                               currencyInfo=
                                   new Fare_ConvertCurrencyConversionDetailsCurrencyInfo
                                   {
                                       conversionRateDetails=
                                           new Fare_ConvertCurrencyConversionDetailsCurrencyInfoConversionRateDetails
                                           {
                                               currency=value.Currency
                                           }
                                   },
                               amountInfo=
                                   new[]
                                   {
                                       new Fare_ConvertCurrencyConversionDetailsMonetaryDetails
                                       {
                                           // The amount is formatted with the invariant culture,
                                           // so 1234.5 is sent as "1234.5" whatever the thread
                                           // culture is; a null amount would give null, but
                                           // ConvertAsync rules that out.
                                           typeQualifier="B",
                                           amount=value.Amount?.ToString(CultureInfo.InvariantCulture)
                                       }
                                   }
                            },
                            new Fare_ConvertCurrencyConversionDetails
                            {
                                conversionDirection=
                                    new[]
                                    {
                                       new Fare_ConvertCurrencyConversionDetailsSelectionDetails
                                       {
                                           option="707"
                                       }
                                    },
                                currencyInfo=
                                    new Fare_ConvertCurrencyConversionDetailsCurrencyInfo
                                    {
                                        conversionRateDetails=
                                           new Fare_ConvertCurrencyConversionDetailsCurrencyInfoConversionRateDetails
                                           {
                                               currency=toCurrency
                                           }
                                    }
                            },
                        }
                };
            // The conversion date is optional and is sent as two-digit day, month and year with
            // qualifier "B"; upper-casing has no effect on these digits.
            if (conversionDate != null)
            {
                _request.conversionDate =
                    new[]
                    {
                        new Fare_ConvertCurrencyDateAndTimeDetails
                        {
                            qualifier="B",
                            date=conversionDate.Value.ToString("ddMMyy",CultureInfo.InvariantCulture).ToUpperInvariant()
                        }
                    };
            }
        }

        /// <summary>
        /// Amount and source currency are required and checked before anything is built; toCurrency
        /// and conversionDate pass through unchecked.
        /// </summary>
        public async Task<MoneyValue> ConvertAsync(DataContext context, MoneyValue value, string toCurrency, ConversionTypeEnum conversionType, DateTime? conversionDate, CancellationToken ct)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            if (string.IsNullOrWhiteSpace(value.Currency))
                throw new ArgumentException("value.Currency must have a value", nameof(value));
            if (!value.Amount.HasValue)
                throw new ArgumentException("value.Amount must have a value", nameof(value));

            BuildRequest(value, toCurrency, conversionDate);

            // A null reply from the base call is passed on as a null result rather than treated as
            // an error.
            var result = await base.CallAsync(context, ct).ConfigureAwait(false);
            if (result == null)
                return null;
            MoneyValue amount = null;
            string typeQualifier = null;
            // Walks every converted amount in order and returns the first whose qualifier matches
            // the requested type: Cost needs "RAC", Sell needs "RAF", SellTotal needs "TRU". For
            // example, with entries "RAC" then "RAF" and type Sell, the "RAC" amount is built and
            // discarded, and the "RAF" amount is returned.
            foreach (var detail in result.conversionDetails)
            {
                foreach (var convertedAmount in detail.convertedAmount)
                {
                    typeQualifier = convertedAmount.monetaryInfo.monetaryDetails.typeQualifier;
                    amount =
                        new MoneyValue(
                            convertedAmount.monetaryInfo.monetaryDetails.amount,
                            convertedAmount.monetaryInfo.monetaryDetails.currency);
                    if ((conversionType == ConversionTypeEnum.Cost && typeQualifier == "RAC") ||
                        (conversionType == ConversionTypeEnum.Sell && typeQualifier == "RAF") ||
                        (conversionType == ConversionTypeEnum.SellTotal && typeQualifier == "TRU"))
                        return amount;
                }
            }
            // Reached when nothing matched, or when the reply held no amounts. The last amount
            // seen (null if there were none) is returned, and a warning records which qualifier
            // was used.
            _logger.Warning("Used typeQualifier {TypeQualifier} on conversion {InputAmount} to {OutputAmount}", typeQualifier, value, amount);
            return amount;
        }
    }
}
