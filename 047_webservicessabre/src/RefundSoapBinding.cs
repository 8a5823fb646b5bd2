/*
 * Sends a TKT_RefundRQ request as a SOAP call through a caller-supplied SoapClient and returns the
 * response body read as RefundRS1. The blocking and async methods take the same path: wrap the
 * request in an envelope, attach the message header and the Security4 header, post it to Url under
 * the SOAP action constant, then deserialize the body. Url is the only per-instance state, and
 * both methods read it at send time.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class RefundSoapBinding
    {
        
        public const string RefundRQServiceName = "TKT_RefundRQ";
        
        public const string RefundRQSoapActionName = "TKT_RefundRQ";
        
        /// <summary>
        /// Public and writable on each instance, so reassigning it redirects every later call made
        /// through this binding.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public RefundRS1 RefundRQ(SoapClient client, RefundRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            var responseEnvelope = client.Send(Url, RefundRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<RefundRS1>();
        }
        
        public async Task<RefundRS1> RefundRQAsync(SoapClient client, RefundRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // ConfigureAwait(false) lets the body be read without resuming on the caller's
            // synchronization context; ct goes straight to SendAsync.
            var responseEnvelope = await client.SendAsync(Url, RefundRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<RefundRS1>();
        }
    }
}
