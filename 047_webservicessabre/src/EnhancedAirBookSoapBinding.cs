/*
 * Sends an EnhancedAirBookRQ as a SOAP call and returns the EnhancedAirBookRS read from the reply.
 * The blocking and async methods build the same envelope: the request as the body, with the
 * MessageHeader and Security4 headers. They post it to Url under the EnhancedAirBookRQ action
 * through the caller's SoapClient.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class EnhancedAirBookSoapBinding
    {
        
        public const string EnhancedAirBookRQServiceName = "EnhancedAirBookRQ";
        
        public const string EnhancedAirBookRQSoapActionName = "EnhancedAirBookRQ";
        
        /// <summary>
        /// Public and mutable, and read on every call, so setting it sends later requests from this
        /// instance to the new address.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public EnhancedAirBookRS EnhancedAirBookRQ(SoapClient client, EnhancedAirBookRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            // Both headers go into the envelope in this order: the message header first, then the
            // security header.
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            var responseEnvelope = client.Send(Url, EnhancedAirBookRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<EnhancedAirBookRS>();
        }
        
        public async Task<EnhancedAirBookRS> EnhancedAirBookRQAsync(SoapClient client, EnhancedAirBookRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // ConfigureAwait(false) lets the rest of the method run off the caller's context, and
            // ct is handed on to SendAsync.
            var responseEnvelope = await client.SendAsync(Url, EnhancedAirBookRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<EnhancedAirBookRS>();
        }
    }
}
