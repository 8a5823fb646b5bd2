/*
 * Sends an UnusedeTicketReportRQ over SOAP and returns the response body read as
 * UnusedeTicketReportRS, in blocking and awaitable forms. Both methods build the same envelope:
 * the request as body, with messageHeader then security4 as headers. Each posts it through the
 * caller's SoapClient to Url under the shared action name.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class UnusedeTicketReportSoapBinding
    {
        
        public const string UnusedeTicketReportRQServiceName = "UnusedeTicketReportLLSRQ";
        
        public const string UnusedeTicketReportRQSoapActionName = "UnusedeTicketReportLLSRQ";
        
        /// <summary>
        /// A public mutable field, so changing it on an instance redirects every later call made
        /// from that instance.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public UnusedeTicketReportRS UnusedeTicketReportRQ(SoapClient client, UnusedeTicketReportRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // logItem and state go to the client unchanged.
            var responseEnvelope = client.Send(Url, UnusedeTicketReportRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<UnusedeTicketReportRS>();
        }
        
        public async Task<UnusedeTicketReportRS> UnusedeTicketReportRQAsync(SoapClient client, UnusedeTicketReportRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // ConfigureAwait(false) lets the rest of the method run without the caller's
            // synchronization context; ct reaches the send.
            var responseEnvelope = await client.SendAsync(Url, UnusedeTicketReportRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<UnusedeTicketReportRS>();
        }
    }
}
