/*
 * Wraps one SOAP operation in a blocking and an awaited form. Each method puts the request in the
 * envelope body with the message header and the security header, sends it through the caller's
 * SoapClient to Url under the action name, and reads the reply body back as OTA_AirRulesRS. Only
 * Url is kept on the instance; the client, headers, log item and state come from the caller on
 * every call.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class OTA_AirRulesSoapBinding
    {
        
        public const string OTA_AirRulesRQServiceName = "OTA_AirRulesLLSRQ";
        
        public const string OTA_AirRulesRQSoapActionName = "OTA_AirRulesLLSRQ";
        
        /// <summary>
        /// Public and writable, so a caller can point one instance at another endpoint; both
        /// methods read it when they send.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public OTA_AirRulesRS OTA_AirRulesRQ(SoapClient client, OTA_AirRulesRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            var responseEnvelope = client.Send(Url, OTA_AirRulesRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<OTA_AirRulesRS>();
        }
        
        public async Task<OTA_AirRulesRS> OTA_AirRulesRQAsync(SoapClient client, OTA_AirRulesRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // ConfigureAwait(false) lets the rest of the method, including reading the body, run
            // without returning to the caller's captured context.
            var responseEnvelope = await client.SendAsync(Url, OTA_AirRulesRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<OTA_AirRulesRS>();
        }
    }
}
