/*
 * Runs a SabreCommandLLSRQ request as a SOAP call through a caller-supplied SoapClient and returns
 * the response body deserialized as SabreCommandLLSRS. Both methods build the envelope the same
 * way, with the request as the body and the message header plus the Security4 header attached,
 * then post it to Url under the SOAP action constant. The async method differs only in awaiting
 * SendAsync with a cancellation token. Url is the only state the binding keeps.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class SabreCommandSoapBinding
    {
        
        public const string SabreCommandLLSRQServiceName = "SabreCommandLLSRQ";
        
        public const string SabreCommandLLSRQSoapActionName = "SabreCommandLLSRQ";
        
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public SabreCommandLLSRS SabreCommandLLSRQ(SoapClient client, SabreCommandLLSRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            // The message header comes before the Security4 header in the array passed to
            // WithHeaders.
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            var responseEnvelope = client.Send(Url, SabreCommandLLSRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<SabreCommandLLSRS>();
        }
        
        public async Task<SabreCommandLLSRS> SabreCommandLLSRQAsync(SoapClient client, SabreCommandLLSRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // The awaited send does not capture the caller's context, so the Body call that
            // follows may run on a thread-pool thread.
            var responseEnvelope = await client.SendAsync(Url, SabreCommandLLSRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<SabreCommandLLSRS>();
        }
    }
}
