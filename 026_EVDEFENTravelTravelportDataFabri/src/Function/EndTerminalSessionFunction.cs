/*
 * Closes a uAPI terminal session identified by a host token. EndSession and EndSessionAsync store
 * the token in _token and run the base Call or CallAsync. These reach CallService or
 * CallServiceAsync, which build an EndTerminalSessionReq whose host token pairs the session's GDS
 * code with _token and send it to TerminalService. GetErrorText turns the reply's Error messages
 * into error text, and success is reported as a non-null reply.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Backend;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Session;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    public class EndTerminalSessionFunction : UapiFunctionBase<webservices.travelport.EndTerminalSessionRsp>
    {
        public EndTerminalSessionFunction(UapiSessionBase session)
            : base("EndTerminalSession", GdsFunctionTypeEnum.Common, session)
        {
            
        }

        /// <summary>
        /// Set by EndSession or EndSessionAsync just before the call and read by both request
        /// builders, so it must be assigned first.
        /// </summary>
        private string _token;

        /// <summary>
        /// Synchronous path. The URL resolves to BaseUrl plus "TerminalService", the last
        /// '/'-separated piece of the literal.
        /// </summary>
        protected override webservices.travelport.EndTerminalSessionRsp CallService(DataContext context)
        {
            var request = new EndTerminalSessionReq()
            {
                HostToken = new HostToken2() { Host = _session.GdsCode, Value = _token },
            };

            request.PrepareRequest(UapiSession);

            var binding = new EndTerminalSessionServiceBinding
            {
                Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/TerminalService".Split('/').Last()
            };

            EndTerminalSessionRsp ret = binding.Service(UapiSession.SessionSoapClient, request, GetLogItem(context), null);

            return ret;
        }

        /// <summary>
        /// Builds the same request as CallService; the binding gets CancellationToken.None, not a
        /// token from the caller.
        /// </summary>
        protected override Task<webservices.travelport.EndTerminalSessionRsp> CallServiceAsync(DataContext context)
        {
            var request = new EndTerminalSessionReq()
            {
                HostToken = new HostToken2() { Host = _session.GdsCode, Value = _token },
            };

            request.PrepareRequest(UapiSession);

            var binding = new EndTerminalSessionServiceBinding
            {
                Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/TerminalService".Split('/').Last()
            };

            return binding.ServiceAsync(UapiSession.SessionSoapClient, request, GetLogItem(context), null, CancellationToken.None);
        }

        /// <summary>
        /// Same message handling as the other functions but with ResponseMessageType2: only
        /// non-blank Error text is returned, while warnings and info are just logged at debug
        /// level.
        /// </summary>
        protected override string GetErrorText(DataContext context, webservices.travelport.EndTerminalSessionRsp reply)
        {
            if (reply.ResponseMessage != null && reply.ResponseMessage.Length > 0)
            {
                var error = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType2.Error).ToArray();
                string errors = string.Join("\r\n", error.Select(e => e.Value));
                _logger.Debug("{Name} error message: {Error}", FunctionName, errors);

                var warn = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType2.Warning);
                _logger.Debug("{Name} warning messages: {Warn}", FunctionName, string.Join("\r\n", warn.Select(e => e.Value)));

                var info = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType2.Informational);
                _logger.Debug("{Name} info messages: {Info}", FunctionName, string.Join("\r\n", info.Select(e => e.Value)));

                if (!string.IsNullOrWhiteSpace(errors))
                    return errors;
            }

            return null;
        }

        /// <summary>
        /// Returns true exactly when Call returns a reply object; the method adds no check of the
        /// reply's content.
        /// </summary>
        public bool EndSession(DataContext context, string sessionToken)
        {
            _token = sessionToken;

            var result = Call(context);

            return result != null;
        }

        /// <summary>
        /// Close UAPI session
        /// </summary>
        /// <param name="sessionToken">Host token from open session function</param>
        /// <returns>
        /// <value>true</value> if closed succesfully, otherwise <value>false</value>
        /// </returns>
        public async Task<bool> EndSessionAsync(DataContext context, string sessionToken, CancellationToken ct)
        {
            _token = sessionToken;

            var result = await CallAsync(context, ct).ConfigureAwait(false);

            return result is not null;
        }
    }
}
