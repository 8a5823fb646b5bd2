/*
 * Wraps one SOAP operation in two methods. Each puts a SpecialServiceRQ in the envelope body,
 * attaches the message and security headers, posts the envelope to Url under the action held in
 * SpecialServiceRQSoapActionName, and deserializes the reply body as SpecialServiceRS. The async
 * variant also accepts a cancellation token. No state is kept between calls apart from Url.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class SpecialServiceSoapBinding
    {
        
        public const string SpecialServiceRQServiceName = "SpecialServiceLLSRQ";
        
        /// <summary>
        /// This action string is not the same as the method name SpecialServiceRQ. The envelope
        /// goes out under this value.
        /// </summary>
        public const string SpecialServiceRQSoapActionName = "SpecialServiceLLSRQ";
        
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public SpecialServiceRS SpecialServiceRQ(SoapClient client, SpecialServiceRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            // Both headers go into the envelope in the order given here: message header, then
            // security header.
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // logItem and the optional state object are forwarded to the client along with the
            // endpoint and action.
            var responseEnvelope = client.Send(Url, SpecialServiceRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<SpecialServiceRS>();
        }
        
        public async Task<SpecialServiceRS> SpecialServiceRQAsync(SoapClient client, SpecialServiceRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // The token is handed only to SendAsync. ConfigureAwait(false) avoids resuming on the
            // caller's captured context.
            var responseEnvelope = await client.SendAsync(Url, SpecialServiceRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<SpecialServiceRS>();
        }
    }
}
