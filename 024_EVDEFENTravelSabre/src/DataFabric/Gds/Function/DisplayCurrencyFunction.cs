/*
 * Queries Sabre currency data through DisplayCurrencyLLSRQ, either one currency for a country or
 * the country's whole currency list, optionally for a rate date. Each public method stores a fully
 * built request in _request and then runs Call or CallAsync, and CallServiceAsync sends that
 * stored request. GetErrorText turns a BSR NOT AVAILABLE reply into a non-error and raises
 * BsrNotAvailable instead. CallServiceAsync clears the flag at the start of each call, so on the
 * async path it describes only the latest reply.
 */
using System.Globalization;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class DisplayCurrencyFunction : SabreFunctionBase<DisplayCurrencyRS>
    {
        /// <summary>
        /// True after a reply reported BSR NOT AVAILABLE; in that case the error text itself is
        /// suppressed.
        /// </summary>
        public bool BsrNotAvailable { get; private set; }

        private DisplayCurrencyRQ _request;

        public DisplayCurrencyFunction(SabreSession session) : base("DisplayCurrencyLLSRQ", "DisplayCurrencyLLSRQ", GdsFunctionTypeEnum.Generic, session)
        {
        }

        protected override Task<DisplayCurrencyRS?> CallServiceAsync(DataContext context)
        {
            BsrNotAvailable = false;

            if (SabreGdsSession is not SabreSession session)
                throw new ApplicationException("_session is not SabreSession");

            var binding = new DisplayCurrencySoapBinding { Url = SabreSession.Backend.BaseUrl };

            return binding.DisplayCurrencyRQAsync(
                session.SessionSoapClient,
                _request,
                GetMessageHeader(),
                session.GetSecurityHeader(),
                GetLogItem(context), 
                null,
                CancellationToken.None);
        }

        protected override string? GetErrorText(DataContext context, DisplayCurrencyRS reply)
        {
            // The host command is read before the BSR test, so LastSabreCommand is set whichever
            // way the check goes.
            LastSabreCommand = GetHostCommand(reply.ApplicationResults);
            var res = GetErrors(reply?.ApplicationResults);
            // Returning null here means the reply is not reported as an error; callers learn of
            // the condition only through BsrNotAvailable.
            if (res != null && res.IndexOf("BSR NOT AVAILABLE", StringComparison.Ordinal) > 0)
            {
                BsrNotAvailable = true;
                return null;
            }
            return res;
        }

        [Obsolete("Synchronous method will be removed")]
        public DisplayCurrencyRS? GetCurrency(DataContext context, string countryCode, string currencyCode)
        {
            _request = new DisplayCurrencyRQ
            {
                CountryCode = countryCode,
                CurrencyCode = currencyCode
            };

            return Call(context);
        }

        [Obsolete("Synchronous method will be removed")]
        public DisplayCurrencyRS? GetCurrencies(DataContext context, string countryCode, DateTime? rateDate)
        {
            _request = new DisplayCurrencyRQ
            {
                CountryCode = countryCode
            };
            // With a date, the code asks for CUR/ followed by a two-digit day, a three-letter
            // invariant month and a two-digit year, uppercased so the month reads like MAR.
            // Without a date it sends plain CUR.
            if (rateDate != null)
            {
                _request.CurrencyCode = string.Format(CultureInfo.InvariantCulture, "CUR/{0:ddMMMyy}", rateDate.Value).ToUpperInvariant();
            }
            else
                _request.CurrencyCode = "CUR";

            return Call(context);
        }

        public Task<DisplayCurrencyRS?> GetCurrencyAsync(DataContext context, string countryCode, string currencyCode, CancellationToken ct)
        {
            _request = new DisplayCurrencyRQ
            {
                CountryCode = countryCode,
                CurrencyCode = currencyCode
            };

            return CallAsync(context, ct);
        }

        /// <summary>
        /// Async counterpart of GetCurrencies; builds the same currency code and sends it through
        /// CallAsync.
        /// </summary>
        public Task<DisplayCurrencyRS?> GetCurrenciesAsync(DataContext context, string countryCode, DateTime? rateDate, CancellationToken ct)
        {
            _request = new DisplayCurrencyRQ
            {
                CountryCode = countryCode
            };
            if (rateDate != null)
            {
                _request.CurrencyCode = string.Format(CultureInfo.InvariantCulture, "CUR/{0:ddMMMyy}", rateDate.Value).ToUpperInvariant();
            }
            else
                _request.CurrencyCode = "CUR";

            return CallAsync(context, ct);
        }
    }
}
