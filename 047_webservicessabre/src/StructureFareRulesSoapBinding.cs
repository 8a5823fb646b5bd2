/*
 * Sends a StructureFareRulesRQ request over SOAP and returns the reply body read as
 * StructureFareRulesRS. The blocking and async methods do the same steps: put the request in the
 * body, attach the message and security headers, and post to Url with the StructureFareRulesRQ
 * action through the caller's SoapClient, passing the log item and state along.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class StructureFareRulesSoapBinding
    {
        
        public const string StructureFareRulesRQServiceName = "StructureFareRulesRQ";
        
        public const string StructureFareRulesRQSoapActionName = "StructureFareRulesRQ";
        
        /// <summary>
        /// Url is a public instance field, so a caller can point one binding at another endpoint
        /// before calling either method.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public StructureFareRulesRS StructureFareRulesRQ(SoapClient client, StructureFareRulesRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null)
        {
            // The message header goes first and the security header second.
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            var responseEnvelope = client.Send(Url, StructureFareRulesRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<StructureFareRulesRS>();
        }
        
        public async Task<StructureFareRulesRS> StructureFareRulesRQAsync(SoapClient client, StructureFareRulesRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state = null, CancellationToken ct = default)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // The token is passed to SendAsync, and ConfigureAwait(false) resumes without
            // returning to the caller's synchronization context.
            var responseEnvelope = await client.SendAsync(Url, StructureFareRulesRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<StructureFareRulesRS>();
        }
    }
}
