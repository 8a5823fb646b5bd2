/*
 * Sends an AirPricing_NoPNRRQ as the body of a SOAP envelope and reads the reply body as
 * AirPricing_NoPNRRS, either blocking or awaited. Both paths attach the message header first and
 * the security header second, then post to Url with the action constant. Only Url is instance
 * state, and it is read at call time.
 */
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;

namespace webservices.sabre
{
    public class AirPricing_NoPNRSoapBinding
    {

        public const string PO_NoPNRPricingRQServiceName = "PO_NoPNRPricingRQ";

        /// <summary>
        /// Both methods send this action string rather than the service-name constant above, so the
        /// two values can differ, as they do here.
        /// </summary>
        public const string PO_NoPNRPricingRQSoapActionName = "OTA";

        /// <summary>
        /// This is a public field, not a constant, so assigning another endpoint on an instance
        /// redirects every later call made through that instance.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";

        public AirPricing_NoPNRRS PO_NoPNRPricingRQ(SimpleSOAPClient.SoapClient client, AirPricing_NoPNRRQ request, MessageHeader messageHeader, Security2 security2, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { messageHeader, security2 };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = ClientHelpers.Send(client, Url, PO_NoPNRPricingRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<AirPricing_NoPNRRS>();
        }

        public async System.Threading.Tasks.Task<AirPricing_NoPNRRS> PO_NoPNRPricingRQAsync(SimpleSOAPClient.SoapClient client, AirPricing_NoPNRRQ request, MessageHeader messageHeader, Security2 security2, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var headers = new SoapHeader[] { messageHeader, security2 };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            // Awaiting with ConfigureAwait(false) means the response deserialization runs without
            // the caller's synchronization context.
            var responseEnvelope = await client.SendAsync(Url, PO_NoPNRPricingRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<AirPricing_NoPNRRS>();
        }
    }
}
