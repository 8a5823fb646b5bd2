/*
 * Sends an EndTransactionRQ to the EndTransactionLLSRQ action and returns the EndTransactionRS
 * read from the reply. Each call builds a fresh envelope from the request and its two headers and
 * posts it to Url. The only shared member is Url, which both methods read when they send.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class EndTransactionSoapBinding
    {
        
        public const string EndTransactionRQServiceName = "EndTransactionLLSRQ";
        
        public const string EndTransactionRQSoapActionName = "EndTransactionLLSRQ";
        
        /// <summary>
        /// Read on every call, so a change applies to the next request sent from this instance.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public EndTransactionRS EndTransactionRQ(SoapClient client, EndTransactionRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // The action name goes with the envelope, so the service knows which operation the
            // body is for.
            var responseEnvelope = client.Send(Url, EndTransactionRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<EndTransactionRS>();
        }
        
        public async Task<EndTransactionRS> EndTransactionRQAsync(SoapClient client, EndTransactionRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // The token and the optional state go to SendAsync unchanged. The continuation does
            // not resume on the caller's context.
            var responseEnvelope = await client.SendAsync(Url, EndTransactionRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<EndTransactionRS>();
        }
    }
}
