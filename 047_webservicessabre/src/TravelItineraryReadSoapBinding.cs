/*
 * Sends a TravelItineraryReadRQ request over SOAP and returns the parsed TravelItineraryReadRS.
 * Both methods wrap the request as the envelope body, attach the message and security headers,
 * post to Url under the SOAP action name, then deserialize the response body; the async one awaits
 * SendAsync with a cancellation token.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class TravelItineraryReadSoapBinding
    {
        
        public const string TravelItineraryReadRQServiceName = "TravelItineraryReadRQ";
        
        public const string TravelItineraryReadRQSoapActionName = "TravelItineraryReadRQ";
        
        /// <summary>
        /// Public mutable field that both methods read on every send, so changing it redirects
        /// later calls made through this instance.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public TravelItineraryReadRS TravelItineraryReadRQ(SoapClient client, TravelItineraryReadRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            // Headers are attached in this order: message header first, then security.
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            var responseEnvelope = client.Send(Url, TravelItineraryReadRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<TravelItineraryReadRS>();
        }
        
        public async Task<TravelItineraryReadRS> TravelItineraryReadRQAsync(SoapClient client, TravelItineraryReadRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // ConfigureAwait(false) lets the body read below resume without the caller's
            // synchronization context.
            var responseEnvelope = await client.SendAsync(Url, TravelItineraryReadRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<TravelItineraryReadRS>();
        }
    }
}
