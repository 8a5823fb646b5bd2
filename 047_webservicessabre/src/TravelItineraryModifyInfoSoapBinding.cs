/*
 * Sends a TravelItineraryModifyInfoRQ request to a SOAP endpoint and returns the
 * TravelItineraryModifyInfoRS read from the reply. The blocking and async methods build the same
 * envelope, with the request as body and the message header and security header attached, and post
 * it to Url with a fixed SOAP action. Url is the only state the two methods share.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class TravelItineraryModifyInfoSoapBinding
    {
        
        public const string TravelItineraryModifyInfoRQServiceName = "TravelItineraryModifyInfoLLSRQ";
        
        public const string TravelItineraryModifyInfoRQSoapActionName = "TravelItineraryModifyInfoLLSRQ";
        
        /// <summary>
        /// Public instance field read on every call, so changing it redirects later calls made
        /// through this instance only.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public TravelItineraryModifyInfoRS TravelItineraryModifyInfoRQ(SoapClient client, TravelItineraryModifyInfoRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            // Headers go into the envelope in this order: message header first, then security
            // header.
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // logItem and state are passed to the client unchanged.
            var responseEnvelope = client.Send(Url, TravelItineraryModifyInfoRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<TravelItineraryModifyInfoRS>();
        }
        
        public async Task<TravelItineraryModifyInfoRS> TravelItineraryModifyInfoRQAsync(SoapClient client, TravelItineraryModifyInfoRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // ConfigureAwait(false) lets the rest of the method resume without the caller's
            // synchronization context, and ct is forwarded so the send can be cancelled.
            var responseEnvelope = await client.SendAsync(Url, TravelItineraryModifyInfoRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<TravelItineraryModifyInfoRS>();
        }
    }
}
