/*
 * Builds a SOAP envelope around a TravelItineraryHistoryRQ, posts it through a caller-supplied
 * SoapClient, and reads the reply body as TravelItineraryHistoryRS. The sync and async methods
 * follow the same steps; only the send call differs.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class TravelItineraryHistorySoapBinding
    {
        
        public const string TravelItineraryHistoryLLSRQServiceName = "TravelItineraryHistoryLLSRQ";
        
        public const string TravelItineraryHistoryLLSRQSoapActionName = "TravelItineraryHistoryLLSRQ";
        
        /// <summary>
        /// Instance field read on every call, so changing it redirects later requests from this
        /// binding.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public TravelItineraryHistoryRS TravelItineraryHistoryRQ(SoapClient client, TravelItineraryHistoryRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            // Headers go into the envelope in array order: messageHeader first, then security4.
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // The SOAP action value is the same string as the service name constant.
            var responseEnvelope = client.Send(Url, TravelItineraryHistoryLLSRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<TravelItineraryHistoryRS>();
        }
        
        public async Task<TravelItineraryHistoryRS> TravelItineraryHistoryRQAsync(SoapClient client, TravelItineraryHistoryRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // ConfigureAwait(false) lets the body parsing continue without returning to the
            // caller's synchronization context, and ct is forwarded to the send.
            var responseEnvelope = await client.SendAsync(Url, TravelItineraryHistoryLLSRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<TravelItineraryHistoryRS>();
        }
    }
}
