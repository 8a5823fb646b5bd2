/*
 * Sends the cancel request as one SOAP call, either blocking or awaited. Both paths build the same
 * envelope, with the message header first and the security header second. They post it to Url
 * under the cancel action name and deserialize the reply body as OTA_CancelRS. Nothing but Url is
 * held between calls, so the caller supplies the client, headers, log item and state each time.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class OTA_CancelSoapBinding
    {
        
        public const string OTA_CancelRQServiceName = "OTA_CancelLLSRQ";
        
        public const string OTA_CancelRQSoapActionName = "OTA_CancelLLSRQ";
        
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public OTA_CancelRS OTA_CancelRQ(SoapClient client, OTA_CancelRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // The action-name constant, not the service-name one, is what reaches the client with
            // the envelope; logItem and state are handed straight to the client.
            var responseEnvelope = client.Send(Url, OTA_CancelRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<OTA_CancelRS>();
        }
        
        public async Task<OTA_CancelRS> OTA_CancelRQAsync(SoapClient client, OTA_CancelRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, OTA_CancelRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<OTA_CancelRS>();
        }
    }
}
