/*
 * Fetches the bankers' selling rate for a target currency, optionally as it stood on an earlier
 * day. Call and CallAsync first run BuildRequest, which stores the message in _request, and then
 * go through the base call path, which ends in CallServiceAsync sending that stored request.
 * Because _request is instance state that each call overwrites, it must be built before sending
 * and not shared across parallel calls. Error text joins every error entry in the reply.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class Fare_DisplayCurrencyBankersRateFunction : AmadeusFunctionBase<Fare_DisplayCurrencyBankersRateReply>
    {
        /// <summary>
        /// Set only by BuildRequest; CallServiceAsync sends it as-is, so it is null if the base
        /// call runs first.
        /// </summary>
        private Fare_DisplayCurrencyBankersRate _request;

        public Fare_DisplayCurrencyBankersRateFunction(AmadeusSession session) : base(
            "Fare_DisplayCurrencyBankersRate", GdsFunctionTypeEnum.Read, session, GdsBookingPartEnum.Parse)
        {
        }

        protected override Task<Fare_DisplayCurrencyBankersRateReply> CallServiceAsync(DataContext context)
        {
            // Fails before sending if the session is not of the expected type.
            if (ASession == null)
                throw new ApplicationException("_session is not AmadeusSession");

            var ws = new AmadeusWebServicesBinding { Url = $"{AmadeusSession.Backend.BaseUrl}{AmadeusSession.Backend.WSAP}" };
            ASession.PrepareHeaders(context, out var header, out var transactionFlowLink, out var secure);
            var r = ws.Fare_DisplayCurrencyBankersRateAsync(ASession.SessionSoapClient, _request, header, transactionFlowLink, secure, GetLogItem(context), null, CancellationToken.None);
            return r;
        }

        protected override string GetErrorText(DataContext context, Fare_DisplayCurrencyBankersRateReply reply)
        {
            // Every error entry contributes one line, joined with CRLF; no errorInfo means no
            // error.
            if (reply?.errorInfo != null)
                return string.Join("\r\n", reply.errorInfo.Select(e => e.errorText));
            return null;
        }

        /// <summary>
        /// The request asks for rate type "BSR" with a single conversion entry holding the target
        /// currency and option "706".
        /// </summary>
        private void BuildRequest(DateTime? date, string toCurrency)
        {
            _request =
                new Fare_DisplayCurrencyBankersRate
                {
                    message =
                        new Fare_DisplayCurrencyBankersRateMessage
                        {
                            messageFunctionDetails =
                                new Fare_DisplayCurrencyBankersRateMessageMessageFunctionDetails
                                {
                                    messageFunction = "727"
                                }
                        },
                    conversionRate =
                        new Fare_DisplayCurrencyBankersRateConversionRate
                        {
                            conversionRateDetails =
                                new Fare_DisplayCurrencyBankersRateConversionRateConversionRateDetails
                                {
                                    rateType = "BSR"
                                }
                        },
                    conversionDetails =
                        new[]
                        {
                            new Fare_DisplayCurrencyBankersRateConversionDetails
                            {
                                currencyInfo =
                                    new Fare_DisplayCurrencyBankersRateConversionDetailsCurrencyInfo
                                    {
                                        conversionRateDetails =
                                            new Fare_DisplayCurrencyBankersRateConversionDetailsCurrencyInfoConversionRateDetails
                                            {
                                                currency = toCurrency
                                            }
                                    },
                                conversionDirection =
                                    new[]
                                    {
                                        new Fare_DisplayCurrencyBankersRateConversionDetailsSelectionDetails
                                        {
                                            option = "706"
                                        }
                                    },
                            }
                        }
                };
            // A date is attached only when it is strictly before today's back-office date. A null
            // date, today's date or any later date leaves conversionDate unset, so only past days
            // are requested by date. The time of day is ignored on both sides.
            if (date != null && date.Value.Date < DateTimeHelper.BackOfficeNow.Date)
            {
                _request.conversionDate =
                    new[]
                    {
                        new Fare_DisplayCurrencyBankersRateDateAndTimeDetails
                        {
                            // Formatted as two-digit day, month and year with the invariant
                            // culture.
                            date=date.Value.ToString("ddMMyy", CultureInfo.InvariantCulture),
                            qualifier="B"
                        }
                    };
            }
        }

        /// <summary>
        /// Builds the request, then runs the base synchronous path with the default second
        /// argument.
        /// </summary>
        public Fare_DisplayCurrencyBankersRateReply Call(DataContext context, DateTime? date, string toCurrency)
        {
            BuildRequest(date, toCurrency);
            return Call(context, default);
        }

        public async Task<Fare_DisplayCurrencyBankersRateReply> CallAsync(DataContext context, DateTime? date, string toCurrency, CancellationToken ct)
        {
            BuildRequest(date, toCurrency);
            // The two-argument CallAsync resolves to the base overload, not to this four-argument
            // method, so there is no recursion.
            return await CallAsync(context, ct).ConfigureAwait(false);
        }
    }
}
