/*
 * Sends an EMD display request over SOAP and returns the typed reply, in a blocking and an
 * awaitable form. Both methods wrap the request in an envelope carrying the message and security
 * headers, post it to Url under the fixed action name, and read the reply body as EMD_DisplayRS,
 * so a change to one envelope must also be made in the other.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class EMD_DisplaySoapBinding
    {
        
        public const string EMD_DisplayRQServiceName = "EMD_DisplayLLSRQ";
        
        public const string EMD_DisplayRQSoapActionName = "EMD_DisplayLLSRQ";
        
        /// <summary>
        /// An instance field, so each binding object can be pointed at another endpoint before it
        /// is called.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public EMD_DisplayRS EMD_DisplayRQ(SoapClient client, EMD_DisplayRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            // The headers go in this order: message header first, then the security header.
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            var responseEnvelope = client.Send(Url, EMD_DisplayRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<EMD_DisplayRS>();
        }
        
        public async Task<EMD_DisplayRS> EMD_DisplayRQAsync(SoapClient client, EMD_DisplayRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // ConfigureAwait(false) lets the reply body be read without resuming on the caller's
            // synchronization context.
            var responseEnvelope = await client.SendAsync(Url, EMD_DisplayRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<EMD_DisplayRS>();
        }
    }
}
