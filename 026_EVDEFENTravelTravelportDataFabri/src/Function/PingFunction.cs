/*
 * Sends a ping request through the system service and checks the payload that comes back. Each
 * public method stores a marker in _marker and then runs the base call, which builds the request
 * in CallServiceAsync with that marker as its payload. The boolean variants send the fixed marker
 * "payload" and compare the echo, while the marker variants return whatever payload the reply
 * carries.
 */
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using BrivoLio;
    using EVDEFEN.Travel.DataFabric.Gds;
    using System.Threading;

    /// <summary>
    /// Посылает запрос Ping
    /// </summary>
    public class PingFunction : UapiFunctionBase<webservices.travelport.PingRsp>
    {
        /// <summary>
        /// Payload for the next request; every public method sets it right before the call.
        /// </summary>
        private string _marker;

        /// <summary>
        /// Работает как в 1G, так и в 1V, для открытия сессии
        /// </summary>
        /// <param name="session"></param>
        public PingFunction(UapiSessionBase session)
            : base("Ping", GdsFunctionTypeEnum.Read, session)
        {
        }

        /// <summary>
        /// Заполняет и посылает в УАПИ Ping запрос
        /// </summary>
        protected override Task<webservices.travelport.PingRsp> CallServiceAsync(DataContext context)
        {
            var req = new webservices.travelport.PingReq();
            req.PrepareRequest(UapiSession);
            req.Payload = _marker;
            // Only the last path segment of the literal, the service name, is appended to the
            // backend base URL.
            var serviceBinding = new webservices.travelport.SystemPingBinding
            {
                Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/SystemService".Split('/').Last()
            };
            return serviceBinding.ServiceAsync(UapiSession.SessionSoapClient, req, GetLogItem(context), null, CancellationToken.None);
        }

        /// <summary>
        /// Method collects error message by response
        /// </summary>
        /// <param name="reply">response object</param>
        /// <returns>error message</returns>
        protected override string GetErrorText(DataContext context, webservices.travelport.PingRsp reply)
        {
            if (reply.ResponseMessage != null && reply.ResponseMessage.Length > 0)
            {
                // Only errors make up the returned text; warnings and information messages are
                // only logged, so a reply with warnings alone returns null.
                var errors = reply.ResponseMessage.Where(rm => rm.Type == webservices.travelport.ResponseMessageType1.Error).ToArray();
                var first = string.Join("\r\n", errors.Select(e => e.Value));
                _logger.Debug("{Name} error message: {Error}", FunctionName, first);
                var warnings = reply.ResponseMessage.Where(rm => rm.Type == webservices.travelport.ResponseMessageType1.Warning);
                _logger.Debug("{Name} warning messages: {Warn}", FunctionName, string.Join("\r\n", warnings.Select(e => e.Value)));
                var info = reply.ResponseMessage.Where(rm => rm.Type == webservices.travelport.ResponseMessageType1.Information);
                _logger.Debug("{Name} info messages: {Info}", FunctionName, string.Join("\r\n", info.Select(e => e.Value)));
                if (!string.IsNullOrWhiteSpace(first))
                {
                    return first;
                }
            }

            return null;
        }

        public async Task<bool> PingAsync(DataContext context, CancellationToken ct)
        {
            _marker = "payload";
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            // True only when a reply came back and its payload equals the sent marker exactly.
            return answer != null && answer.Payload == _marker;
        }

        public async Task<string> PingAsync(DataContext context, string marker, CancellationToken ct)
        {
            _marker = marker;
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            // Null when no reply came back; the caller compares the payload with its own marker.
            return answer?.Payload;
        }

        public bool Ping(DataContext context)
        {
            _marker = "payload";
            var answer = Call(context);
            return answer != null && answer.Payload == _marker;
        }

        public string Ping(DataContext context, string marker)
        {
            _marker = marker;
            var answer = Call(context);
            return answer?.Payload;
        }
    }
}
