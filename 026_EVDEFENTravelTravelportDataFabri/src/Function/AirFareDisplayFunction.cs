/*
 * Sends one fare-display request to the AirService SOAP endpoint and reduces the reply's messages
 * to an error string. GetFareDisplayAsync copies the search criteria into instance fields and then
 * starts the base class call. CallServiceAsync later reads those same fields to build the request,
 * and GetErrorText inspects the reply. Because the criteria live in fields, each call replaces the
 * previous settings on the same instance.
 */
using EVDEFEN.Travel.Travelport.DataFabric.Gds;
using EVDEFEN.Processor.Tenant;
using BrivoLio;
using webservices.travelport;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.FareRule;
using AirFareDisplayReq = webservices.travelport.AirFareDisplayReq;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    public class AirFareDisplayFunction: UapiFunctionBase<AirFareDisplayRsp>
    {
        /// <summary>
        /// Optional context that is passed unchanged to the SOAP binding on every call; null is
        /// allowed.
        /// </summary>
        private SessionContext? _sessionContext;
        private string _issuingCarrier;
        private string _origin;
        private string _destination;
        private DateTime? _departureDate;
        private DateTime? _ticketingDate;
        private string[] _paxTypes;
        private GdsFareRuleModifiers _modifiers;
        private string _currency;
        
        public AirFareDisplayFunction(
            UapiSessionBase session,
            SessionContext? sessionContext = null) : base("AirFareDisplay", GdsFunctionTypeEnum.Unknown, session)
        {
            _sessionContext = sessionContext;
            _issuingCarrier = string.Empty;
            _origin = string.Empty;
            _destination = string.Empty;
            _paxTypes = Array.Empty<string>();
            _modifiers = new GdsFareRuleModifiers();
        }

        /// <summary>
        /// Builds the request only from the fields last set by GetFareDisplayAsync; before any such
        /// call they hold the constructor's empty defaults.
        /// </summary>
        protected override Task<AirFareDisplayRsp> CallServiceAsync(DataContext context)
        {
            // A null date becomes its default value with a false Specified flag, so no such
            // element is sent; a null ticketing date, for example, sends no TicketingDate.
            // RoundTheWorld is emitted only when the modifiers ask for it, and the currency type
            // is NUC only under UseNuc.
            var request = new AirFareDisplayReq()
            {
                ProviderCode = _session.GdsCode,
                Origin = _origin,
                Destination = _destination,
                Carrier = new Carrier1[] { new Carrier1() { Code = _issuingCarrier } },
                PassengerType = _paxTypes.Select(x => new typePassengerType1() { Code = x }).ToArray(),
                AirFareDisplayModifiers = new AirFareDisplayModifiers()
                {
                    FaresIndicator = typeFaresIndicator.AllPublicFares,
                    CurrencyType = _modifiers.UseNuc ? "NUC" : null,
                    FiledCurrency = _currency,
                    UnrestrictedFaresOnly = false,
                    DepartureDate = _departureDate ?? default(DateTime),
                    DepartureDateSpecified = _departureDate != null,
                    TicketingDate = _ticketingDate ?? default(DateTime),
                    TicketingDateSpecified = _ticketingDate != null,
                    GlobalIndicator = typeATPCOGlobalIndicator.RoundTheWorld,
                    GlobalIndicatorSpecified = _modifiers.RoundTheWorld
                }
            };

            request.PrepareRequest(UapiSession);

            // Splitting the literal on slashes and taking the last piece leaves just AirService,
            // which is appended to the backend base URL.
            var service = new AirFareDisplayBinding()
            {
                Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/AirService".Split('/').Last()
            };

            // The binding gets the session's SOAP client, the optional context and a log item for
            // this call.
            return service.ServiceAsync(UapiSession!.SessionSoapClient, request, this._sessionContext, GetLogItem(context), null, CancellationToken.None);
        }

        /// <summary>
        /// Returns the reply's error messages joined by CRLF, or null when there are none; warnings
        /// and info messages are only logged at debug level. For example, errors A and B give A,
        /// CRLF, B, while a reply with only warnings yields null.
        /// </summary>
        protected override string? GetErrorText(DataContext context, AirFareDisplayRsp? reply)
        {
            if (reply?.ResponseMessage != null && reply.ResponseMessage.Length > 0)
            {
                ResponseMessage1[] errorMessage =
                    reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).ToArray();
                string errorText = string.Join(
                    "\r\n",
                    errorMessage.Select(e => e.Value));
                _logger.Debug("{Name} error message: {Error}", FunctionName, errorText);

                ResponseMessage1[] warningMessages =
                    reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning).ToArray();
                string warningText = string.Join(
                    "\r\n",
                    warningMessages.Select(e => e.Value));
                _logger.Debug("{Name} warning message: {Warn}", FunctionName, warningText);

                var reply1 = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Info);
                _logger.Debug("{Name} info message: {Info}", FunctionName, string.Join("\r\n", reply1.Select(e => e.Value)));

                // Errors whose joined text is blank count as no error.
                if (!string.IsNullOrWhiteSpace(errorText))
                    return errorText;
            }

            return null;
        }
        
        /// <summary>
        /// Stores every argument in the instance fields, taking the passenger types from the
        /// modifiers, then starts the base class call.
        /// </summary>
        public Task<AirFareDisplayRsp> GetFareDisplayAsync(
            DataContext context,
            string origin,
            string destination,
            string issuingCarrier,
            DateTime? departureDate,
            DateTime? ticketingDate,
            GdsFareRuleModifiers modifiers,
            string currency,
            CancellationToken ct)
        {
            _origin = origin;
            _destination = destination;
            _issuingCarrier = issuingCarrier;
            _modifiers = modifiers;
            _departureDate = departureDate;
            _ticketingDate = ticketingDate;
            _paxTypes = modifiers.PaxTypes;
            _currency = currency;
            
            // An empty passenger-type list falls back to the single adult type ADT, so the request
            // always names at least one passenger type.
            if (_paxTypes.Length ==0)
                _paxTypes = new[] { "ADT" };
            
            return CallAsync(context, ct);
        }
    }
}
