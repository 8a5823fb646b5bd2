/*
 * Calls the eTicketCouponLLSRQ action and turns the reply into an eTicketCouponRS. The blocking
 * and async methods share one flow: build a header array, wrap the request with it, send it to Url
 * with the action name, and deserialize the body. Neither method keeps any state between calls
 * except Url.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class ETicketCouponSoapBinding
    {
        
        public const string ETicketCouponRQServiceName = "eTicketCouponLLSRQ";
        
        public const string ETicketCouponRQSoapActionName = "eTicketCouponLLSRQ";
        
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        /// <summary>
        /// The logItem and state arguments go straight through to client.Send. This method only
        /// builds the envelope and reads the reply.
        /// </summary>
        public eTicketCouponRS ETicketCouponRQ(SoapClient client, eTicketCouponRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            var responseEnvelope = client.Send(Url, ETicketCouponRQSoapActionName, requestEnvelope, logItem, state);
            // Body<eTicketCouponRS>() reads the reply body as the response type that matches this
            // action.
            return responseEnvelope.Body<eTicketCouponRS>();
        }
        
        public async Task<eTicketCouponRS> ETicketCouponRQAsync(SoapClient client, eTicketCouponRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // The token is handed to SendAsync, so cancellation is left to the client's send.
            var responseEnvelope = await client.SendAsync(Url, ETicketCouponRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<eTicketCouponRS>();
        }
    }
}
