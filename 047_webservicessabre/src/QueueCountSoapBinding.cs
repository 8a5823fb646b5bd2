/*
 * Sends a QueueCountRQ as the body of a SOAP envelope, with the message header first and the
 * security header second in the header array. It posts the envelope to Url under the
 * QueueCountLLSRQ action and returns the reply body read as QueueCountRS. The sync and async
 * methods do the same steps.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class QueueCountSoapBinding
    {
        
        public const string QueueCountRQServiceName = "QueueCountLLSRQ";
        
        public const string QueueCountRQSoapActionName = "QueueCountLLSRQ";
        
        /// <summary>
        /// Both methods read this per-instance endpoint each time they send, so an instance can be
        /// pointed at another host before a call.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public QueueCountRS QueueCountRQ(SoapClient client, QueueCountRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // The logItem and state arguments pass unchanged to the client's Send, and the SOAP
            // action comes from the constant, not from the request object.
            var responseEnvelope = client.Send(Url, QueueCountRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<QueueCountRS>();
        }
        
        public async Task<QueueCountRS> QueueCountRQAsync(SoapClient client, QueueCountRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // The await uses ConfigureAwait(false), and the token is forwarded so a cancelled
            // exchange ends before any body is read.
            var responseEnvelope = await client.SendAsync(Url, QueueCountRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<QueueCountRS>();
        }
    }
}
