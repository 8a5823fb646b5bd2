/*
 * Issues the ping request through a caller-supplied SoapClient in blocking and awaited forms. Each
 * form wraps the request in an envelope with the message and security headers and returns the
 * reply body deserialized as OTA_PingRS.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class OTA_PingSoapBinding
    {
        
        public const string OTA_PingRQServiceName = "OTA_PingRQ";
        
        public const string OTA_PingRQSoapActionName = "OTA_PingRQ";
        
        /// <summary>
        /// Read on each send, so changing it redirects later calls made from this instance.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public OTA_PingRS OTA_PingRQ(SoapClient client, OTA_PingRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            // Headers go in this array order, message header then security header, and the async
            // method builds the same pair.
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            var responseEnvelope = client.Send(Url, OTA_PingRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<OTA_PingRS>();
        }
        
        /// <summary>
        /// Only SendAsync receives the cancellation token; building the envelope and reading the
        /// body run without checking it.
        /// </summary>
        public async Task<OTA_PingRS> OTA_PingRQAsync(SoapClient client, OTA_PingRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, OTA_PingRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<OTA_PingRS>();
        }
    }
}
