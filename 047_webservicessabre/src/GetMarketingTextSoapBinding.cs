/*
 * Sends a GetMarketingTextRQ over SOAP and returns the parsed GetMarketingTextRS, in blocking and
 * async forms. Both methods wrap the request as the envelope body with the message and security
 * headers, post it to Url under the SOAP action constant, then read the response body as
 * GetMarketingTextRS.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class GetMarketingTextSoapBinding
    {
        
        public const string GetMarketingTextServiceName = "GetMarketingTextRQ";
        
        public const string GetMarketingTextSoapActionName = "GetMarketingTextRQ";
        
        /// <summary>
        /// Read on every call, so changing it redirects only later calls made through this
        /// instance.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public GetMarketingTextRS GetMarketingText(SoapClient client, GetMarketingTextRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            // Headers go into the envelope in this order: the message header, then the security
            // header.
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // logItem and state are passed to the client unchanged.
            var responseEnvelope = client.Send(Url, GetMarketingTextSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<GetMarketingTextRS>();
        }
        
        public async Task<GetMarketingTextRS> GetMarketingTextAsync(SoapClient client, GetMarketingTextRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // ConfigureAwait(false) lets the rest of the method run without the caller's
            // synchronization context, and ct is handed to the client so the send can be
            // cancelled.
            var responseEnvelope = await client.SendAsync(Url, GetMarketingTextSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<GetMarketingTextRS>();
        }
    }
}
