/*
 * Asks the Travelport currency conversion service to convert one or more source currencies into a
 * single target currency, optionally for a given amount. Each public entry point stores its
 * arguments in the three fields and then calls the base class's Call or CallAsync, which reaches
 * CallServiceAsync. That method reads the fields to build the request, so all three must be set
 * before each call. GetErrorText turns the reply's error messages into text. ProcessResponse turns
 * the first conversion in a reply into a MoneyValue.
 */
using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio;
using System;
using System.Linq;
using System.Linq.Expressions;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Session;
using System.Threading.Tasks;
using System.Threading;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    public class CurrencyConversionFunction : UapiFunctionBase<CurrencyConversionRsp>
    {
        /// <summary>
        /// One CurrencyConversion entry is built per element, in the same order; an empty array
        /// yields a request with no conversions.
        /// </summary>
        private string[] _fromCurrencyList;
        private string _toCurrency;
        /// <summary>
        /// When null, no amount is sent. The rates entry points clear it so that an amount left by
        /// an earlier Convert call is not reused.
        /// </summary>
        private decimal? _amount;

        public CurrencyConversionFunction(UapiSessionBase session)
            : base("CurrencyConversion", GdsFunctionTypeEnum.Air, session)
        { }

        protected override Task<CurrencyConversionRsp> CallServiceAsync(DataContext context)
        {
            CurrencyConversionReq request = new CurrencyConversionReq();

            request.PrepareRequest(UapiSession);

            // The array is sized to the source list so index i of the request matches index i of
            // _fromCurrencyList.
            request.CurrencyConversion = new CurrencyConversion[_fromCurrencyList.Length];

            for (int i = 0; i < _fromCurrencyList.Length; i++)
            {
                CurrencyConversion cc = new CurrencyConversion();

                request.CurrencyConversion[i] = cc;

                cc.From = _fromCurrencyList[i];
                cc.To = _toCurrency;

                // The decimal is narrowed to float because OriginalAmount is a float, and the
                // matching Specified flag marks the value as present.
                if (_amount.HasValue)
                {
                    cc.OriginalAmount = (float)_amount.Value;
                    cc.OriginalAmountSpecified = true;
                }
            }

            // Only the last path segment of the literal is kept: splitting on '/' and taking Last
            // gives "CurrencyConversionService", which is appended to the backend's BaseUrl.
            UtilCurrencyConversionBinding binding = new UtilCurrencyConversionBinding
            {
                Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/CurrencyConversionService".Split('/').Last()
            };
            return binding.ServiceAsync(UapiSession.SessionSoapClient, request, GetLogItem(context));
        }

        protected override string GetErrorText(DataContext context, CurrencyConversionRsp reply)
        {
            // Returns null when the reply, its message array or any Error-type text is missing;
            // warnings and info messages are only logged. Two errors "A" and "B" give "A\r\nB".
            if (reply?.ResponseMessage != null)
                if (reply.ResponseMessage.Length > 0)
                {
                    var errors = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).ToArray();
                    string error = string.Join("\r\n", errors.Select(e => e.Value));
                    _logger.Debug("{Name} error message: {Error}", FunctionName, error);

                    var warnings = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning);
                    _logger.Debug("{Name} warning messages: {Warn}", FunctionName, string.Join("\r\n", warnings.Select(e => e.Value)));

                    var infos = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Info);
                    _logger.Debug("{Name} info messages: {Info}", FunctionName, string.Join("\r\n", infos.Select(e => e.Value)));

                    // If every error value is empty or whitespace, the joined text is blank and
                    // null is returned as if there were no error.
                    if (!string.IsNullOrWhiteSpace(error))
                        return error;
                }

            return null;
        }

        public CurrencyConversionRsp GetCurrencyRates(DataContext context, DateTime convDate, string[] currencyList, string toCurrency)
        {
            _fromCurrencyList = currencyList;
            _toCurrency = toCurrency;
            _amount = null;
            return Call(context);
        }

        public Task<CurrencyConversionRsp> GetCurrencyRatesAsync(DataContext context, DateTime convDate, string[] currencyList, string toCurrency, CancellationToken ct)
        {
            _fromCurrencyList = currencyList;
            _toCurrency = toCurrency;
            _amount = null;
            return CallAsync(context, ct);
        }

        /// <summary>
        /// Returns null without calling the service when value is null, has no Amount, or
        /// toCurrency is blank; otherwise it converts the single currency of value.
        /// </summary>
        public MoneyValue Convert(DataContext context, MoneyValue value, string toCurrency)
        {
            if (value == null || !value.Amount.HasValue || string.IsNullOrWhiteSpace(toCurrency))
                return null;

            _fromCurrencyList = new[] { value.Currency };
            _toCurrency = toCurrency;
            _amount = value.Amount;

            return ProcessResponse(Call(context));
        }

        public async Task<MoneyValue> ConvertAsync(DataContext context, MoneyValue value, string toCurrency, CancellationToken ct)
        {
            if (value == null || !value.Amount.HasValue || string.IsNullOrWhiteSpace(toCurrency))
                return null;

            _fromCurrencyList = new[] { value.Currency };
            _toCurrency = toCurrency;
            _amount = value.Amount;

            return ProcessResponse(await CallAsync(context, ct).ConfigureAwait(false));
        }

        /// <summary>
        /// Only the first conversion in the reply is read. The result carries its converted amount,
        /// widened back to decimal, and its To currency; it is null if that entry is absent or its
        /// ConvertedAmountSpecified flag is false.
        /// </summary>
        private MoneyValue ProcessResponse(CurrencyConversionRsp response)
        {
            if (response?.CurrencyConversion == null || response.CurrencyConversion.Length == 0 ||
                !response.CurrencyConversion[0].ConvertedAmountSpecified)
                return null;

            return new MoneyValue(
                    (decimal?)response.CurrencyConversion[0].ConvertedAmount
                    , response.CurrencyConversion[0].To
                );
        }
    }
}
