/*
 * Performs the QueueMoveLLSRQ call, wrapping a QueueMoveRQ and its message and security headers in
 * an envelope. The SoapClient sends the envelope to Url and returns a response envelope, and the
 * method reads that body as QueueMoveRS. The two methods mirror each other, one blocking and one
 * awaiting, and share only the Url field.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class QueueMoveSoapBinding
    {
        
        public const string QueueMoveRQServiceName = "QueueMoveLLSRQ";
        
        public const string QueueMoveRQSoapActionName = "QueueMoveLLSRQ";
        
        /// <summary>
        /// Url is read when the request is sent, so an assignment made before a call applies to
        /// that call, in either method.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public QueueMoveRS QueueMoveRQ(SoapClient client, QueueMoveRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            // The array holds the message header first and the security header second, and it is
            // rebuilt on every call.
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            var responseEnvelope = client.Send(Url, QueueMoveRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<QueueMoveRS>();
        }
        
        public async Task<QueueMoveRS> QueueMoveRQAsync(SoapClient client, QueueMoveRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // The continuation after this await does not need the caller's context. The token is
            // passed through to SendAsync.
            var responseEnvelope = await client.SendAsync(Url, QueueMoveRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<QueueMoveRS>();
        }
    }
}
