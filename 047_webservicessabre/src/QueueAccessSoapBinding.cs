/*
 * Wraps one QueueAccessRQ in a SOAP envelope with two headers, posts it to Url under the
 * QueueAccessLLSRQ action through the caller's SoapClient, and reads the reply body as a
 * QueueAccessRS. The synchronous and asynchronous methods build the same envelope and differ only
 * in how they send it. The binding keeps no state between calls apart from Url.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class QueueAccessSoapBinding
    {
        
        public const string QueueAccessLLSRQServiceName = "QueueAccessLLSRQ";
        
        public const string QueueAccessLLSRQSoapActionName = "QueueAccessLLSRQ";
        
        /// <summary>
        /// Url is a writable instance field that both methods read when they send, so changing it
        /// on one binding object affects only that object's later calls.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public QueueAccessRS QueueAccessRQ(SoapClient client, QueueAccessRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            var responseEnvelope = client.Send(Url, QueueAccessLLSRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<QueueAccessRS>();
        }
        
        public async Task<QueueAccessRS> QueueAccessRQAsync(SoapClient client, QueueAccessRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // ConfigureAwait(false) lets the body read resume without returning to the caller's
            // synchronization context, and ct goes to SendAsync so the caller can cancel the
            // exchange.
            var responseEnvelope = await client.SendAsync(Url, QueueAccessLLSRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<QueueAccessRS>();
        }
    }
}
