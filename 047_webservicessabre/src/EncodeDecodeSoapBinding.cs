/*
 * Wraps the EncodeDecodeLLSRQ call. An EncodeDecodeRQ goes into a SOAP body with a message header
 * and a security header, is sent to Url, and the reply body is read back as EncodeDecodeRS. The
 * sync and async methods differ only in how they wait for the reply.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class EncodeDecodeSoapBinding
    {
        
        public const string EncodeDecodeRQServiceName = "EncodeDecodeLLSRQ";
        
        public const string EncodeDecodeRQSoapActionName = "EncodeDecodeLLSRQ";
        
        /// <summary>
        /// Defaults to the shared web services endpoint; it can be changed on an instance before a
        /// call.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        /// <summary>
        /// Blocks the calling thread until client.Send returns the reply envelope.
        /// </summary>
        public EncodeDecodeRS EncodeDecodeRQ(SoapClient client, EncodeDecodeRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            var responseEnvelope = client.Send(Url, EncodeDecodeRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<EncodeDecodeRS>();
        }
        
        /// <summary>
        /// The state argument and the token are optional; the token defaults to none.
        /// </summary>
        public async Task<EncodeDecodeRS> EncodeDecodeRQAsync(SoapClient client, EncodeDecodeRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // The await does not return to the caller's context, which lets callers that block on
            // this task avoid waiting on their own context.
            var responseEnvelope = await client.SendAsync(Url, EncodeDecodeRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<EncodeDecodeRS>();
        }
    }
}
