/*
 * Fetches long-form fare rules from the AirService SOAP endpoint for one fare-display rule key.
 * Each public entry point stores the key in a field and starts the base class call.
 * CallServiceAsync then builds the request from that stored key, and GetErrorText turns the
 * reply's messages into an error string. Without a stored key, no request is sent.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    public class AirFareRulesFunction: UapiFunctionBase<AirFareRulesRsp>
    {
        private readonly SessionContext? _sessionContext;
        /// <summary>
        /// Set by each public entry point before the call, and kept from the previous call until it
        /// is overwritten.
        /// </summary>
        private string? _airFareDisplayRuleKey;
        
        public AirFareRulesFunction(
            UapiSessionBase session,
            SessionContext? sessionContext = null) : base("AirFareRules", GdsFunctionTypeEnum.Unknown, session)
        {
            _sessionContext = sessionContext;
        }

        protected override Task<AirFareRulesRsp> CallServiceAsync(DataContext context)
        {
            var request = new AirFareRulesReq
            {
                FareRuleType = typeFareRuleType.long_Renamed
            };

            request.PrepareRequest(UapiSession);

            // With no stored key, this returns a completed task whose result is null and never
            // contacts the service.
            if (_airFareDisplayRuleKey != null)

                request.Items = new object[]
                {
                    new AirFareDisplayRuleKey
                    {
                        // The session is cast to GdsSession to read its provider code, so a
                        // session of any other type throws an InvalidCastException here.
                        ProviderCode = ((EVDEFEN.Travel.DataFabric.Gds.GdsSession) UapiSession!).GdsCode,
                        Value = _airFareDisplayRuleKey
                    }
                };
            else
                return Task.FromResult<AirFareRulesRsp>(null);
            
            // Only the trailing AirService segment of the literal is appended to the backend base
            // URL.
            var service = new AirFareRulesBinding()
            {
                Url = UapiSession!.Backend.BaseUrl + "http://localhost:8080/kestrel/AirService".Split('/').Last()
            };

            return service.ServiceAsync(UapiSession!.SessionSoapClient, request, _sessionContext, GetLogItem(context), null, CancellationToken.None);
        }

        /// <summary>
        /// Error messages joined by CRLF are returned, while warnings and info messages only go to
        /// the debug log. An empty or blank error set yields null.
        /// </summary>
        protected override string GetErrorText(DataContext context, AirFareRulesRsp? reply)
        {
            if (reply?.ResponseMessage != null && reply.ResponseMessage.Length > 0)
            {
                var errorMessages = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).ToArray();
                string errorText = string.Join(
                    "\r\n",
                    errorMessages.Select(e => e.Value));
                _logger.Debug("{Name} error message: {Error}", FunctionName, errorText);

                var warningMessages =
                    reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning).ToArray();
                string warningText = string.Join(
                    "\r\n",
                    warningMessages.Select(e => e.Value));
                _logger.Debug("{Name} warning message: {Warn}", FunctionName, warningText);

                var reply1 = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Info);
                _logger.Debug("{Name} info messages: {Info}", FunctionName, string.Join("\r\n", reply1.Select(e => e.Value)));

                if (!string.IsNullOrWhiteSpace(errorText))
                    return errorText;
            }

            return null;
        }

        /// <summary>
        /// Synchronous counterpart that stores the key and uses the base class Call instead of
        /// CallAsync.
        /// </summary>
        public AirFareRulesRsp? GetRulesByAirFareDisplayRuleKey(DataContext context, string airFareDisplayRuleKey)
        {
            _airFareDisplayRuleKey = airFareDisplayRuleKey;
            return Call(context);
        }

        public Task<AirFareRulesRsp> GetRulesByAirFareDisplayRuleKeyAsync(
            DataContext context, 
            string airFareDisplayRuleKey,
            CancellationToken ct)
        {
            _airFareDisplayRuleKey = airFareDisplayRuleKey;
            return CallAsync(context, ct);
        }
    }
}
