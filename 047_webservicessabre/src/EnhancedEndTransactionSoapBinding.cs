/*
 * Calls the EnhancedEndTransactionRQ operation over a SoapClient the caller supplies. Each method
 * wraps the request in an envelope and attaches the message header and the security header. It
 * then posts the envelope to Url under the SOAP action name and reads the response body as
 * EnhancedEndTransactionRS. The synchronous and asynchronous methods build the same envelope and
 * differ only in how they send it.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class EnhancedEndTransactionSoapBinding
    {
        
        public const string EnhancedEndTransactionRQServiceName = "EnhancedEndTransactionRQ";
        
        public const string EnhancedEndTransactionRQSoapActionName = "EnhancedEndTransactionRQ";
        
        /// <summary>
        /// Each instance has its own writable copy, so a caller can point one binding at another
        /// endpoint before calling it. Both methods read the field when they send.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public EnhancedEndTransactionRS EnhancedEndTransactionRQ(SoapClient client, EnhancedEndTransactionRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            // The header array lists messageHeader before security4. The caller's logItem and
            // state are passed to the send call without change.
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            var responseEnvelope = client.Send(Url, EnhancedEndTransactionRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<EnhancedEndTransactionRS>();
        }
        
        public async Task<EnhancedEndTransactionRS> EnhancedEndTransactionRQAsync(SoapClient client, EnhancedEndTransactionRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // ConfigureAwait(false) lets the body be read without resuming on the caller's
            // synchronization context. The token ct is handed on to SendAsync.
            var responseEnvelope = await client.SendAsync(Url, EnhancedEndTransactionRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<EnhancedEndTransactionRS>();
        }
    }
}
