/*
 * Sends an enhanced seat map query as a single SOAP call and returns the parsed EnhancedSeatMapRS.
 * The request type EnhancedSeatMapRQ1 has an XmlRoot of EnhancedSeatMapRQ in the Merchandising v8
 * namespace, so the body element is written under that name and not under the class name. Both
 * methods attach the message and security headers in the same order and send to Url.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class EnhancedSeatMapBinding
    {
        
        public const string EnhancedSeatMapServiceName = "EnhancedSeatMapRQ";
        
        /// <summary>
        /// Every call sends this string as its SOAP action. It has the same value as the service
        /// name constant.
        /// </summary>
        public const string EnhancedSeatMapSoapActionName = "EnhancedSeatMapRQ";
        
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public EnhancedSeatMapRS EnhancedSeatMap(SoapClient client, EnhancedSeatMapRQ1 request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // Send returns only once the reply has come back. The response body is then read as
            // EnhancedSeatMapRS, which fills its ApplicationResults, SeatMap array and version
            // fields.
            var responseEnvelope = client.Send(Url, EnhancedSeatMapSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<EnhancedSeatMapRS>();
        }
        
        public async Task<EnhancedSeatMapRS> EnhancedSeatMapAsync(SoapClient client, EnhancedSeatMapRQ1 request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, EnhancedSeatMapSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<EnhancedSeatMapRS>();
        }
    }
}
