/*
 * Posts a QueuePlaceRQ to Url as the body of a SOAP envelope that carries a message header and a
 * security header, using the QueuePlaceLLSRQ action. The reply envelope's body is read as
 * QueuePlaceRS and returned. The blocking method and the awaitable method build identical
 * envelopes, and the binding keeps no per-call state.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class QueuePlaceSoapBinding
    {
        
        public const string QueuePlaceRQServiceName = "QueuePlaceLLSRQ";
        
        public const string QueuePlaceRQSoapActionName = "QueuePlaceLLSRQ";
        
        /// <summary>
        /// Url is an instance field, not a constant, so each binding object may target its own
        /// endpoint; both methods read it when they send.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public QueuePlaceRS QueuePlaceRQ(SoapClient client, QueuePlaceRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // The action constant is sent along with the request, and logItem and state go to the
            // client as given.
            var responseEnvelope = client.Send(Url, QueuePlaceRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<QueuePlaceRS>();
        }
        
        public async Task<QueuePlaceRS> QueuePlaceRQAsync(SoapClient client, QueuePlaceRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // ConfigureAwait(false) keeps the body read off the caller's context, and ct lets the
            // caller cancel the send.
            var responseEnvelope = await client.SendAsync(Url, QueuePlaceRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<QueuePlaceRS>();
        }
    }
}
