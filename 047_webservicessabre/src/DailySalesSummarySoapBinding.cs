/*
 * Wraps a DailySalesSummaryRQ in a SOAP envelope with the caller's message and security headers,
 * posts it to Url under the TKT_TravelAgencyReportsRQ action through the given SoapClient, and
 * reads the reply body back as DailySalesSummaryRS. The synchronous and asynchronous methods build
 * the envelope the same way and differ only in how they send it.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class DailySalesSummarySoapBinding
    {
        
        public const string DailySalesSummaryRQServiceName = "TKT_TravelAgencyReportsRQ";
        
        public const string DailySalesSummaryRQSoapActionName = "TKT_TravelAgencyReportsRQ";
        
        /// <summary>
        /// This is an instance field rather than a constant, so a caller can point one binding at
        /// another endpoint before calling; both methods read it at send time.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public DailySalesSummaryRS DailySalesSummaryRQ(SoapClient client, DailySalesSummaryRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            // The headers go into the envelope in this order, message header first and security
            // header second.
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            var responseEnvelope = client.Send(Url, DailySalesSummaryRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<DailySalesSummaryRS>();
        }
        
        public async Task<DailySalesSummaryRS> DailySalesSummaryRQAsync(SoapClient client, DailySalesSummaryRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // ConfigureAwait(false) lets the continuation run off the caller's synchronization
            // context, and ct can cancel the send.
            var responseEnvelope = await client.SendAsync(Url, DailySalesSummaryRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<DailySalesSummaryRS>();
        }
    }
}
