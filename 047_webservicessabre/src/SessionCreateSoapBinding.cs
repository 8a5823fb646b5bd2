/*
 * Sends a session-create request over SOAP. The request object is wrapped as the envelope body,
 * the caller's message and security headers are attached, and the envelope is posted to Url under
 * the SessionCreateRQ action. The reply body is then deserialized as a SessionCreateRS. The
 * blocking and async methods differ only in how they wait for the reply. Url is the only state the
 * methods share.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class SessionCreateSoapBinding
    {
        
        public const string SessionCreateRQServiceName = "SessionCreateRQ";
        
        public const string SessionCreateRQSoapActionName = "SessionCreateRQ";
        
        /// <summary>
        /// This value is mutable per instance and is read on every send, so reassigning it
        /// redirects later calls from this binding.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public SessionCreateRS SessionCreateRQ(SoapClient client, SessionCreateRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // The client receives logItem and state unchanged alongside the envelope. The action
            // sent is the SessionCreateRQSoapActionName constant.
            var responseEnvelope = client.Send(Url, SessionCreateRQSoapActionName, requestEnvelope, logItem, state);
            // Body<T>() reads the response envelope's body as SessionCreateRS, and the method
            // returns whatever that call yields.
            return responseEnvelope.Body<SessionCreateRS>();
        }
        
        public async Task<SessionCreateRS> SessionCreateRQAsync(SoapClient client, SessionCreateRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // The cancellation token reaches only SendAsync, because building the envelope above
            // runs synchronously.
            var responseEnvelope = await client.SendAsync(Url, SessionCreateRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<SessionCreateRS>();
        }
    }
}
