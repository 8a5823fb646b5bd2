/*
 * Each call builds a SOAP envelope with the request object as its body and the caller's two
 * headers, sends it to Url under the session-close SOAP action, and reads the reply body back as a
 * SessionCloseRS. The synchronous and asynchronous methods follow the same steps. Url is the only
 * per-instance state, so one binding can serve repeated calls. The SoapClient, headers and log
 * item are supplied fresh by the caller every time.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class SessionCloseSoapBinding
    {
        
        public const string SessionCloseRQServiceName = "SessionCloseRQ";
        
        public const string SessionCloseRQSoapActionName = "SessionCloseRQ";
        
        /// <summary>
        /// This is an instance field rather than a constant, so the endpoint can be changed on a
        /// binding before calling it. Both methods read it at send time.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public SessionCloseRS SessionCloseRQ(SoapClient client, SessionCloseRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            // The headers go out in this order, message header first and then security header,
            // exactly as the caller passed them.
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            var responseEnvelope = client.Send(Url, SessionCloseRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<SessionCloseRS>();
        }
        
        public async Task<SessionCloseRS> SessionCloseRQAsync(SoapClient client, SessionCloseRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // ConfigureAwait(false) lets the remainder of the method resume without returning to
            // the caller's synchronization context.
            var responseEnvelope = await client.SendAsync(Url, SessionCloseRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<SessionCloseRS>();
        }
    }
}
