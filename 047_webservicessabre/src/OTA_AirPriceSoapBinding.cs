/*
 * Sends an OTA_AirPriceRQ request to a SOAP endpoint and returns the response body as
 * OTA_AirPriceRS, in blocking and asynchronous forms. Both methods wrap the request in an envelope
 * carrying the message and security headers, then pass it to the supplied SoapClient with the
 * fixed action name and this instance's Url. Url is a public field, so reassigning it redirects
 * every later call on the instance.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class OTA_AirPriceSoapBinding
    {
        
        public const string OTA_AirPriceRQServiceName = "OTA_AirPriceLLSRQ";
        
        public const string OTA_AirPriceRQSoapActionName = "OTA_AirPriceLLSRQ";
        
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public OTA_AirPriceRS OTA_AirPriceRQ(SoapClient client, OTA_AirPriceRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            // Both headers go into the envelope, message header first, then security.
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // logItem and state are passed to the client unchanged.
            var responseEnvelope = client.Send(Url, OTA_AirPriceRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<OTA_AirPriceRS>();
        }
        
        public async Task<OTA_AirPriceRS> OTA_AirPriceRQAsync(SoapClient client, OTA_AirPriceRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // ConfigureAwait(false) lets the response be read without resuming on the caller's
            // synchronization context.
            var responseEnvelope = await client.SendAsync(Url, OTA_AirPriceRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<OTA_AirPriceRS>();
        }
    }
}
